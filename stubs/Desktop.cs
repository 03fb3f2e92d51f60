// Stands in for the host's desktop API (plug-in, action and ribbon types): only the members that
// the plug-in and the example use.
namespace Sdl.Core.PluginFramework
{
	using System;

	[AttributeUsage(AttributeTargets.Assembly)]
	public class PluginAttribute : Attribute
	{
		public PluginAttribute(string name)
		{
			Name = name;
		}

		/// <summary>
		/// The resource name under which the host finds the plug-in's name.
		/// </summary>
		public string Name { get; }
	}
}

namespace Sdl.Desktop.IntegrationApi
{
	public enum DisplayType
	{
		Large
	}

	public abstract class AbstractAction
	{
		protected abstract void Execute();

		/// <summary>
		/// What the host calls when the action's button is clicked.
		/// </summary>
		public void Run()
		{
			Execute();
		}
	}

	public abstract class AbstractRibbonGroup
	{
	}
}

namespace Sdl.Desktop.IntegrationApi.DefaultLocations.StudioDefaultRibbonTabs
{
	public class AddinsRibbonTabLocation
	{
	}
}

namespace Sdl.Desktop.IntegrationApi.Extensions
{
	using System;

	[AttributeUsage(AttributeTargets.Class)]
	public class ActionAttribute : Attribute
	{
		public ActionAttribute(string id)
		{
		}

		public string Name { get; set; }

		/// <summary>
		/// The resource name of the action's icon.
		/// </summary>
		public string Icon { get; set; }

		public string Description { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ActionLayoutAttribute : Attribute
	{
		public ActionLayoutAttribute(Type locationType, uint zIndex, DisplayType displayType)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RibbonGroupAttribute : Attribute
	{
		public RibbonGroupAttribute(string id)
		{
		}

		public string Name { get; set; }

		public string Description { get; set; }

		public Type ContextByType { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RibbonGroupLayoutAttribute : Attribute
	{
		public Type LocationByType { get; set; }
	}
}
