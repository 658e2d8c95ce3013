/*
 * Declares the drive-location messages: list, single read, insert through PUT, and patch. The list
 * and the patch share /mileage/drivelocations and differ only by verb. The insert and the single
 * read use the singular path.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Get a list of drivelocations.
    /// </summary>
    [Route("/mileage/drivelocations", "GET")]
    public class MileageDriveLocationsRequest : IReturn<List<MileageDriveLocationDTO>>
    {
        /// <summary>
        /// A plain bool, so an omitted query value reads as false, not as "any".
        /// </summary>
        public bool Active { get; set; }
    }

    /// <summary>
    /// Get a drivelocation.
    /// </summary>
    [Route("/mileage/drivelocation/{Id}", "GET")]
    public class MileageDriveLocationRequest : IReturn<MileageDriveLocationDTO>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Register a drivelocation.
    /// </summary>
    [Route("/mileage/drivelocation/", "PUT")]
    public class MileageDriveLocationInsertRequest : IReturn<MileageDriveLocationDTO>
    {
        public string Description { get; set; }
        public string Address { get; set; }
        public bool Active { get; set; }
    }

    /// <summary>
    /// Patch a drivelocation.
    /// </summary>
    [Route("/mileage/drivelocations", "Patch")]
    public class MileageDriveLocationsPatchRequest : IReturn<MileageDriveLocationDTO>
    {
        /// <summary>
        /// Keys name the fields to change; values arrive as strings whatever the field's type.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
    
}
