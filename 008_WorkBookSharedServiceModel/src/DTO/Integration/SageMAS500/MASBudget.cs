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
        public string Id => PriceId + "_" + CostClass;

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
    }
}
