using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;

namespace DranoTix.View
{	
	public partial class SettingsWindow : Window
	{
		public SettingsWindow()
		{
			InitializeComponent();

			Loaded += SettingsWindow_Loaded;
		}

		private void SettingsWindow_Loaded(object sender, RoutedEventArgs e)
		{
			// Removed at once so the centring runs only on the first load.
			Loaded -= SettingsWindow_Loaded;
			var owner = Window.GetWindow(sender as DependencyObject);

			if (owner != null)
			{
				var nativeValue = Process.GetCurrentProcess().MainWindowHandle;

				var screen = Screen.FromHandle(nativeValue);

				// Centres on the editor's screen; for example, bounds 0..1920 and width 400 give
				// Left 760.
				owner.Left = (screen.Bounds.Left + screen.Bounds.Right) / 2 - owner.Width / 2;
				owner.Top = (screen.Bounds.Top + screen.Bounds.Bottom) / 2 - owner.Height / 2;
			}
		}
	}
}
