namespace DranoTix.View
{
	using System.Windows;

	/// <summary>
	/// Interaction logic for LanguageWindow.xaml
	/// </summary>
	public partial class LanguageWindow : Window
	{
		/// <summary>
		/// All content comes from LanguageWindow.xaml; no logic is attached here.
		/// </summary>
		public LanguageWindow()
		{
			InitializeComponent();
		}
	}
}
