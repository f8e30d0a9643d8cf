/*
 * Code-behind for the profile options view that only loads its XAML markup.
 */
namespace JetBrains.dotTrace.Home.GUI.WPF.Views
{
	public partial class DotTraceProfileOptionsView
	{
		public DotTraceProfileOptionsView()
		{
			InitializeComponent();
		}
	}
}
