// Stands in for the host's automation API (the editor and its open document): only the members
// that the plug-in and the example use.
namespace Sdl.Core.Globalization
{
	using System.Globalization;

	public class Language
	{
		public Language(string isoCode)
		{
			CultureInfo = new CultureInfo(isoCode);
		}

		public CultureInfo CultureInfo { get; }
	}
}

namespace Sdl.ProjectAutomation.Core
{
	using Sdl.Core.Globalization;

	public class ProjectFile
	{
		public Language Language { get; set; }
	}
}

namespace Sdl.TranslationStudioAutomation.IntegrationApi
{
	using System;
	using System.Collections.Generic;
	using Sdl.ProjectAutomation.Core;

	public interface IStudioDocument
	{
		ProjectFile ActiveFile { get; }
	}

	public class EditorController
	{
		/// <summary>
		/// The document open in the editor, or null when none is; the host sets it.
		/// </summary>
		public IStudioDocument ActiveDocument { get; set; }
	}

	public class StudioApplication
	{
		private readonly Dictionary<Type, object> _controllers = new Dictionary<Type, object>();

		/// <summary>
		/// The host's one controller of type T, made at the first request.
		/// </summary>
		public T GetController<T>() where T : new()
		{
			if (!_controllers.TryGetValue(typeof(T), out var controller))
			{
				controller = new T();
				_controllers.Add(typeof(T), controller);
			}
			return (T)controller;
		}
	}

	public static class SdlTradosStudio
	{
		public static StudioApplication Application { get; } = new StudioApplication();
	}
}
