// Stand-ins for the Profiler Home framework and the JetBrains platform types the Home uses beside it,
// with only the members the Home calls. The WPF ones compile here and run only in a WPF host.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using BeatyBit.Armature;
using BeatyBit.Armature.Core;

namespace JetBrains.Profiler.Home.Presentation.Assembler.Scoping
{
  public interface IProfileItemScope
  {
  }

  // collects the shell's components and treats each as its instance in a scope's builder
  public abstract class ArmatureShellDependenciesBase
  {
    private readonly List<Action<Builder>> _treats = new List<Action<Builder>>();

    protected void AddTreat<T>(T component) => _treats.Add(builder => builder.Treat<T>().AsInstance(component));

    public void Bind(Builder builder) => _treats.ForEach(treat => treat(builder));
  }
}

namespace JetBrains.Profiler.Home.GUI.WPF.Services
{
  public abstract class WpfResourcesContainer
  {
    public abstract IEnumerable<ResourceDictionary> GetResources();
  }

  // the WPF host's publisher collects the resource containers; this stand-in does nothing
  public class PublishGlobalXamlResources
  {
  }
}

namespace JetBrains.Profiler.Home.GUI.WPF.Common
{
  public class StaticObjectKeyViewSelector<TKey> : DataTemplateSelector
  {
    protected Dictionary<TKey, DataTemplate> DataTemplatesInternal { get; } = new Dictionary<TKey, DataTemplate>();

    public override DataTemplate SelectTemplate(object item, DependencyObject container) =>
      item is TKey key && DataTemplatesInternal.TryGetValue(key, out var template) ? template : null;
  }
}

namespace JetBrains.Application.UI.Extensions
{
  public static class UriHelpers
  {
    public static Uri MakeUri(string path, Assembly assembly) =>
      new Uri($"pack://application:,,,/{assembly.GetName().Name};component/{path}");
  }
}

namespace JetBrains.Profiler.Home.Presentation.ViewModels.Interfaces
{
  public interface IMainHomeVm { }
  public interface IMenuVm { }
  public interface IProfilingSingleVm { }
  public interface IProfilingNoArgumentsVm { }
}

namespace JetBrains.Profiler.Home.Presentation.ViewModels
{
  public class MainVm : Interfaces.IMainHomeVm { }
  public class MenuVm : Interfaces.IMenuVm { }
}

namespace JetBrains.Profiler.Home.Presentation.Services
{
  public interface IMenuProvider { }
  public interface IProfilingMenuItem { }
}

namespace JetBrains.Profiler.Home.Presentation.Models
{
  public class MenuModel { }
}

namespace JetBrains.Profiler.Home.Presentation.Interface.ViewModels
{
  public interface IFooterBar { }
}

namespace JetBrains.Profiler.Home.Presentation.Common.Controls.Dialogs
{
  public interface IDialogService { }
  public class DialogService : IDialogService { }
}

namespace JetBrains.Profiler.Home.Presentation.FUS
{
  public interface IProfilerHomeUsagesCollector { }
}

namespace JetBrains.Profiler.Editor.Windows.ViewModel.Interface
{
  public interface IMainWindowStateService { }
}

namespace JetBrains.Profiler.Editor.Windows.ViewModel.Impl
{
  public class IdeBasedWpfMainWindowStateService : Interface.IMainWindowStateService { }
}

namespace JetBrains.Profiler.Configuration
{
  public class ProfileConfiguration { }
}

namespace JetBrains.Util
{
  public interface ILogger { }
}

namespace JetBrains.Util.Logging
{
  public class Logger : ILogger
  {
    public static ILogger Root { get; } = new Logger();
  }
}

namespace JetBrains.Editor.Properties
{
  public interface INamingProvider { }
}

namespace JetBrains.Editor.Properties.Impl
{
  public class DefaultNamingProvider : INamingProvider
  {
    public static DefaultNamingProvider Instance { get; } = new DefaultNamingProvider();
  }
}
