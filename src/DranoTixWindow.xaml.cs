namespace DranoTix.View
{
	using System.Windows;

	/// <summary>
	/// Interaction logic for DranoTixWindow.xaml
	/// </summary>
	public partial class DranoTixWindow : Window
	{
		/// <summary>
		/// All content comes from DranoTixWindow.xaml; no logic is attached here.
		/// </summary>
		public DranoTixWindow()
		{
			InitializeComponent();
		}
	}
}
