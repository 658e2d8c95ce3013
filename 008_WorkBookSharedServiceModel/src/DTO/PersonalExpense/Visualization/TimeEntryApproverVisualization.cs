/*
 * Has the same shape as the material approver row but is keyed by TimeEntryId. Each row holds one
 * approver with approved and deleted flags, an optional rejection date, and the approver's
 * Resource id, name and initials.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    public class TimeEntryApproverVisualization
    {
        public int Id { get; set; }
        public int TimeEntryId { get; set; }
        public bool Approved { get; set; }
        public bool Deleted { get; set; }
        public DateTime? RejectedDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int ResourceId { get; set; }
        public string Name { get; set; }
        public string Initials { get; set; }
    }
}
