// Stand-ins for the components of dotTrace's shell that the Home takes (the shell is not here), and ShellStandIn,
// one object that implements every interface-typed component below, so that it can be handed for each.
using JetBrains.Application.Communication;
using JetBrains.Application.Components;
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
using JetBrains.Common.SnapshotManagement;
using JetBrains.Common.Util.Shell;
using JetBrains.Common.Util.Shell.IconExtractor;
using JetBrains.Common.Util.ViewModel.ModalWindows;
using JetBrains.DotTrace.Features.ShellComponents.BothSides.Settings;
using JetBrains.DotTrace.Sessions;
using JetBrains.Profiler;
using JetBrains.Profiler.Home.Presentation.FUS;
using JetBrains.UI.Wpf;

namespace JetBrains.Application.BuildScript.Application { public class ProductConfigurations { } }
namespace JetBrains.Application.Communication { public interface IJetBrainsResourceMappingProvider { } }
namespace JetBrains.Application.Components { public interface IComponentContainer { } }
namespace JetBrains.Application.Environment { public class ApplicationShutdownRequests { } }
namespace JetBrains.Application.Environment.Components { public class InternKeyPathComponent { } }
namespace JetBrains.Application.Environment.RunsProducts { public interface ISettingsFactory { } }
namespace JetBrains.Application.FileSystemTracker { public interface IFileSystemTracker { } }
namespace JetBrains.Application.License2 { public interface ILicense2CheckComponent { } }
namespace JetBrains.Application.Settings { public interface ISettingsStore { } }
namespace JetBrains.Application.Settings.Storage.DefaultBody { public interface IAnyProductSettingsLocation { } }
namespace JetBrains.Application.StdApplicationUI { public interface IMainWindow { } }
namespace JetBrains.Application.Threading { public interface IShellLocks { } public interface IThreading { } }
namespace JetBrains.Application.UI.Actions.ActionManager { public interface IActionManager { } }
namespace JetBrains.Application.UI.Components { public interface IWindowBranding { } }
namespace JetBrains.Application.UI.Components.UIApplication
{
  public interface IIsApplicationActiveState { }
  public interface IApplicationModalState { }
}
namespace JetBrains.Application.UI.Controls.FileSystem
{
  public interface ICommonFileDialogs { }
  public interface IAsyncCommonFileDialogs { }
}
namespace JetBrains.Application.UI.Help { public class ShowOnlineHelpHandler { } }
namespace JetBrains.Common.SnapshotManagement { public interface IRecentSnapshotsUtils { } }
namespace JetBrains.Common.UI.WPF.UIInteractive { public class TopLevelControlFactory { } }
namespace JetBrains.Common.Util.Shell { public interface IHostXmlResurrector { } }
namespace JetBrains.Common.Util.Shell.IconExtractor { public interface IAsyncAppIconExtractor { } }
namespace JetBrains.Common.Util.ViewModel.ModalWindows { public interface IModalDialogController { } }
namespace JetBrains.DotTrace.Features.ShellComponents.BothSides.Settings
{
  public class DotTraceProfilerProductSettings { }
  public interface IDotTraceSnapshotsSettingsProvider { }
}
namespace JetBrains.DotTrace.Sessions
{
  public interface ISessionsCollection { }
  public interface IDotTraceProfilingSessionExtraInfoDataHolder { }
}
namespace JetBrains.DotTrace.Sessions.ShellComponents.InrenalLauncher { public class DotTraceSessionLauncher { } }
namespace JetBrains.Profiler
{
  public interface IHostManager { }
  public class HostInfo { }
}
namespace JetBrains.UI.Wpf { public interface IPlatformResourceDictionary { } }
namespace JetBrains.UsageStatistics.FUS.EventLog { public class FeatureUsageLogger { } }
namespace JetBrains.UsageStatistics.FUS.EventLog.Fus { public class EventLogConfiguration { } }

namespace JetBrains.Application
{
  public class ShellStandIn : IComponentContainer, ISessionsCollection, IShellLocks, IThreading, ICommonFileDialogs,
    IAsyncCommonFileDialogs, ISettingsStore, IFileSystemTracker, IIsApplicationActiveState, IAnyProductSettingsLocation,
    IPlatformResourceDictionary, ISettingsFactory, IHostManager, IDotTraceSnapshotsSettingsProvider,
    ILicense2CheckComponent, IHostXmlResurrector, IModalDialogController, IMainWindow, IWindowBranding,
    IApplicationModalState, IAsyncAppIconExtractor, IActionManager, IProfilerHomeUsagesCollector,
    IDotTraceProfilingSessionExtraInfoDataHolder, IJetBrainsResourceMappingProvider, IRecentSnapshotsUtils
  {
  }
}
