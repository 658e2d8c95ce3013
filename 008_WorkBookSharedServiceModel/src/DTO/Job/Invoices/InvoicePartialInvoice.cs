/*
 * Maps the JobInvExpenditurRef table, where each row links an invoice and a job to one referenced
 * expenditure, giving its type, source, registration date, journal number, description and amount,
 * together with selection, lock, invoicing and billable flags, activity, task and tax code. The
 * same class is the request body for the ServiceStack routes that update and delete these partial
 * invoice lines, so InvoiceId in the route path binds to the InvoiceId property.
 * InvoicePartialInvoiceVisualization adds a currency id to the row for display.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [AliasAttribute("JobInvExpenditurRef")]
    [Route("/invoice/{InvoiceId}/partialinvoice", "POST", Summary = "Updates an invoice Partial Invoice lines ")]
    [Route("/invoice/{InvoiceId}/partialinvoice/{Id}", "DELETE", Summary = "Deletes an invoice Partial invoice lines")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class InvoicePartialInvoice
    {
        [PrimaryKey, AutoIncrement]
        [AliasAttribute("JobInvExpId")]
        public int Id { get; set; }

        [AliasAttribute("InvId")]
        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int InvoiceId { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        [AliasAttribute("ExpType")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), 345)]
        public int ExpenditureType { get; set; }

        [AliasAttribute("ExpTypeText")]
        [StringLength(128)]
        public string ExpenditureTypeText { get; set; }

        [AliasAttribute("RefId")]
        public int ReferenceId { get; set; }

        [AliasAttribute("RefSourceName")]
        [StringLength(255)]
        public string ReferenceSourceName { get; set; }

        [AliasAttribute("RefRegDate")]
        public DateTime? ReferenceRegistrationDate { get; set; }

        [AliasAttribute("RefJournNo")]
        public int? ReferenceFileNumber { get; set; }

        [AliasAttribute("RefJournNoText")]
        public string ReferenceFileNumberText { get; set; }

        [AliasAttribute("ExpDescr")]
        public string ExpenditureDescription { get; set; }

        /// <summary>
        /// DecimalLength(20, 2) gives the column 20 digits with 2 after the point, so the largest
        /// amount it holds has 18 digits before the point, as in 999999999999999999.99.
        /// </summary>
        [AliasAttribute("Amount")]
        [DecimalLength(20, 2)]
        public decimal? Amount { get; set; }

        [AliasAttribute("IsSelected")]
        public bool Selected { get; set; }

        [AliasAttribute("IsLocked")]
        public bool Locked { get; set; }

        public DateTime? UpdateDate { get; set; }

        [AliasAttribute("UpdateResId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), 291)]
        public int? UpdateType { get; set; }

        [AliasAttribute("AID")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int? ActivityId { get; set; }

        public string ActivityText { get; set; }

        public bool DoInvoice { get; set; }

        public decimal Quantity { get; set; }

        [AliasAttribute("IsBillable")]
        public bool Billable { get; set; }

        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
        public int? TaskId { get; set; }

        public string TaskDescription { get; set; }

        [AliasAttribute("RefSourceId")]
        public int? ReferenceSourceId { get; set; }

        public int? TaxCodeId { get; set; }
    }

    public class InvoicePartialInvoiceVisualization : InvoicePartialInvoice
    {
        public int CurrencyId { get; set; }
    }
}
