using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	/// <summary>
	/// Id combines PriceId and CostClass, for example PriceId 12 and CostClass "L" give "12_L".
	/// JobId is not part of it, even though the stored key is JobId plus CostClass.
	/// </summary>
	[Description("NoTest")]
    public class MASBudget
    {
        private string id;

        /// <summary>
        /// PriceId and CostClass unless set: the budget list of the integration (073) sets it to the job's or the
        /// milestone's id.
        /// </summary>
        public string Id { get => id ?? PriceId + "_" + CostClass; set => id = value; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Composite primary key, so each job holds at most one budget row per cost class.
        /// </summary>
        [PrimaryKey]
        public string CostClass { get; set; }
        public string Instance { get; set; }
        public string Company { get; set; }
        public string Division { get; set; }
	    public int PriceId { get; set; }

	    [IgnoreDataMember]
	    public int CurrencyId { get; set; }
        public string Currency { get; set; }
        public decimal? Revenue { get; set; }
        public decimal? Cost { get; set; }
	    public DateTime ApprovalDate { get; set; }

        // The budget columns of the job and milestone rows that the budget list (073, Get(MASBudgetsRequest)) sends;
        // BudgetRow is the row's MASBudgetRowType as its number.
        public string JobLabel { get; set; }
        public string MASProjectId { get; set; }
        public string BudgetRow { get; set; }
        public decimal? BudgetInvoiced { get; set; }
        public decimal? BudgetExpenses { get; set; }
        public decimal? BudgetCost { get; set; }
        public decimal? BudgetIncome { get; set; }
        public decimal? OrderValue { get; set; }
        public string MilestoneNaam { get; set; }
        public decimal? MilestoneBudgetInvoiced { get; set; }
        public decimal? MilestoneBudgetExpenses { get; set; }
        public decimal? MilestoneBudgetCost { get; set; }
        public decimal? MilestoneBudgetIncome { get; set; }
    }
}
