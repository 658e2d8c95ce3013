using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// Subscription ready for invoice visualization.
    /// </summary>
    [Alias("SubsscriptionReadyForInvoice")]
    public class SubscriptionReadyForInvoiceVisualization
    {
        /// <summary>
        /// The ID of the customer.
        /// </summary>
        [PrimaryKey]
        [Alias("SubsCustId")]
        public int Id { get; set; }

        /// <summary>
        /// The ID of the company.
        /// </summary>
        [PrimaryKey]
        [Alias("compid")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The subscription number.
        /// </summary>
        public string SubscriptionNumber { get; set; }

        /// <summary>
        /// The name of the customer.
        /// </summary>
        [Alias("custname")]
        public string CustomerName { get; set; }

        /// <summary>
        /// The ID of the customer.
        /// </summary>
        [Alias("custid")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        /// <summary>
        /// The start date of this subscription.
        /// </summary>
        public DateTime? PeriodStart { get; set; }

        /// <summary>
        /// The end date of this subscription.
        /// </summary>
        public DateTime? PeriodEnd { get; set; }

        /// <summary>
        /// The currency of this subscription.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// The ID of the currency.
        /// </summary>
        public int CurrencyId { get; set; }

        /// <summary>
        /// The amount.
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// The next invoice date of this subscription.
        /// </summary>
        [Alias("Invoicedate")]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// The company initial.
        /// </summary>
        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        /// <summary>
        /// The ID of the responsible employee.
        /// </summary>
        [Alias("ResponsibleEmployeeID")]
        public int? ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// The name of the responsible employee.
        /// </summary>
        public string ResponsibleEmployeeName { get; set; }

        /// <summary>
        /// The ID of the financial responsible employee.
        /// </summary>
        [Alias("ResponsibleFinancialEmployeeID")]
        public int ResponsibleFinancialEmployeeId { get; set; }

        /// <summary>
        /// Days left before new period.
        /// </summary>
        public int? DaysLeftBeforeNewPeriod { get; set; }

        /// <summary>
        /// The invoice delivery method.
        /// </summary>
        public string InvoiceDeliveryMethod { get; set; }

        /// <summary>
        /// The invoice delivery type.
        /// </summary>
        public int InvoiceDeliveryType { get; set; }

        /// <summary>
        /// The ID of the subscription.
        /// </summary>
        [Alias("SubsId")]
        [ForeignKeyInformation(typeof(Subscription), nameof(Subscription.Id))]
        public int SubscriptionId { get; set; }

        /// <summary>
        /// The ID of the debtor.
        /// </summary>
        [ForeignKeyInformation(typeof(DebtorList), nameof(DebtorList.Id))]
        public int? DebtorId { get; set; }
    }
}
