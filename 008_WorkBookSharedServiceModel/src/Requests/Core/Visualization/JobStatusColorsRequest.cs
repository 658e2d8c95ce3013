/*
 * Declares a GET request for the standardized job status colors, replying with a list of
 * JobStatusColorsVisualization entries.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Visualization
{
    /// <summary>
    /// Used to get standardized color statuses.
    /// </summary>
    [Api("Used to get standardized job status colors.")]
    [Route("/core/visualization/colors/jobs/status", "GET", Summary = "Gets standardized job status colors.")]
    public class JobStatusColorsRequest: IReturn<List<JobStatusColorsVisualization>>
    {
        /// <summary>
        /// Nullable, so a request without StatusId carries null rather than status 0.
        /// </summary>
        [ApiMember(Name = "StatusId", Description = "Filter on job status id.", IsRequired = false, ParameterType = "query")]
        public int? StatusId { get; set; }
    }
}
