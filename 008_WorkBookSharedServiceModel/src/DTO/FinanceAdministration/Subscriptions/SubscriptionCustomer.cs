/*
 * Holds the SubsCust row, which attaches a Subscription to a customer under a company, and an
 * extension method that tests which database a connection points at. SubscriptionCustomer repeats
 * many of the Subscription settings as per-customer columns, covering agreement, notice, invoice
 * interval, indexation, delivery and invoice texts. It adds recipient address, debtor, project,
 * order number, responsible employee and renewal data. The attribute, commission, creditor,
 * dimension, invoice and password-retrieval tables in this folder all refer to it by Id.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Data;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [DatabaseTable(false)]
    public static class SubscriptionCustomerHacks
    {
        public const string DatabaseName = "wbwbs";

        /// <summary>
        /// Returns true only when the connection's current database name equals DatabaseName,
        /// ignoring case under the invariant culture. For example, "WBWBS" gives true and
        /// "wbwbs_test" gives false. A null Database name gives false, but Db itself must not be
        /// null because Db.Database is read directly.
        /// </summary>
        public static bool IsWBSDatabase(this IDbConnection Db)
        {
            return DatabaseName.Equals(Db.Database, StringComparison.InvariantCultureIgnoreCase);
        }
    }

    [Alias("SubsCust")]
    public class SubscriptionCustomer
    {
        /// <summary>
        /// SubsCustId is generated on insert. It is the key that several child tables store in
        /// their own SubsCustId columns.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsCustId")]
        public int Id { get; set; }

        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id", "", 0)]
        public int CustomerId { get; set; }

        [Alias("SubsId")]
        [ForeignKeyInformation(typeof(Subscription), "Id", "", 0)]
        public int SubscriptionId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Number is stored in the SubscriptionNumber column, and SubscriptionCustomerVisualization
        /// exposes it under that same name.
        /// </summary>
        [Alias("SubscriptionNumber")]
        public string Number { get; set; }

        public string SubscriptionKey { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Either date may be null, and this model does not require StartDate to come before
        /// ExpireDate.
        /// </summary>
        [Alias("SubsStartDate")]
        public DateTime? StartDate { get; set; }

        [Alias("SubsExpireDate")]
        public DateTime? ExpireDate { get; set; }


        /// <summary>
        /// AgreementPeriod carries the same wbEnum reference (HeaderId, 527) as
        /// DefaultAgreementPeriod on Subscription, which gives the per-customer value a matching
        /// source.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 527)]
        public int? AgreementPeriod { get; set; }
        public int? NoticePeriodDays { get; set; }


        /// <summary>
        /// InvoiceIntervalType is paired with the bare count InvoiceIntervalNumber below.
        /// InvoiceForward mirrors DefaultInvoiceForward on Subscription.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 527)]
        public int? InvoiceIntervalType { get; set; }
        public int? InvoiceIntervalNumber { get; set; }
        public bool InvoiceForward { get; set; }
        public DateTime? LastInvoiceDate { get; set; }

        [Alias("IndexationYearlyPrc")]
        public decimal? IndexationYearlyPercent { get; set; }
        public DateTime? IndexationLastUpdate { get; set; }



        [ForeignKeyInformation(typeof(SubscriptionDeliveryType), "Id", "", 0)]
        public int? DeliveryMethod { get; set; }
        public string DeliveryComment { get; set; }


        /// <summary>
        /// RecipientAddressSource uses a different wbEnum header (567) from the period fields. The
        /// name and address columns that follow are free text.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 567)]
        public int? RecipientAddressSource { get; set; }

        public string RecipientName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }

        /// <summary>
        /// CountryCd holds a CountryDTO.CountryCode string rather than an Id, which makes it the
        /// only string-keyed reference in this class. Using nameof keeps the reference correct if
        /// that property is renamed.
        /// </summary>
        [Alias("CountryCd")]
        [ForeignKeyInformation(typeof(DTO.Core.CountryDTO), nameof(DTO.Core.CountryDTO.CountryCode), "", 0)]
        public string CountryCode { get; set; }

        [Alias("PostCd")]
        public string PostCode { get; set; }
        public string City { get; set; }

        /// <summary>
        /// DebtorId points at FinancialPartner, the same table SubscriptionCustomerCommissionDetail
        /// stores in its ArpAccId column.
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner), "Id", "", 0)]
        public int? DebtorId { get; set; }

        /// <summary>
        /// Expired is stored as the IsExpired flag, separate from ExpireDate. Neither value is
        /// derived from the other here.
        /// </summary>
        [Alias("IsExpired")]
        public bool Expired { get; set; }

        [ForeignKeyInformation(typeof(DTO.Job.CustomerProject), "Id", "", 0)]
        public int? ProjectId { get; set; }

        public string InvoiceTitle { get; set; }

        public string InvoiceAttContact { get; set; }

        [Alias("InvIntroductoryText1")]
        public string InvoiceIntroductoryText1 { get; set; }

        [Alias("InvIntroductoryText2")]
        public string InvoiceIntroductoryText2 { get; set; }

        [Alias("InvIntroductoryText3")]
        public string InvoiceIntroductoryText3 { get; set; }

        public string JobNameSuffixText { get; set; }

        public DateTime? SubscriptionKeyDate { get; set; }

        [Alias("InvFinalText1")]
        public string InvoiceFinalText1 { get; set; }

        [Alias("InvFinalText2")]
        public string InvoiceFinalText2 { get; set; }

        [Alias("InvFinalText3")]
        public string InvoiceFinalText3 { get; set; }

        [Alias("InvPhaseStart")]
        public string InvoicePhaseStart { get; set; }

        [Alias("InvPhaseSubs")]
        public string InvoicePhaseSubs { get; set; }

        [Alias("InvLineSuffix")]
        public string InvoiceLineSuffix { get; set; }

        [ForeignKeyInformation(typeof(DTO.Job.Invoices.Invoice), "Id", "", 0)]
        public int? TemplateInvoiceId { get; set; }

        [Alias("CustOrderNo")]
        public string CustomerOrderNumber { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id", "", 0)]
        public int? ResponsibleEmployeeId { get; set; }

        public DateTime? RenewalDate { get; set; }

        public bool EnableInvoiceAccrual { get; set; }
    }
}
