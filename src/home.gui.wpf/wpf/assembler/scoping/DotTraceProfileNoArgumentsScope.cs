/*
 * Item scope for the no-arguments mode. It answers ProfileConfiguration with exactly the instance
 * passed in.
 */
using BeatyBit.Armature;
using BeatyBit.Armature.Core;
using JetBrains.Annotations;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Configuration;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public class DotTraceProfileNoArgumentsScope : DotTraceProfileItemScopeBase
  {
    public DotTraceProfileNoArgumentsScope(Lifetime lifetime, [NotNull] Builder parentBuilder,
                                           [NotNull] ProfileConfiguration profileConfiguration) : base(lifetime, parentBuilder)
    {
      // The scope's own rule is looked up before its parent's, so this instance wins over any
      // ProfileConfiguration rule the home builder has.
      Builder.Treat<ProfileConfiguration>().AsInstance(profileConfiguration);
    }
  }
}
