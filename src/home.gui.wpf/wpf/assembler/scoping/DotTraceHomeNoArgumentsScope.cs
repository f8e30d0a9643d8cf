/*
 * Builds the home scope for profiling with no arguments. It passes the caller's UI state scope on
 * to the base and adds one profile item scope bound to the given profile configuration.
 */
using BeatyBit.Armature;
using JetBrains.Annotations;
using JetBrains.dotTrace.Home.Presentation.Models;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Configuration;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public class DotTraceHomeNoArgumentsScope : DotTraceHomeScopeBase
  {
    public DotTraceHomeNoArgumentsScope(Lifetime lifetime, 
                                        [NotNull] ProfileConfiguration profileConfiguration, 
                                        [NotNull] Presentation.Scoping.IDotTraceHomeScopeShellDependencies shellDependencies, 
                                        UiStateScope uiStateScope) : base(lifetime, shellDependencies, uiStateScope)
    {
      // The item scope is created eagerly with this scope's own Builder. The next line redirects
      // IProfileItemScope to this registration, so both types resolve to this one instance.
      Builder.Treat<DotTraceProfileItemScopeBase>()
             .AsInstance(new DotTraceProfileNoArgumentsScope(lifetime, Builder, profileConfiguration));
      Builder.Treat<IProfileItemScope>().As<DotTraceProfileItemScopeBase>();
    }
  }
}
