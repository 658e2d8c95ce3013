using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.TeamSetup
{
    /// <summary>
    /// Get the teams set up for the filled out fields in the teams setup view, to show which fields are used by which teams forms
    /// </summary>
    [Route("/setup/teams/visualization/setup", Verbs = "POST")]
    public class TeamsSetupVisualizationRequest : IReturn<List<TeamsSetupVisualization>>
    {
        /// <summary>
        /// list of resource ids to get visualization for
        /// </summary>
        public List<int> ResourceIds { get; set; }
    }
}
