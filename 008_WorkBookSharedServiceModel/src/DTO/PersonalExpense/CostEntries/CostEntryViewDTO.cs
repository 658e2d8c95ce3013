/*
 * Maps rows of the CostEntryView database view, named by the class Alias, into a flat read model
 * of one cost entry. Each coded value, such as CostType or ApprovalStatus, sits beside its display
 * text, and each label sits beside its background color.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries
{
    [Alias("CostEntryView")]
    public class CostEntryViewDTO
    {
        public int CostType { get; set; }

        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id), "", 0)]
        public int? EmployeeID { get; set; }

        public DateTime? CostDate { get; set; }

        public string Topic { get; set; }

        public string SubTopic { get; set; }

        public string Label1 { get; set; }
        
        public string Label1BackColor { get; set; }

        public string Label2 { get; set; }

        public string Label2BackColor { get; set; }

        public string CostTypeDescription { get; set; }

        public int ApprovalStatus { get; set; }

        /// <summary>
        /// This property has no Alias, so OrmLite reads the column whose name matches the property
        /// name exactly as spelled here.
        /// </summary>
        public string ApprovelStatusDescription { get; set; }

        public bool Rejected { get; set; }

        public bool Paid { get; set; }
    }
}
