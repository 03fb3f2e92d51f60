namespace DranoTix.ViewModel
{
	using System.Globalization;
	using System.Threading.Tasks;
	using Studio;

	/// <summary>
	/// Behind the player: holds the settings that the document open in the editor decides.
	/// </summary>
	public class TtsViewModel
	{
		/// <summary>
		/// The language the player speaks: that of the active document's file.
		/// </summary>
		public CultureInfo Language { get; private set; }

		public Task InitializeTtsSettings()
		{
			Language = StudioInstance.GetEditorController().ActiveDocument.ActiveFile.Language.CultureInfo;
			return Task.CompletedTask;
		}
	}
}
