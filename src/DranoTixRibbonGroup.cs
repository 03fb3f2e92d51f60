/*
 * Declares the ribbon group on the Add-ins tab that holds DranoTixRibbonAction, which places
 * itself here through its ActionLayout attribute; ContextByType links the group to the
 * EditorController context.
 */
namespace DranoTix.View
{
    using Sdl.Desktop.IntegrationApi.DefaultLocations.StudioDefaultRibbonTabs;
    using Sdl.Desktop.IntegrationApi.Extensions;
    using Sdl.TranslationStudioAutomation.IntegrationApi;

    [RibbonGroup("Sdl.Community.DranoTixRibbonGroup", Name = "DRANOTIX", Description = "Launch the SDL Text to Speech application",
        ContextByType = typeof(EditorController))]
    [RibbonGroupLayoutAttribute(LocationByType = typeof(AddinsRibbonTabLocation))]
    public class DranoTixRibbonGroup : Sdl.Desktop.IntegrationApi.AbstractRibbonGroup
    {
    }
}
