/*
 * Maps the Subs table, which holds one subscription's own settings: company, currency, price
 * period, fees, the Default-prefixed agreement, notice, invoicing, indexation and delivery values,
 * references to department, job type and template invoice, and the invoice texts. Alias attributes
 * bind short or abbreviated column names such as SubsId, CompId and InvFinalText1 to readable
 * property names. LINQ queries use the property names, while raw SQL must use the aliases.
 * Nullable properties mirror columns that may hold no value.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Alias("Subs")]
    public class Subscription : ShouldSerializeFields
    {
        /// <summary>
        /// SubsId is generated by the database on insert. SubscriptionAttribute and
        /// SubscriptionCustomer both point back to it through their own SubsId columns.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsId")]
        public int Id { get; set; }

        public string Title { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int CompanyId { get; set; }

        /// <summary>
        /// PricePeriod, DefaultAgreementPeriod, DefaultInvoiceIntervalType and DeliveryFrequence
        /// all carry the same wbEnum reference, HeaderId with 527, and SubscriptionCustomer repeats
        /// it on its matching fields.
        /// </summary>
        [Alias("SubsPricePeriod")]
        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 527)]
        public int? PricePeriod { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int? CurrencyId { get; set; }

        public decimal? AdministrationChangeFee { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 527)]
        public int? DefaultAgreementPeriod { get; set; }

        public int? DefaultNoticePeriodDays { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 527)]
        public int? DefaultInvoiceIntervalType { get; set; }

        /// <summary>
        /// DefaultInvoiceIntervalNumber is a bare count paired with DefaultInvoiceIntervalType. It
        /// has no enum link of its own.
        /// </summary>
        public int? DefaultInvoiceIntervalNumber { get; set; }

        public bool DefaultInvoiceForward { get; set; }

        public decimal? DefaultIndexationYearlyPrc { get; set; }

        public DateTime? IndexationLastUpdate { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", "", 527)]
        public int? DeliveryFrequence { get; set; }

        /// <summary>
        /// This value is stored as text in DeliveryFrequenceNum, unlike the integer interval and
        /// notice counts.
        /// </summary>
        [Alias("DeliveryFrequenceNum")]
        public string DeliveryFrequenceNumber { get; set; }

        /// <summary>
        /// Here the property and the column differ in name: the SubscriptionSeq column holds the Id
        /// of a SubscriptionSequence row.
        /// </summary>
        [Alias("SubscriptionSeq")]
        [ForeignKeyInformation(typeof(SubscriptionSequence), "Id", "", 0)]
        public int? SubscriptionSequence { get; set; }

        [ForeignKeyInformation(typeof(SubscriptionDeliveryType), "Id", "", 0)]
        public int? DefaultDeliveryMethod { get; set; }

        [ForeignKeyInformation(typeof(Department), "Id", "", 0)]
        public int? DepartmentId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Settings.Job.JobType), "Id", "", 0)]
        public int? JobTypeId { get; set; }

        /// <summary>
        /// ProductId has no foreign key information, unlike the neighbouring Id references.
        /// </summary>
        public int? ProductId { get; set; }

        public string InvoiceTitle { get; set; }

        public string InvIntroductoryText1 { get; set; }

        public string InvIntroductoryText2 { get; set; }

        public string InvIntroductoryText3 { get; set; }

        public string JobNameText { get; set; }

        /// <summary>
        /// The final texts and the phase and line-suffix fields are aliased to Inv-prefixed
        /// columns. InvIntroductoryText1-3 above use their column names as property names, while
        /// SubscriptionCustomer renames those same columns to InvoiceIntroductoryText1-3.
        /// </summary>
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

        public bool CustomProcedureRequired { get; set; }
    }
}
