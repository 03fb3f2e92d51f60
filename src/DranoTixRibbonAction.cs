/*
 * Ribbon button that shows the shared text-to-speech window and then loads its settings. It does
 * nothing unless that window exists and its data context is a TtsViewModel. With no active editor
 * document it shows a message box and returns.
 */
namespace DranoTix.View
{
    using System.Windows;
    using Sdl.Desktop.IntegrationApi;
    using Sdl.Desktop.IntegrationApi.Extensions;
    using Sdl.TranslationStudioAutomation.IntegrationApi;
    using Studio;
	using ViewModel;

    [Action("", Name = "DRANOTIX", Icon = "DRANOTIX", Description = "Text to Speech")]
    [ActionLayout(typeof(DranoTixRibbonGroup), 250, DisplayType.Large)]
    public class DranoTixRibbonAction : AbstractAction
    {
	    protected override async void Execute()
	    {			
		    if (StudioInstance.TtsWindow == null) return;

		    if (StudioInstance.TtsWindow.DataContext is TtsViewModel viewModel)
			{
				var editorController = StudioInstance.GetEditorController();
                //if no project is open the app shouldn't open
				if (editorController?.ActiveDocument == null)
				{
					MessageBox.Show("Please open a project in editor", 
						            "No project open", 
						            MessageBoxButton.OK, 
						            MessageBoxImage.Exclamation);
					return;
				}

				StudioInstance.TtsWindow?.Show();
				// This is awaited after Show, so the window is already visible while its settings
				// load.
				await viewModel.InitializeTtsSettings();
			}
	    }
    }
}
