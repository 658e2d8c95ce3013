/*
 * Maps SubsCustInvoice, which links each Invoice to a SubscriptionCustomer. Each link also records
 * the period the invoice covers, who created the link and when.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("SubsCustInvoice")]
    public class SubscriptionCustomerInvoice
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }

        [Alias("InvId")]
        [ForeignKeyInformation(typeof(Invoice), "Id", "", 0)]
        public int InvoiceId { get; set; }

        /// <summary>
        /// Both period bounds are nullable and not compared here, so a row may carry neither bound,
        /// one or both.
        /// </summary>
        public DateTime? PeriodBegin { get; set; }
        public DateTime? PeriodEnd { get; set; }

        /// <summary>
        /// CreateUID holds a Resource Id, the same kind of reference used by approvals elsewhere in
        /// this folder.
        /// </summary>
        [Alias("CreateUID")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? CreateUserId { get; set; }

        public DateTime? CreateDate { get; set; }
    }
}
