/*
 * Holds an IProfilingSingleVm given at construction and exposes it read-only through ProfilingVm,
 * so the reference cannot change afterwards.
 */
using JetBrains.Annotations;
using JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces;
namespace JetBrains.dotTrace.Home.GUI.WPF.ViewModels
{
  public class DotTraceProfilingSingleVm
  {
    
    public IProfilingSingleVm ProfilingVm { get; }

    public DotTraceProfilingSingleVm([NotNull] IProfilingSingleVm profilingVm)
    {
      ProfilingVm = profilingVm;
    }

  }
}
