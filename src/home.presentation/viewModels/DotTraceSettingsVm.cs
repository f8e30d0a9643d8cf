/*
 * Declares an empty view-model class that the home scope test only expects to build as non-null.
 */
namespace JetBrains.dotTrace.Home.Presentation.ViewModels
{
  public class DotTraceSettingsVm
  {
  }
}
