/*
 * Picks a data template by profile type and exposes the base class's internal template dictionary
 * as a public property.
 */
using System.Collections.Generic;
using System.Windows;
using JetBrains.dotTrace.Home.Presentation.Models.ProfilingTypes;
using JetBrains.Profiler.Home.GUI.WPF.Common;

namespace JetBrains.dotTrace.Home.GUI.WPF.Views
{
	public class ProfilingTypeViewSelector : StaticObjectKeyViewSelector<ProfileType>
	{
		public Dictionary<ProfileType, DataTemplate> DataTemplates => DataTemplatesInternal;
	}
}
