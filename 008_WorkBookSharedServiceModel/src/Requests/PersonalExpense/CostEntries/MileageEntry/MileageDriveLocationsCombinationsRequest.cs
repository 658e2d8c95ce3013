/*
 * Declares GET messages for drive-location combination views: a list with no inputs, and a single
 * item chosen by Id from the path. Both reply with DriveLocationCombinationsVisualization, as a
 * list or on its own.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Get a list of drivelocation combinations.
    /// </summary>
    [Route("/mileage/drivelocations/visualization/combinations", "GET")]
    public class MileageDriveLocationsCombinationsRequest : IReturn<List<DriveLocationCombinationsVisualization>>
    {}

    /// <summary>
    /// Get a drivelocation combination.
    /// </summary>
    [Route("/mileage/drivelocations/visualization/combination/{Id}", "GET")]
    public class MileageDriveLocationsCombinationRequest : IReturn<DriveLocationCombinationsVisualization>
    {
        /// <summary>
        /// Filled from the {Id} route segment.
        /// </summary>
        public int Id { get; set; }
    }
}
