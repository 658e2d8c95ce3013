/*
 * Maps the SKATVatReturn table for OrmLite. Each row holds one company's VAT return, with its
 * period, deadlines, reported amounts and payment details. It also holds the ids and times of the
 * GetCalendar, SubmitVat and GetReceipt transactions. No property carries an Alias, so every
 * column shares its property's name. The database assigns Id on insert, and CompanyId is marked as
 * a reference to CompanyModel.Id.
 */
using ServiceStack.DataAnnotations;
using System;
// using WorkBook.FinanceAdministration.BusinessModel.SKAT; (namespace held by no part)
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models.SKAT
{
    [Alias("SKATVatReturn")]
    public class SkatVatReturnModel : IIdentifier
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(CompanyModel), nameof(CompanyModel.Id))]
        public int CompanyId { get; set; }

        public string CompanySeNumber { get; set; }

        public string GetCalendarTransactionId { get; set; }

        public string SubmitVatTransactionId { get; set; }

        public string GetReceiptTransactionId { get; set; }

        public string SubmitVatResponseTransactionId { get; set; }

        /// <summary>
        /// GetCalendarTransactionTime is the only non-nullable transaction time, so it always has a
        /// value (DateTime.MinValue if never set), while the submit and receipt times may stay
        /// null.
        /// </summary>
        public DateTime GetCalendarTransactionTime { get; set; }

        public DateTime? SubmitVatTransactionTime { get; set; }

        public DateTime? GetReceiptTransactionTime { get; set; }

        /// <summary>
        /// Status and FrequencyCode are plain ints with no foreign key or enum annotation.
        /// </summary>
        public int Status { get; set; }

        public int FrequencyCode { get; set; }

        public string DutyCode { get; set; }

        public DateTime? FrequencyRatioValidFrom { get; set; }

        public DateTime? FrequencyRatioValidTo { get; set; }

        public DateTime? PeriodStartDate { get; set; }

        public DateTime? PeriodEndDate { get; set; }

        public DateTime? PaymentDueDate { get; set; }

        public DateTime? DeadlineStartDate { get; set; }

        public DateTime? DeadlineDueDate { get; set; }

        /// <summary>
        /// The amounts and taxes are nullable longs, so they hold whole numbers only; a fraction
        /// cannot be stored, and null marks a field that was not filled in.
        /// </summary>
        public long? OutputVat { get; set; }

        public long? InputVat { get; set; }

        public long? VatOnGoodsPurchase { get; set; }

        public long? VatOnServicesPurchase { get; set; }

        public long? BoxAGoods { get; set; }

        public long? BoxAServices { get; set; }

        public long? BoxBGoodsEUReportedToEuExVat { get; set; }

        public long? BoxBGoodsEUNotReportedToEuExVat { get; set; }

        public long? BoxBServices { get; set; }

        public long? BoxC { get; set; }

        public long? OilAndBottledGasTax { get; set; }

        public long? ElectricityTax { get; set; }

        public long? NaturalAndTownGasTax { get; set; }

        public long? CoalTax { get; set; }

        public long? CO2Tax { get; set; }

        public long? WaterTax { get; set; }

        public long? Total { get; set; }

        public string DeepLink { get; set; }

        public string ReceiptFileName { get; set; }

        public string PaymentNotPaid { get; set; }

        public string OCRCardTypeCode { get; set; }

        public string OCRNumberIdentifier { get; set; }

        public string OCRAccountNumber { get; set; }

        /// <summary>
        /// SubmittedByResourceId and UpdateResourceId carry no foreign key annotation, and both may
        /// be null.
        /// </summary>
        public int? SubmittedByResourceId { get; set; }

        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        public string Advice { get; set; }
    }
}
