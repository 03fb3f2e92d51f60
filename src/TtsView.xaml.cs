using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;

namespace DranoTix.View
{
	public partial class TtsView
	{
		#region private fields

		private Point _anchorPoint;
		private bool _canDrag;
		private bool _hasMouseFocus;
		private Screen _screen;
		private Window _owner;

		#endregion

		public TtsView()
		{
			InitializeComponent();

			Loaded += MainWindow_Loaded;
		}
		

		private void MainWindow_Loaded(object sender, RoutedEventArgs e)
		{		
			// Removed at once so a later Loaded does not subscribe Closing and Resize a second
			// time.
			Loaded -= MainWindow_Loaded;

			// Treats the pointer as over the player when it first loads.
			_hasMouseFocus = true;
			_owner = Window.GetWindow(sender as DependencyObject);

			if (_owner != null)
			{
				_owner.Top = 0;//move the window to the top of the screen
				_owner.Closing += Owner_Closing;//the user can still close the plugin by closiong trados/studio

				// The editor's main window decides which screen the player uses and whose resizes
				// it follows.
				var mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;

				_screen = Screen.FromHandle(mainWindowHandle);

				foreach (var form in Application.OpenForms)
				{
					// Only the form that owns the main window handle is watched.
					if (form is Form studioForm && studioForm.Handle.Equals(mainWindowHandle))
					{
						studioForm.Resize += StudioForm_Resize;
					}
				}
			}
			//put the TTS window at the middle of the multi-lines editor at the start of the app
			InitializeWindowPositionOnScreen();
		}

		/// <summary>
		/// Only Minimized and Maximized change visibility; restoring to Normal leaves it as it was.
		/// </summary>
		private void StudioForm_Resize(object sender, EventArgs e)
		{
			var studioForm = (Form)sender;
			if (studioForm.WindowState == FormWindowState.Minimized)
			{				
				_owner.Visibility = Visibility.Collapsed;
			}
			if (studioForm.WindowState == FormWindowState.Maximized)
			{
				_owner.Visibility = Visibility.Visible;
			}
		}
		/// <summary>
		/// Needs _owner and _screen from MainWindow_Loaded; for example, bounds 0..1920 and width
		/// 600 give Left 660.
		/// </summary>
		public void InitializeWindowPositionOnScreen()
		{
			_owner.Left = (_screen.Bounds.Left + _screen.Bounds.Right) / 2 - _owner.Width / 2;
			_owner.Top = 0;
		}
		#region Mouse events

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (!_canDrag) return;

			// Moves the player by the pointer's screen movement since the anchor.
			var position = PointToScreen(e.GetPosition(this));
			_owner.Left += position.X - _anchorPoint.X;
			_owner.Top += position.Y - _anchorPoint.Y;
			_anchorPoint = position;
		}

		#region Manage child windows

		/// <summary>
		/// This methods is used in watching for all child windows inside owner window
		/// </summary>
		private void TopLevelControl_MouseLeave(object sender, MouseEventArgs e)
		{
			_hasMouseFocus = false;
			MonitorOwnedWindows();			
		}

		/// <summary>
		/// This method is used for setting the CloseWindow event handler for all child windows
		/// </summary>
		private void MonitorOwnedWindows()
		{
			foreach (Window window in _owner.OwnedWindows)
			{
				// Removing first keeps one subscription per window, since this runs on every mouse
				// leave.
				window.Closing -= OwnedWindow_Closing;
				window.Closing += OwnedWindow_Closing;
			}
		}

		private void OwnedWindow_Closing(object sender, CancelEventArgs e)
		{
			if (sender is Window ownedWindow)
			{
				// The next mouse leave subscribes again to any window that is still owned.
				ownedWindow.Closing -= OwnedWindow_Closing;				
			}
		}
	
		#endregion

		#region Manage window position

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			_canDrag = false;
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			_anchorPoint = PointToScreen(e.GetPosition(this));
			_canDrag = true;
			e.Handled = true;
		}


		#endregion
		#endregion
	
		private void Owner_Closing(object sender, CancelEventArgs e)
		{
			// The player closes with the host; until then closing only hides it, so Show works again.
			e.Cancel = true;
			_owner.Hide();
		}

		private void SettingsButton_OnClick(object sender, RoutedEventArgs e)
		{
			// Owned by the player, so MonitorOwnedWindows sees it.
			new SettingsWindow { Owner = _owner }.Show();
		}
				
		private void TopLevelControl_MouseEnter(object sender, MouseEventArgs e)
		{
			_hasMouseFocus = true;
		}

		private void EnabledButton_OnClick(object sender, RoutedEventArgs e)
		{			
			//show or hide the TTS app by clicking the enabled button
			if (_owner != null)
			{
				// Switches only between Visible and Hidden, so a window collapsed by minimizing
				// becomes Visible.
				_owner.Visibility = _owner.Visibility == Visibility.Visible
					? Visibility.Hidden
					: Visibility.Visible;
			}
		}

		private void UIElement_OnMouseEnter(object sender, MouseEventArgs e)
		{
			//show the full size TTS view when entering on the border area (small grid)
			BorderControl.Visibility = Visibility.Visible;
			SmallBorder.Visibility = Visibility.Collapsed;
		}

		private void BorderControl_OnMouseLeave(object sender, MouseEventArgs e)
		{
			//check if the ratio window is open at the moment when the mouse is leaving the TTS view
			// Collapsing BorderControl while the popup is open would hide the ratio button the
			// popup belongs to.
			if (RatioMenu.IsOpen)
			{
				BorderControl.Visibility = Visibility.Visible; //show the full size view if the ratio control is open
				SmallBorder.Visibility = Visibility.Collapsed;
			}
			else
			{
				//show the small size view if the ratio window is closed
				BorderControl.Visibility = Visibility.Collapsed;
				SmallBorder.Visibility = Visibility.Visible;
			}
		}
		
	}
}
