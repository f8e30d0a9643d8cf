/*
 * Declares a member-less class; the tests use its instances only by identity, through Assert.Same.
 */
namespace JetBrains.dotTrace.Home.Presentation.Models
{
  public class UiStateScope
  {
  }
}
