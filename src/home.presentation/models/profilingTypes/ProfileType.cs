/*
 * Declares a class with no members or behavior.
 */
namespace JetBrains.dotTrace.Home.Presentation.Models.ProfilingTypes
{
  public class ProfileType
  {
  }
}
