/*
 * Implements IFooterBar with no members; the home scope answers IFooterBar with this class.
 */
using JetBrains.Profiler.Home.Presentation.Interface.ViewModels;

namespace JetBrains.dotTrace.Home.Presentation.ViewModels
{
  public class DotTraceModeSwitchFooterViewModel : IFooterBar
  {
  }
}
