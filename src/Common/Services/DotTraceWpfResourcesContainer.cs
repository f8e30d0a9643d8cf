/*
 * Supplies the WPF resource dictionaries for the home UI: a single dictionary loaded from a XAML
 * file.
 */
using System.Collections.Generic;
using System.Windows;
using JetBrains.Application.UI.Extensions;
using JetBrains.Profiler.Home.GUI.WPF.Services;

namespace JetBrains.dotTrace.Home.GUI.WPF.Services
{
	public class DotTraceWpfResourcesContainer : WpfResourcesContainer
	{
		public override IEnumerable<ResourceDictionary> GetResources()
		{
			// GetType() gives the runtime type, so a subclass in another assembly would look for
			// this file in that assembly.
			yield return new ResourceDictionary { Source = UriHelpers.MakeUri("Views/Base/AllTemplates.xaml", GetType().Assembly) };
		}
	}
}
