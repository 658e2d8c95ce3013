/*
 * Holds one job's price and invoice plan position for follow-up, keyed by the job id. It includes
 * status, end date, project manager, customer, company and company currency. It compares the
 * planned payment total with the net invoiced amount and the billing shortfall, and adds the next
 * payment and statement dates.
 */
using System;
using System.ComponentModel;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    /// <summary>
    /// The System.ComponentModel Description attribute attaches the text NoTest to the type.
    /// </summary>
    [Description("NoTest")]
    public class FollowUpPriceInvoicePlanVisualization
    {
        /// <summary>
        /// Id is the job itself (the JobID column). It is marked PrimaryKey without AutoIncrement,
        /// so its value is not generated on insert.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        public int Id { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(Job.JobStatus), "Id")]
        public int JobStatusId { get; set; }

        public DateTime JobEndDate { get; set; }

        public int ProjectManagerId { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public int CompanyCurrencyId { get; set; }

        /// <summary>
        /// The money and date fields from here down are nullable, so a job can lack any of them.
        /// </summary>
        public decimal? TotalPaymentAmount { get; set; }

        [Alias("InvoiceAmtNet")]
        public decimal? InvoiceAmountNet { get; set; }

        public decimal? LackOfBilling { get; set; }

        public DateTime? NextPaymentDate { get; set; }

        public DateTime? StatementDate { get; set; }

        public int? AccountingOperationsResponsibleId { get; set; }
    }
}
