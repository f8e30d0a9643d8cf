/*
 * Implements IMenuProvider with no members; the tests expect a new instance on each request.
 */
using JetBrains.Profiler.Home.Presentation.Services;

namespace JetBrains.dotTrace.Home.Presentation.Services
{
  public class DotTraceMenuProvider : IMenuProvider
  {
  }
}
