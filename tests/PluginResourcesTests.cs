/*
 * Checks that names stored in the plug-in's attributes resolve in its resources: the assembly's
 * plug-in name to its text, the action's icon name to an Icon.
 */
namespace DranoTix.Tests
{
	using System.Drawing;
	using System.Reflection;
	using Sdl.Core.PluginFramework;
	using Sdl.Desktop.IntegrationApi.Extensions;
	using View;
	using Xunit;

	public class PluginResourcesTests
	{
		[Fact]
		public void TheNamesTheHostLooksUpResolve()
		{
			var plugin = typeof(PluginResources).Assembly.GetCustomAttribute<PluginAttribute>();
			Assert.Equal("DranoTix", PluginResources.ResourceManager.GetString(plugin.Name));

			var action = typeof(DranoTixRibbonAction).GetCustomAttribute<ActionAttribute>();
			// GetObject returns null for an unknown name, which IsType rejects.
			Assert.IsType<Icon>(PluginResources.ResourceManager.GetObject(action.Icon));
		}
	}
}
