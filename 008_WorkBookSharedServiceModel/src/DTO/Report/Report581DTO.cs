using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// WorkBook report 581 - 'Job - sales invoicing'.
    /// </summary>
    [DatabaseTable(useValidationByDefault: false)]
    public class Report581DTO : IHasActivity
    {
        /// <summary>
        /// The name of the customer associated the respective job project. Limited to 255 characters.
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// The name of the job project. Limited to 255 characters.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// The name of the respective job type. Limited to 255 characters.
        /// </summary>
        public string JobTypeName { get; set; }

        /// <summary>
        /// The name of the respective team. Limited to 255 characters.
        /// </summary>
        public string TeamName { get; set; }

        /// <summary>
        /// The name of the respective department. Limited to 255 characters.
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// The company initials for whom the job belongs to.
        /// </summary>
        public string CompanyInitials { get; set; }

        /// <summary>
        /// The full name of the company for whom the job belongs to.
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// The currency belonging to the respective job. Limited to 255 characters.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// The name of the respective job. Limited to 255 characters.
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// The WorkBook identifier of the job's current status.
        /// </summary>
        public int JobStatusID { get; set; }

        /// <summary>
        /// The name of the job's current status on the JobStatusId level. Limited to 255 characters.
        /// </summary>
        public string JobStatus { get; set; }

        /// <summary>
        /// The start date of the respective job.
        /// </summary>
        public DateTime JobStart { get; set; }

        /// <summary>
        /// The end date of the respective job.
        /// </summary>
        public DateTime JobEndDate { get; set; }

        /// <summary>
        /// The full name of the respective job's project manager. Limited to 255 characters.
        /// </summary>
        public string ProjectManager { get; set; }

        /// <summary>
        /// The full name of the respective job's account manager. Limited to 255 characters.
        /// </summary>
        public string AccountManager { get; set; }

        /// <summary>
        /// The full name of the respective job's finance manager. Limited to 255 characters.
        /// </summary>
        public string FinanceManager { get; set; }

        /// <summary>
        /// The specific name of the respective activity. If text is longer than 200 characters, the text is aggregated and the first line of text from the individual task is selected. Limited to 200 characters.
        /// </summary>
        public string ActivityText { get; set; }

        /// <summary>
        /// The identifier of the group of the activity. Valid Ids.
        /// </summary>
        public int ActivityId { get; set; }

        /// <summary>
        /// The estimated hours planned.
        /// </summary>
        public decimal PriceHours { get; set; }

        /// <summary>
        /// The estimated cost from the estimated hours planned.
        /// </summary>
        public decimal PriceHoursCost { get; set; }

        /// <summary>
        /// The estimated material sales.
        /// </summary>
        public decimal PriceMaterialSale { get; set; }

        /// <summary>
        /// The estimated material cost corresponding with the estimated material sales.
        /// </summary>
        public decimal PriceMaterialCost { get; set; }

        /// <summary>
        /// The estimated external purchased cost.
        /// </summary>
        public decimal PriceExternalCost { get; set; }

        /// <summary>
        /// The estimated external purchased cost's sales value.
        /// </summary>
        public decimal PriceExternalSale { get; set; }

        /// <summary>
        /// The estimated sales.
        /// </summary>
        public decimal PriceHoursSale { get; set; }

        /// <summary>
        /// The estimated extra reimbursement.
        /// </summary>
        public decimal PriceExtraSale { get; set; }

        /// <summary>
        /// The estimated discount.
        /// </summary>
        public decimal PriceDiscount { get; set; }

        /// <summary>
        /// The amount for purchase orders not yet accounted for.
        /// </summary>
        public decimal OpenPurchaseOrderCost { get; set; }

        /// <summary>
        /// The amount for purchase orders not yet accounted for's sales value.
        /// </summary>
        public decimal OpenPurchaseOrderSale { get; set; }

        /// <summary>
        /// The sum hours from time entries.
        /// </summary>
        public decimal TimeEntryHours { get; set; }

        /// <summary>
        /// The cost from the sum hours from time entries.
        /// </summary>
        public decimal TimeEntryHoursCost { get; set; }

        /// <summary>
        /// The sales value from the sum hours from time entries.
        /// </summary>
        public decimal TimeEntryHoursSale { get; set; }

        /// <summary>
        /// The estimated accumulated hours based on planned estimated hours
        /// and any registered time entries.
        /// </summary>
        public decimal EACHours { get; set; }

        /// <summary>
        /// The estimated accumulated hours based on planned estimated hours and any registered time entries cost.
        /// </summary>
        public decimal EACHoursCost { get; set; }

        /// <summary>
        /// The estimated accumulated hours based on planned estimated hours and any registered time entries sales value.
        /// </summary>
        public decimal EACHoursSale { get; set; }

        /// <summary>
        /// The leftover from the 'ESTIMATED ACCUMULATED HOURS' minus the actual physical registrations.
        /// </summary>
        public decimal ScheduledHours => EACHours - TimeEntryHours;

        /// <summary>
        /// The leftover from the 'ESTIMATED ACCUMULATED HOURS COST' minus the actual physical registrations.
        /// </summary>
        public decimal ScheduledHoursCost => EACHoursCost - TimeEntryHoursCost;

        /// <summary>
        /// The leftover from the 'ESTIMATED ACCUMULATED HOURS SALES' minus the actual physical registrations.
        /// </summary>
        public decimal ScheduledHoursSale => EACHoursSale - TimeEntryHoursSale;

        /// <summary>
        /// The invoiced amount.
        /// </summary>
        public decimal Invoiced { get; set; }

        /// <summary>
        /// The cost for the external purhases.
        /// </summary>
        public decimal ExternalPurchasesCost { get; set; }

        /// <summary>
        /// The sales value for the external purhases.
        /// </summary>
        public decimal ExternalPurchasesSale { get; set; }

        /// <summary>
        /// The accumulated material cost.
        /// </summary>
        public decimal MaterialCost { get; set; }

        /// <summary>
        /// The accumulated material sales value.
        /// </summary>
        public decimal MaterialSale { get; set; }

        /// <summary>
        /// The estimated revenue. Based on the estimated price quote results.
        /// </summary>
        public decimal EstimatedRevenue => PriceHoursSale + PriceMaterialSale + PriceExternalSale + PriceExtraSale + PriceDiscount;

        /// <summary>
        /// The estimated purchase cost. Based on the estimated price quote results.
        /// </summary>
        public decimal EstimatedPurchaseCost => PriceExternalCost * decimal.MinusOne;

        /// <summary>
        /// The system variable 267 in the WorkBook client setup settings. Enable estimates for resources (1).
        /// </summary>
        public int SysVar267 { get; set; }

        /// <summary>
        /// The actual revenue.
        /// </summary>
        public decimal ActualRevenue => TimeEntryHoursSale + ExternalPurchasesSale + MaterialSale;

        /// <summary>
        /// The actual purchase cost.
        /// </summary>
        public decimal ActualPurchaseCost => ExternalPurchasesCost * decimal.MinusOne;
    }
}
