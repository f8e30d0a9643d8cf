/*
 * xUnit tests that build each home scope over HostShellDependencies and check what Create answers.
 * They check the concrete type of each answer. They also check whether repeated requests share one
 * instance (Assert.Same) or get new ones (Assert.NotSame). Item scopes are checked to hold the
 * ProfileConfiguration given to their home scope and to reach the home scope's components through
 * their parent builder. The last test checks that the optional session launcher is answered only
 * when one was passed in.
 */
using System;
using JetBrains.Application;
using JetBrains.Application.Threading;
using JetBrains.dotTrace.Home.Example;
using JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping;
using JetBrains.dotTrace.Home.Presentation.Models;
using JetBrains.dotTrace.Home.Presentation.Models.EntryPoint;
using JetBrains.dotTrace.Home.Presentation.Services;
using JetBrains.dotTrace.Home.Presentation.ViewModels;
using JetBrains.DotTrace.Sessions.ShellComponents.InrenalLauncher;
using JetBrains.Editor.Properties;
using JetBrains.Editor.Properties.Impl;
using JetBrains.Lifetimes;
using JetBrains.Profiler;
using JetBrains.Profiler.Configuration;
using JetBrains.Profiler.Editor.Windows.ViewModel.Impl;
using JetBrains.Profiler.Editor.Windows.ViewModel.Interface;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;
using JetBrains.Profiler.Home.Presentation.Common.Controls.Dialogs;
using JetBrains.Profiler.Home.Presentation.Interface.ViewModels;
using JetBrains.Profiler.Home.Presentation.Models;
using JetBrains.Profiler.Home.Presentation.Services;
using JetBrains.Profiler.Home.Presentation.ViewModels;
using JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces;
using JetBrains.Util;
using JetBrains.Util.Logging;
using Xunit;

namespace JetBrains.dotTrace.Home.Tests
{
  public class HomeScopesTests
  {
    /// <summary>
    /// The field builds its value without a session launcher. xUnit creates a new class instance
    /// for each test, so every test still gets its own HostShellDependencies and
    /// ProfileConfiguration.
    /// </summary>
    private readonly HostShellDependencies _shellDependencies = new HostShellDependencies(null);
    private readonly ProfileConfiguration _configuration = new ProfileConfiguration();

    [Fact]
    public void HomeScopeBuildsTheHome()
    {
      var scope = new DotTraceHomeScope(new Lifetime(), _shellDependencies);

      Assert.IsType<MainVm>(scope.Create<IMainHomeVm>());
      // Two requests give one object, so the main view model is a singleton within its scope.
      Assert.Same(scope.Create<IMainHomeVm>(), scope.Create<IMainHomeVm>());
      Assert.IsType<MenuVm>(scope.Create<IMenuVm>());
      Assert.IsType<DotTraceModeSwitchFooterViewModel>(scope.Create<IFooterBar>());
      Assert.NotNull(scope.Create<DotTraceSettingsVm>());
      Assert.IsType<DotTraceMenuProvider>(scope.Create<IMenuProvider>());
      // Unlike the main view model, each request builds a new menu provider.
      Assert.NotSame(scope.Create<IMenuProvider>(), scope.Create<IMenuProvider>());
      var itemScope = scope.Create<DotTraceProfileItemScopeBase>();
      Assert.IsType<DotTraceProfileItemScope>(itemScope);
      // The item scope answers as both DotTraceProfileItemScopeBase and IProfileItemScope with the
      // same object.
      Assert.Same(itemScope, scope.Create<IProfileItemScope>());
      // IEntryPointModeModel is answered with null rather than an exception, unlike the missing
      // launcher in the last test.
      Assert.Null(scope.Create<IEntryPointModeModel>());
      // The logger is the static Logger.Root, not a newly built logger.
      Assert.Same(Logger.Root, scope.Create<ILogger>());
      // Shell interfaces come back as the ShellStandIn that HostShellDependencies passed in.
      Assert.IsType<ShellStandIn>(scope.Create<IShellLocks>());
      Assert.NotNull(scope.Create<HostInfo>());
      Assert.Same(scope.Create<MenuModel>(), scope.Create<MenuModel>());
      Assert.IsType<IdeBasedWpfMainWindowStateService>(scope.Create<IMainWindowStateService>());
      Assert.Same(DefaultNamingProvider.Instance, scope.Create<INamingProvider>());
    }

    [Fact]
    public void SingleScopeItemHoldsTheConfigurationAndReachesTheHome()
    {
      var scope = new DotTraceHomeSingleScope(new Lifetime(), _shellDependencies, _configuration);

      var itemScope = scope.Create<DotTraceProfileItemScopeBase>();
      Assert.IsType<DotTraceProfileSingleItemScope>(itemScope);
      Assert.Same(itemScope, scope.Create<IProfileItemScope>());
      Assert.Same(_configuration, itemScope.Create<ProfileConfiguration>());
      // The item scope gets the home scope's dialog service instance, so the two scopes share it.
      Assert.Same(scope.Create<IDialogService>(), itemScope.Create<IDialogService>());
    }

    [Fact]
    public void NoArgumentsScopeAnswersItsUiStateScopeAndConfiguration()
    {
      var uiStateScope = new UiStateScope();
      var scope = new DotTraceHomeNoArgumentsScope(new Lifetime(), _configuration, _shellDependencies, uiStateScope);

      Assert.Same(uiStateScope, scope.Create<UiStateScope>());
      // Asking through IProfileItemScope yields the no-arguments item scope. Assert.IsType returns
      // it already cast to that type.
      var itemScope = Assert.IsType<DotTraceProfileNoArgumentsScope>(scope.Create<IProfileItemScope>());
      Assert.Same(_configuration, itemScope.Create<ProfileConfiguration>());
    }

    [Fact]
    public void OptionalShellComponentIsBoundOnlyWhenGiven()
    {
      var sessionLauncher = new DotTraceSessionLauncher();
      var withLauncher = new DotTraceHomeScope(new Lifetime(), new HostShellDependencies(sessionLauncher));
      var withoutLauncher = new DotTraceHomeScope(new Lifetime(), _shellDependencies);

      Assert.Same(sessionLauncher, withLauncher.Create<DotTraceSessionLauncher>());
      // With a null launcher, the request throws InvalidOperationException, the error the Builder
      // raises when no rule answers a type. So a null launcher leaves the type unanswered rather
      // than answered with null.
      Assert.Throws<InvalidOperationException>(() => withoutLauncher.Create<DotTraceSessionLauncher>());
    }
  }
}
