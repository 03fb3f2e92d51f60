/*
 * Centres the settings window once, when it first loads, on the screen that holds this process's
 * main window.
 */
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
			Loaded -= SettingsWindow_Loaded;
			var window = Window.GetWindow(sender as DependencyObject);

			if (window != null)
			{
				var mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;

				var screen = Screen.FromHandle(mainWindowHandle);

				// For example, screen bounds 0 to 1920 and a width of 400 give Left = 960 − 200 =
				// 760.
				window.Left = (screen.Bounds.Left + screen.Bounds.Right) / 2 - window.Width / 2;
				window.Top = (screen.Bounds.Top + screen.Bounds.Bottom) / 2 - window.Height / 2;
			}
		}
	}
}
