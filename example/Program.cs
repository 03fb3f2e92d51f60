// Plays the host's part: the editor's main window with the DRANOTIX button, and the document
// open in it, whose language is the first argument (none: no document open).
namespace DranoTix.Example
{
	using System;
	using System.Windows.Forms;
	using Sdl.Core.Globalization;
	using Sdl.ProjectAutomation.Core;
	using Sdl.TranslationStudioAutomation.IntegrationApi;
	using View;

	public static class Program
	{
		private class OpenDocument : IStudioDocument
		{
			public ProjectFile ActiveFile { get; set; }
		}

		[STAThread]
		public static void Main(string[] args)
		{
			if (args.Length > 0)
			{
				SdlTradosStudio.Application.GetController<EditorController>().ActiveDocument =
					new OpenDocument { ActiveFile = new ProjectFile { Language = new Language(args[0]) } };
			}

			var button = new Button { Text = "DRANOTIX", Dock = DockStyle.Top };
			button.Click += (sender, e) => new DranoTixRibbonAction().Run();

			var editor = new Form { Text = "Editor", Width = 1000, Height = 700 };
			editor.Controls.Add(button);
			Application.Run(editor);
		}
	}
}
