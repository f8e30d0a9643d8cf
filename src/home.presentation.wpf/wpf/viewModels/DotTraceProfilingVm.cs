/*
 * Wraps one IProfilingMenuItem, which the constructor stores once and exposes read-only as
 * ProfilingVm.
 */
using JetBrains.Annotations;
using JetBrains.Profiler.Home.Presentation.Services;
namespace JetBrains.dotTrace.Home.GUI.WPF.ViewModels
{
  public class DotTraceProfilingVm
  {
    
    public IProfilingMenuItem ProfilingVm { get; }

    public DotTraceProfilingVm([NotNull]IProfilingMenuItem profilingVm)
    {
      ProfilingVm  = profilingVm;
    }

  }
}
