/*
 * Holds the registrations that every home scope shares. The shell dependencies are bound into the
 * Builder first, then logging, window state, dialog, naming and UI state services are added.
 * Derived scopes add their own rules only after this constructor has returned.
 */
using System;
using BeatyBit.Armature;
using BeatyBit.Armature.Core;
using JetBrains.Annotations;
using JetBrains.Common.ArmatureExtension;
using JetBrains.dotTrace.Home.Presentation.Models;
using JetBrains.dotTrace.Home.Presentation.Models.EntryPoint;
using JetBrains.dotTrace.Home.Presentation.Scoping;
using JetBrains.Editor.Properties;
using JetBrains.Editor.Properties.Impl;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Editor.Windows.ViewModel.Impl;
using JetBrains.Profiler.Editor.Windows.ViewModel.Interface;
using JetBrains.Profiler.Home.GUI.WPF.Services;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;
using JetBrains.Profiler.Home.Presentation.Common.Controls.Dialogs;
using JetBrains.Profiler.Home.Presentation.Services;
using JetBrains.Util;
using JetBrains.Util.Logging;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public abstract class DotTraceHomeScopeBase : StandardFactory<IFactory>
  {
    protected DotTraceHomeScopeBase(Lifetime lifetime,
                                    [NotNull] IDotTraceHomeScopeShellDependencies shellDependencies,
                                    UiStateScope uiStateScope = default(UiStateScope)) :
      base(Array.Empty<Builder>())
    {
      shellDependencies.Bind(Builder);

      Builder.Treat<ILogger>().AsInstance(Logger.Root);
      Builder.Treat<IMainWindowStateService>().AsCreated<IdeBasedWpfMainWindowStateService>()
             .AsSingleton(lifetime);
      Builder.Treat<IDialogService>().AsCreated<DialogService>().AsSingleton(lifetime);
      Builder.Treat<PublishGlobalXamlResources>().AsIs().AsSingleton(lifetime);
      
      Builder.Treat<INamingProvider>().AsCreatedWith(() => DefaultNamingProvider.Instance);
      // Resolving IEntryPointModeModel in this scope yields null.
      Builder.Treat<IEntryPointModeModel>().AsInstance(null);
      // The lambda captures the constructor argument, so every resolve returns that same value.
      // When a caller omits the argument, that value is the type's default.
      Builder.Treat<UiStateScope>().AsCreatedWith(() => uiStateScope);

      // This runs before any derived constructor body. PublishGlobalXamlResources must therefore
      // be buildable from the registrations above and the shell dependencies alone.
      this.Create<PublishGlobalXamlResources>();
    }
  }
}
