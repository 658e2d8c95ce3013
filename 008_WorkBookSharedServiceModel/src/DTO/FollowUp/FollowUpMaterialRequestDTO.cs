/*
 * Maps one material or expense row awaiting approval; the row type is tagged
 * DatabaseFunctionOutput with GetJobMatExpForApproval. It carries the resource, customer and job,
 * descriptive texts, unit and total cost and sale, and the approvers as text.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    ///<summary>
    ///Unapproved material and expenses
    ///</summary>
    [DatabaseFunctionOutput("GetJobMatExpForApproval")]
    public class FollowUpMaterialRequestDTO
    {
        /// <summary>
        /// Key read from column JobMatExpId; without AutoIncrement, its value comes from the
        /// source.
        /// </summary>
        [PrimaryKey]
        [Alias("JobMatExpId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }

        public string Initials { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// Has no alias, so the column keeps the JobID spelling.
        /// </summary>
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobID { get; set; }

        public string JobText { get; set; }

        [Alias("MatDate")]
        public DateTime? Date { get; set; }

        public string MaterialText { get; set; }

        public string ActivityText { get; set; }

        public decimal UnitSale { get; set; }

        public decimal UnitCost { get; set; }

        [Alias("Qty")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// CostTotal and SaleTotal are stored fields; neither is derived from the unit values and
        /// Quantity.
        /// </summary>
        public decimal CostTotal { get; set; }

        public decimal SaleTotal { get; set; }

        [Alias("ApproverResourceList")]
        public string Approvers { get; set; }
    }
}
