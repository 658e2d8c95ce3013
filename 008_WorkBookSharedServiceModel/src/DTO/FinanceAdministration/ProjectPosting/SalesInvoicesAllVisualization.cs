/*
 * Maps one sales-invoice row of a project-posting suggestion to the
 * FinProjectPostingSuggestionSalesInvoices table. The row holds the invoice's number, date, type
 * and net, VAT and total amounts, its Arp account number and name, the job, activity and customer,
 * and the flags that allow posting. Unlike the other suggestion rows, only Id (read from InvId) is
 * marked PrimaryKey, and the job is an ordinary JobId column read from JobID.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [Alias("FinProjectPostingSuggestionSalesInvoices")]
    public class SalesInvoicesAllVisualization
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        public int PostType { get; set; }

        public DateTime? PostDate { get; set; }

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobId { get; set; }

        [Alias("Aid")]
        [ForeignKeyInformation(typeof(Activity), "Id", "")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// AmountCost and TalratorValue are int while AmountSale is decimal, so any fractional part in
        /// those columns cannot be held.
        /// </summary>
        [Alias("AmtCost")]
        public int? AmountCost { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }
        
        /// <summary>
        /// TalratorValue has no Alias, so it reads a column of the same name; its Vis counterpart
        /// maps to TalratorValueVis.
        /// </summary>
        public int? TalratorValue { get; set; }

        [Alias("AmtCostVis")]
        public int AmountCostVise { get; set; }

        [Alias("AmtSaleVis")]
        public int AmountSaleVise { get; set; }

        [Alias("TalratorValueVis")]
        public int TalratorValueVise { get; set; }

        [PrimaryKey]
        [Alias("InvId")]
        public int Id { get; set; }

        [Alias("AllowFinPosting")]
        public bool AllowPosting { get; set; }

        public bool AllowJobPosting { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id", "")]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// NetAmount, VatAmount and TotalAmount are separate nullable columns, read as stored
        /// rather than derived from one another.
        /// </summary>
        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        [Alias("AmtVat")]
        public decimal? VatAmount { get; set; }

        [Alias("AmtTot")]
        public decimal? TotalAmount { get; set; }

        [Alias("InvNum")]
        public string InvoiceNumber { get; set; }

        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        public string JobName { get; set; }

        [Alias("InvDate")]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// DocumentNumber is a string here, read from DocNum, whereas the adjustment, job-closure
        /// and material rows hold it as int?.
        /// </summary>
        [Alias("DocNum")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// ResponsibleResourceId is nullable, so an invoice may have no responsible resource.
        /// </summary>
        public int? ResponsibleResourceId { get; set; }

        public int InvoiceTypeId { get; set; }

        /// <summary>
        /// InvoiceTypeDescription, read from InvoiceTypeDescr, is text carried alongside the
        /// numeric InvoiceTypeId.
        /// </summary>
        [Alias("InvoiceTypeDescr")]
        public string InvoiceTypeDescription { get; set; }

    }
}
