/*
 * Builds the home scope for profiling a single configuration. It uses the base registrations with
 * the UI state scope left at its default, plus a DotTraceProfileSingleItemScope bound to the given
 * profile configuration.
 */
using BeatyBit.Armature;
using JetBrains.Annotations;
using JetBrains.dotTrace.Home.Presentation.Models;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Configuration;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public class DotTraceHomeSingleScope : DotTraceHomeScopeBase
  {
    public DotTraceHomeSingleScope(Lifetime lifetime,
                                   [NotNull] Presentation.Scoping.IDotTraceHomeScopeShellDependencies shellDependencies,
                                   [NotNull] ProfileConfiguration profileConfiguration) : base(lifetime,
                                                                                               shellDependencies)
    {
      // The item scope is built eagerly on this scope's Builder, and IProfileItemScope is
      // redirected to it below.
      Builder.Treat<DotTraceProfileItemScopeBase>()
             .AsInstance(new DotTraceProfileSingleItemScope(lifetime, Builder, profileConfiguration));
      Builder.Treat<IProfileItemScope>().As<DotTraceProfileItemScopeBase>();
    }
  }
}
