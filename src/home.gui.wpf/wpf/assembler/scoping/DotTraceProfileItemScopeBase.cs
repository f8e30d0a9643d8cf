/*
 * Base for per-profile item scopes. Each owns a Builder whose only parent is the home scope's
 * builder, so types the item scope does not treat itself are answered by the home scope.
 */
using BeatyBit.Armature.Core;
using JetBrains.Annotations;
using JetBrains.Common.ArmatureExtension;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
  public abstract class DotTraceProfileItemScopeBase : StandardFactory<IFactory>, IProfileItemScope
  {
    protected DotTraceProfileItemScopeBase(Lifetime lifetime, [NotNull] Builder parentBuilder) : base(new[] { parentBuilder })
    {
    }
  }
}
