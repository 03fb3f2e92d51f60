namespace DranoTix.Studio
{
	using Sdl.TranslationStudioAutomation.IntegrationApi;
	using View;

	/// <summary>
	/// What the plug-in holds of the host: the player window and the way to the editor.
	/// </summary>
	public static class StudioInstance
	{
		private static DranoTixWindow _ttsWindow;

		/// <summary>
		/// The player window, made once at first use; the host runs actions on its UI thread, so
		/// the window belongs to that thread.
		/// </summary>
		public static DranoTixWindow TtsWindow => _ttsWindow ?? (_ttsWindow = new DranoTixWindow());

		public static EditorController GetEditorController()
		{
			return SdlTradosStudio.Application.GetController<EditorController>();
		}
	}
}
