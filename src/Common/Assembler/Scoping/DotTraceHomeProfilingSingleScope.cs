/*
 * Sets up a scope for profiling a single item. The profile item scope is bound to one object that
 * receives the given profile configuration.
 */
using Armature;
using Armature.Core;
using JetBrains.Annotations;
using JetBrains.Application.Components;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Configuration;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
	public class DotTraceHomeProfilingSingleScope : DotTraceHomeScopeBase
	{
		public DotTraceHomeProfilingSingleScope(
			Lifetime lifetime,
			[NotNull] IComponentContainer shell,
			[NotNull] ProfileConfiguration profileConfiguration
		) : base(
			lifetime,
			shell
		)
		{
			// The scope object shares this builder and shell with the surrounding scope.
			Builder.Treat<IProfileItemScope>().AsInstance(new DotTraceProfileSingleItemScope(lifetime, Builder, shell, profileConfiguration));
		}
	}
}
