/*
 * Holds one approver's row for a material expense: the approver's Resource id, name and initials,
 * plus approved and deleted flags and an optional rejection date. It has plain properties and no
 * behaviour, and ForeignKeyInformation links ResourceId to Resource.Id.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    [Description("NoTest")]
    public class MaterialExpenseApproverVisualization
    {
        public int Id { get; set; }
        public int MaterialId { get; set; }
        public bool Approved { get; set; }
        public bool Deleted { get; set; }
        public DateTime? RejectedDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int ResourceId { get; set; }
        public string Name { get; set; }
        public string Initials { get; set; }
    }
}
