/*
 * Declares a member-less interface; the home scope test expects Create to answer it with null.
 */
namespace JetBrains.dotTrace.Home.Presentation.Models.EntryPoint
{
  public interface IEntryPointModeModel
  {
  }
}
