/*
 * A profile item scope that adds nothing to its base. DotTraceHomeScope creates it with its own
 * Builder as the parent.
 */
using BeatyBit.Armature;
using BeatyBit.Armature.Core;
using JetBrains.Annotations;
using JetBrains.Lifetimes;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public class DotTraceProfileItemScope : DotTraceProfileItemScopeBase
  {
    public DotTraceProfileItemScope(Lifetime lifetime, [NotNull] Builder parentBuilder) : base(lifetime, parentBuilder)
    {
    }
  }
}
