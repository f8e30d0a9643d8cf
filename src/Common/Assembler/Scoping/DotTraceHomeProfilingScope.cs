/*
 * Sets up the general profiling scope. On top of the base registrations, it binds the main and
 * menu view models, the settings view model, a menu provider and a profile item scope into the
 * shared builder.
 */
using Armature;
using Armature.Core;
using JetBrains.Annotations;
using JetBrains.Application.Components;
using JetBrains.dotTrace.Home.Presentation.Services;
using JetBrains.dotTrace.Home.Presentation.ViewModels;
using JetBrains.Lifetimes;
using JetBrains.Profiler.Home.Presentation.Assembler.Scoping;
using JetBrains.Profiler.Home.Presentation.Services;
using JetBrains.Profiler.Home.Presentation.ViewModels;
using JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces;

namespace JetBrains.dotTrace.Home.GUI.WPF.Assembler.Scoping
{
	public class DotTraceHomeProfilingScope : DotTraceHomeScopeBase
	{
		public DotTraceHomeProfilingScope(
			Lifetime lifetime,
			[NotNull] IComponentContainer shell
		) : base(
			lifetime,
			shell
		)
		{
			// AsSingleton ties each instance to the lifetime, so the view model is reused until
			// that lifetime ends.
			Builder.Treat<IMainVm>().AsCreated<MainVm>().AsSingleton(lifetime);
			Builder.Treat<IMenuVm>().AsCreated<MenuVm>().AsSingleton(lifetime);
			Builder.Treat<IProfileItemScope>().AsInstance(new DotTraceProfileItemScope(lifetime, Builder, shell));
			// AsIs maps the concrete settings type to itself.
			Builder.Treat<DotTraceSettingsVm>().AsIs().AsSingleton(lifetime);
			// This binding has no AsSingleton, so each resolution creates a new menu provider.
			Builder.Treat<IMenuProvider>().AsCreated<DotTraceMenuProvider>();
		}
	}
}
