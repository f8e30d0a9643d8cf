/*
 * Runs a console demo that builds the three home scopes over one HostShellDependencies and one
 * ProfileConfiguration. It prints the runtime type of what each scope creates. For the single and
 * no-arguments scopes it also prints whether the item scope returns the very configuration passed
 * in, which the tests assert it does.
 */
using System;
using JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping;
using JetBrains.dotTrace.Home.Presentation.Models;
using JetBrains.DotTrace.Sessions.ShellComponents.InrenalLauncher;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Configuration;
using JetBrains.Profiler.Home.Presentation.Interface.ViewModels;
using JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces;

namespace JetBrains.dotTrace.Home.Example
{
  public static class Program
  {
    public static void Main()
    {
      var lifetime = new Lifetime();
      var shellDependencies = new HostShellDependencies(new DotTraceSessionLauncher());
      var configuration = new ProfileConfiguration();

      var home = new DotTraceHomeScope(lifetime, shellDependencies);
      // Each request prints the runtime class rather than the requested type; for example,
      // IMainHomeVm prints MainVm, the type the tests assert.
      Console.WriteLine($"DotTraceHomeScope: item scope {Name(home.Create<DotTraceProfileItemScopeBase>())}, " +
                        $"main {Name(home.Create<IMainHomeVm>())}, menu {Name(home.Create<IMenuVm>())}, " +
                        $"footer {Name(home.Create<IFooterBar>())}");

      var single = new DotTraceHomeSingleScope(lifetime, shellDependencies, configuration);
      Print("DotTraceHomeSingleScope", single.Create<DotTraceProfileItemScopeBase>(), configuration);

      var noArguments = new DotTraceHomeNoArgumentsScope(lifetime, configuration, shellDependencies, new UiStateScope());
      Print("DotTraceHomeNoArgumentsScope", noArguments.Create<DotTraceProfileItemScopeBase>(), configuration);
    }

    /// <summary>
    /// ReferenceEquals checks identity, so a distinct but equal ProfileConfiguration would print
    /// False.
    /// </summary>
    private static void Print(string scope, DotTraceProfileItemScopeBase itemScope, ProfileConfiguration configuration) =>
      Console.WriteLine($"{scope}: item scope {Name(itemScope)}, holds the given configuration: " +
                        $"{ReferenceEquals(itemScope.Create<ProfileConfiguration>(), configuration)}");

    /// <summary>
    /// Calls GetType on the argument, so a null component, such as the null the tests expect for
    /// IEntryPointModeModel, would throw NullReferenceException here.
    /// </summary>
    private static string Name(object component) => component.GetType().Name;
  }
}
