/*
 * Asks for the missing time entries of the current employee, as a list of
 * MissingTimeRegistrationVisualization. The Obsolete attribute makes the compiler warn wherever
 * this type is used.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [System.Obsolete("Use TimeEntryIncompleteListVisualizationRequest instead. Removed from version 9.5.0")]
    [Route("/followup/visualization/missing/timeregistration", "GET", Summary="Missing time entries for the current employee")]
    public class FollowupMissingTimeRegistrationRequest : IReturn<List<MissingTimeRegistrationVisualization>>
    {
        /// <summary>
        /// Nullable, so a client may leave the scope unset. The codes it accepts are listed in the
        /// description.
        /// </summary>
        [ApiMember(Name = "Scope",
            Description = "0 : All, 1 : Day, 2 : Week, 3 : Month",
            DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query")]
        public int? Scope { get; set; }
    }
}
