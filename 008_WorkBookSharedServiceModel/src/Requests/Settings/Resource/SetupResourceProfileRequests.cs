/*
 * Two GET request DTOs for resource profile setup visualizations: a list without filters, and one
 * profile whose Id comes from the {Id} route segment.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    [Route("/setup/resource/visualization/profiles", "GET")]
    public class ResourceProfilesSetupVisualizationRequest : IReturn<List<SetupResourceProfileTypeReferenceVisualization>>
    {
    }

    [Route("/setup/resource/visualization/profile/{Id}", "GET")]
    public class ResourceProfileSetupVisualizationRequest : IReturn<SetupResourceProfileTypeReferenceVisualization>
    {
        public int Id { get; set; }
    }
}
