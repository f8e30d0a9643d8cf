/*
 * Builds the full home scope, with main, menu and footer view models. The base constructor has
 * already bound the shell services and shared registrations, so this constructor maps interfaces
 * to concrete view models, mostly as singletons. It also registers a plain
 * DotTraceProfileItemScope that uses this scope's Builder as its parent.
 */
using BeatyBit.Armature;
using JetBrains.Annotations;
using JetBrains.Common.ArmatureExtension;
using JetBrains.dotTrace.Home.Presentation.Models.EntryPoint;
using JetBrains.dotTrace.Home.Presentation.Services;
using JetBrains.dotTrace.Home.Presentation.ViewModels;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Home.GUI.WPF.Services;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;
using JetBrains.Profiler.Home.Presentation.Common.Controls.Dialogs;
using JetBrains.Profiler.Home.Presentation.Interface.ViewModels;
using JetBrains.Profiler.Home.Presentation.Models;
using JetBrains.Profiler.Home.Presentation.Services;
using JetBrains.Profiler.Home.Presentation.ViewModels;
using JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces;
using JetBrains.Util.Logging;

using JetBrains.Util;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public class DotTraceHomeScope : DotTraceHomeScopeBase
  {
    public DotTraceHomeScope(Lifetime lifetime,
                             [NotNull]Home.Presentation.Scoping.
                               IDotTraceHomeScopeShellDependencies shellDependencies) : base(lifetime, shellDependencies)
    {
      Builder.Treat<IFooterBar>().AsCreated<DotTraceModeSwitchFooterViewModel>().AsSingleton(lifetime);
      // Unlike the other singletons in this constructor, MenuModel is given no lifetime.
      Builder.Treat<MenuModel>().AsIs().AsSingleton();
      Builder.Treat<IMainHomeVm>().AsCreated<MainVm>().AsSingleton(lifetime);
      Builder.Treat<IMenuVm>().AsCreated<MenuVm>().AsSingleton(lifetime);
      
      // The item scope is constructed here, at scope construction time, and the next line
      // redirects IProfileItemScope to this same registration.
      Builder.Treat<DotTraceProfileItemScopeBase>()
             .AsInstance(new DotTraceProfileItemScope(lifetime, Builder));
      Builder.Treat<IProfileItemScope>().As<DotTraceProfileItemScopeBase>();
      Builder.Treat<DotTraceSettingsVm>().AsIs().AsSingleton(lifetime);
      
      // No AsSingleton call follows this registration, unlike the view-model registrations above.
      Builder.Treat<IMenuProvider>().AsCreated<DotTraceMenuProvider>();
    }
  }
}
