using JetBrains.Annotations;
using JetBrains.Application;
using JetBrains.Application.BuildScript.Application;
using JetBrains.Application.Environment;
using JetBrains.Application.Environment.Components;
using JetBrains.Application.UI.Help;
using JetBrains.Common.UI.WPF.UIInteractive;
using JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping;
using JetBrains.DotTrace.Features.ShellComponents.BothSides.Settings;
using JetBrains.DotTrace.Sessions.ShellComponents.InrenalLauncher;
using JetBrains.Profiler;
using JetBrains.UsageStatistics.FUS.EventLog;
using JetBrains.UsageStatistics.FUS.EventLog.Fus;

namespace JetBrains.dotTrace.Home.Example
{
  // dotTrace's shell part: the shell stand-in for each interface-typed component, a new instance for each class,
  // no IDotTraceHomeUsagesCollector, and the session launcher the caller gives, if any
  public class HostShellDependencies : DotTraceHomeScopeShellDependencies
  {
    /// <summary>
    /// A null launcher is accepted. The tests then expect a home scope built from it to throw
    /// InvalidOperationException when asked for DotTraceSessionLauncher, rather than answer null.
    /// </summary>
    public HostShellDependencies([CanBeNull] DotTraceSessionLauncher sessionLauncher)
      : this(new ShellStandIn(), sessionLauncher)
    {
    }

    private HostShellDependencies([NotNull] ShellStandIn shell, [CanBeNull] DotTraceSessionLauncher sessionLauncher)
      : base(shell, shell, shell, shell, shell, shell, shell, shell, shell, new ProductConfigurations(),
             new InternKeyPathComponent(), shell, shell, shell, shell, new HostInfo(), shell, shell,
             new ApplicationShutdownRequests(), shell, shell, shell, shell, shell, new DotTraceProfilerProductSettings(),
             shell, sessionLauncher, new ShowOnlineHelpHandler(), new TopLevelControlFactory(), shell,
             new FeatureUsageLogger(), new EventLogConfiguration(), shell, null, shell, shell, shell)
    {
    }
  }
}
