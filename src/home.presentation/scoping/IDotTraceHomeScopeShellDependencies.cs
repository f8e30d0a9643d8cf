/*
 * Declares a single method, Bind, taking a Builder that callers must not pass as null.
 */
using BeatyBit.Armature.Core;
using JetBrains.Annotations;

namespace JetBrains.dotTrace.Home.Presentation.Scoping
{
  public interface IDotTraceHomeScopeShellDependencies
  {
    void Bind([NotNull] Builder builder);
  }
}
