/*
 * Collects the shell-level services the home UI depends on and passes each one to AddTreat,
 * inherited from ArmatureShellDependenciesBase. The result is offered through
 * IDotTraceHomeScopeShellDependencies, whose Bind call is the first step of the
 * DotTraceHomeScopeBase constructor. All work happens in the protected constructor, so the set of
 * services is fixed once a subclass instance exists. Of the 37 parameters, 32 are passed on
 * unconditionally, and the 5 marked CanBeNull are passed on only when they are not null.
 */
using JetBrains.Annotations;
using JetBrains.Application.BuildScript.Application;
using JetBrains.Application.Communication;
using JetBrains.Application.Components;
using JetBrains.Application.Environment;
using JetBrains.Application.Environment.Components;
using JetBrains.Application.Environment.RunsProducts;
using JetBrains.Application.FileSystemTracker;
using JetBrains.Application.License2;
using JetBrains.Application.Settings;
using JetBrains.Application.Settings.Storage.DefaultBody;
using JetBrains.Application.StdApplicationUI;
using JetBrains.Application.Threading;
using JetBrains.Application.UI.Actions.ActionManager;
using JetBrains.Application.UI.Components;
using JetBrains.Application.UI.Components.UIApplication;
using JetBrains.Application.UI.Controls.FileSystem;
using JetBrains.Application.UI.Help;
using JetBrains.Common.SnapshotManagement;
using JetBrains.Common.UI.WPF.UIInteractive;
using JetBrains.Common.Util.Shell;
using JetBrains.Common.Util.Shell.IconExtractor;
using JetBrains.Common.Util.ViewModel.ModalWindows;
using JetBrains.dotTrace.Home.Presentation.FUS;
using JetBrains.DotTrace.Features.ShellComponents.BothSides.Settings;
using JetBrains.DotTrace.Sessions;
using JetBrains.DotTrace.Sessions.ShellComponents.InrenalLauncher;
using JetBrains.Profiler;
using JetBrains.Profiler.Configuration;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;
using JetBrains.Profiler.Home.Presentation.FUS;
using JetBrains.UI.Wpf;
using JetBrains.UsageStatistics.FUS.EventLog;
using JetBrains.UsageStatistics.FUS.EventLog.Fus;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  /// <summary>
  /// The class is abstract, so it is only used through a subclass that gathers these services and
  /// forwards them to the protected constructor.
  /// </summary>
  public abstract class DotTraceHomeScopeShellDependencies : ArmatureShellDependenciesBase,
                                                              Presentation.Scoping.IDotTraceHomeScopeShellDependencies
  {
    /// <summary>
    /// NotNull and CanBeNull are annotations that only guide static analysis, and nothing is
    /// checked at run time here. A caller must supply a real object for every parameter except the
    /// five optional ones, or a null goes straight to AddTreat.
    /// </summary>
    protected DotTraceHomeScopeShellDependencies([NotNull] IComponentContainer componentContainer, 
                                                 [NotNull] ISessionsCollection sessionsCollection,
                                                 [NotNull] IShellLocks shellLocks,
                                                 [NotNull] IThreading threading,
                                                 [NotNull] ICommonFileDialogs commonFileDialogs,
                                                 [NotNull] IAsyncCommonFileDialogs asyncCommonFileDialogs,
                                                 [NotNull] ISettingsStore settingsStore,
                                                 [NotNull] IFileSystemTracker fileSystemTracker,
                                                 [NotNull] IIsApplicationActiveState applicationActiveState,
                                                 [NotNull] ProductConfigurations productConfigurations,
                                                 [NotNull] InternKeyPathComponent internKeyPathComponent,
                                                 [NotNull] IAnyProductSettingsLocation anyProductSettingsLocation,
                                                 [NotNull] IPlatformResourceDictionary platformResourceDictionary,
                                                 [NotNull] ISettingsFactory settingsFactory,
                                                 [NotNull] IHostManager hostManager,
                                                 [NotNull] HostInfo hostInfo,
                                                 [NotNull] IDotTraceSnapshotsSettingsProvider snapshotsSettingsProvider,
                                                 [NotNull] ILicense2CheckComponent license2CheckComponent,
                                                 [NotNull] ApplicationShutdownRequests applicationShutdownRequests,
                                                 [NotNull] IHostXmlResurrector hostXmlResurrector,
                                                 [NotNull]IModalDialogController modalDialogController,
                                                 [NotNull]IMainWindow mainWindow,
                                                 [NotNull] IWindowBranding windowBranding,
                                                 [NotNull]IApplicationModalState applicationModalState,
                                                 [NotNull] DotTraceProfilerProductSettings profilerProductSettings, 
                                                 [NotNull] IAsyncAppIconExtractor appIconExtractor,
                                                 [CanBeNull] DotTraceSessionLauncher sessionLauncher,
                                                 [NotNull] ShowOnlineHelpHandler showOnlineHelpHandler, 
                                                 [NotNull] TopLevelControlFactory topLevelControlFactory,
                                                 [NotNull] IActionManager actionManager,
                                                 [NotNull]FeatureUsageLogger featureUsageLogger,
                                                 [CanBeNull]EventLogConfiguration configuration,
                                                 [NotNull] IProfilerHomeUsagesCollector homeUsagesCollector,
                                                 [CanBeNull] IDotTraceHomeUsagesCollector dotTraceHomeUsagesCollector,
                                                 [CanBeNull] IDotTraceProfilingSessionExtraInfoDataHolder extraInfoHolder,
                                                 [CanBeNull] IJetBrainsResourceMappingProvider resourceMappingProvider,
                                                 [NotNull]IRecentSnapshotsUtils recentSnapshotsUtils)
    {
      // The required services are passed on in parameter order. The five optional ones are skipped
      // here and handled together after this block.
      AddTreat(componentContainer);
      AddTreat(sessionsCollection);
      AddTreat(shellLocks);
      AddTreat(threading);
      AddTreat(commonFileDialogs);
      AddTreat(asyncCommonFileDialogs);
      AddTreat(settingsStore);
      AddTreat(fileSystemTracker);
      AddTreat(applicationActiveState);
      AddTreat(productConfigurations);
      AddTreat(internKeyPathComponent);
      AddTreat(anyProductSettingsLocation);
      AddTreat(platformResourceDictionary);
      AddTreat(settingsFactory);
      AddTreat(hostManager);
      AddTreat(hostInfo);
      AddTreat(snapshotsSettingsProvider);
      AddTreat(license2CheckComponent);
      AddTreat(applicationShutdownRequests);
      AddTreat(hostXmlResurrector);
      AddTreat(modalDialogController);
      AddTreat(mainWindow);
      AddTreat(windowBranding);
      AddTreat(applicationModalState);
      AddTreat(profilerProductSettings);
      AddTreat(appIconExtractor);
      AddTreat(showOnlineHelpHandler);
      AddTreat(topLevelControlFactory);
      AddTreat(actionManager);
      // Both usage loggers here are required. The event log configuration and the
      // dotTrace-specific usages collector are optional and are checked below.
      AddTreat(featureUsageLogger);
      AddTreat(homeUsagesCollector);
      AddTreat(recentSnapshotsUtils);
      
      // An optional service is passed to AddTreat only when it is supplied. For a null argument
      // this class contributes nothing for that type, so anything in a home scope that needs it
      // depends on the subclass having provided it.
      if (configuration != null)
        AddTreat(configuration);
      // The general homeUsagesCollector above is always passed on, while this dotTrace-specific
      // collector may be left out by the subclass without any error here.
      if (dotTraceHomeUsagesCollector != null)
        AddTreat(dotTraceHomeUsagesCollector);
      if (extraInfoHolder != null)
        AddTreat(extraInfoHolder);
      // For example, passing null for sessionLauncher and resourceMappingProvider but real objects
      // for the other three optional parameters hands 35 services to AddTreat in total: the 32
      // above plus 3 here.
      if (sessionLauncher != null)
        AddTreat(sessionLauncher);
      if (resourceMappingProvider != null)
        AddTreat(resourceMappingProvider);
    }

  }
}
