/*
 * Fetches one resource with employee details; the id comes from the path, or stays null on the
 * route without {Id}.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employeevisualization/", Verbs = "GET")]
    [Route("/resource/employeevisualization/{Id}", Verbs = "GET")]
    public class ResourceWithEmployeeVisualizationRequest : IReturn<ResourceWithEmployeeVisualization>
    {
        public int? Id { get; set; }
        /// <summary>
        /// Appears in neither route, so it is bound from outside the path.
        /// </summary>
        public string ResourceInitials { get; set; }
    }
}
