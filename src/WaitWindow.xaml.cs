namespace DranoTix.View
{
	using System.Windows;

	/// <summary>
	/// Interaction logic for WaitWindow.xaml
	/// </summary>
	public partial class WaitWindow : Window
	{
		/// <summary>
		/// All content comes from WaitWindow.xaml; no logic is attached here.
		/// </summary>
		public WaitWindow()
		{
			InitializeComponent();
		}
	}
}
