/*
 * Declares an interface with no members, so implementing it requires no code.
 */
namespace JetBrains.dotTrace.Home.Presentation.FUS
{
  public interface IDotTraceHomeUsagesCollector
  {
  }
}
