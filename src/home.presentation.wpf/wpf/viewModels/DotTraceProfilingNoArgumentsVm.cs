/*
 * Wraps an IProfilingNoArgumentsVm and exposes it unchanged through ProfilingVm, which is set once
 * in the constructor and never replaced.
 */
using JetBrains.Annotations;
using JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces;
namespace JetBrains.dotTrace.Home.GUI.WPF.ViewModels
{
  public class DotTraceProfilingNoArgumentsVm
  {
    public IProfilingNoArgumentsVm ProfilingVm { get; }

    public DotTraceProfilingNoArgumentsVm([NotNull] IProfilingNoArgumentsVm profilingVm)
    {
      ProfilingVm = profilingVm;
    }
  }
}
