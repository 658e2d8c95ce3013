/*
 * Maps rows of JobICView, an inter-company record for a job that links an owner company and a
 * vendor company. It holds profit-share, time, material and posting amounts. The columns match
 * InterCompanyCalculationJobVisualization, which reads ICCalcJob, but here the vendor journal
 * number is named VendorJournalNumber. Almost every amount has a twin ending in Currency whose
 * column ends in Curr, beside currency ids, a rate and its date. Nothing in the class links the
 * two values of a pair.
 */
using System;

using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Core.Companies; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// With no DatabaseTable attribute, the Alias alone sets JobICView as the name OrmLite reads
    /// from.
    /// </summary>
    [Alias("JobICView")]
    public class JobInterCompanyVisualization
    {
        /// <summary>
        /// RecId is the key column. With AutoIncrement, OrmLite omits it on insert and the database
        /// assigns it.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        /// <summary>
        /// OwnerCompanyId and VendorCompanyId are non-nullable, so every instance names both sides
        /// of the inter-company pair, defaulting to 0 if unset.
        /// </summary>
        [Alias("OwnerCompId")]
        public int OwnerCompanyId { get; set; }

        [Alias("VendorCompId")]
        public int VendorCompanyId { get; set; }

        /// <summary>
        /// The method codes are nullable ints; null means no method was stored for that kind of
        /// expense.
        /// </summary>
        public int? ProfitShareMethod { get; set; }

        public int? ExternalExpenseMethod { get; set; }

        public int? MaterialExpenseMethod { get; set; }

        public decimal? Revenue { get; set; }

        [Alias("VouchNet")]
        public decimal? VoucherNetto { get; set; }

        [Alias("ShareAmt")]
        public decimal? ShareAmount { get; set; }

        [Alias("TotalTimeAmt")]
        public decimal? TotalTimeAmount { get; set; }

        [Alias("CompTimeAmt")]
        public decimal? CompanyTimeAmount { get; set; }

        [Alias("CompMatAmt")]
        public decimal? CompanyMaterialAmount { get; set; }

        [Alias("CompShare")]
        public decimal? CompanyShare { get; set; }

        [Alias("CompShareAmt")]
        public decimal? CompanyShareAmount { get; set; }

        [Alias("SettledCompAmt")]
        public decimal? SettledCompanyAmount { get; set; }

        [Alias("CompCalcAmt")]
        public decimal? CompanyCalculationAmount { get; set; }

        /// <summary>
        /// CompanyMinimumAmount and CompanyMaximumAmount are stored as given. Nothing here clamps
        /// CompanyCalculationAmount between them, so any such limit is applied before the row is
        /// written.
        /// </summary>
        [Alias("CompMinAmt")]
        public decimal? CompanyMinimumAmount { get; set; }

        [Alias("CompMaxAmt")]
        public decimal? CompanyMaximumAmount { get; set; }

        [Alias("PostCompAmt")]
        public decimal? PostCompanyAmount { get; set; }

        /// <summary>
        /// PostDate is nullable while the journal numbers below are plain ints, so an instance can
        /// hold a journal number of 0 with no date.
        /// </summary>
        public DateTime? PostDate { get; set; }

        [Alias("OwnerJournNo")]
        public int OwnerJournalNumber { get; set; }

        [Alias("OwnerVouchNo")]
        public string OwnerVoucherNumber { get; set; }

        public int? OwnerJournalEntryId { get; set; }

        /// <summary>
        /// VendorJournalNumber shares the VendorJournNo column with
        /// InterCompanyCalculationJobVisualization.VendorJournerNumber.
        /// </summary>
        [Alias("VendorJournNo")]
        public int VendorJournalNumber { get; set; }

        [Alias("VendorVouchNo")]
        public string VendorVoucherNumber { get; set; }

        public int? VendorJournalEntryId { get; set; }

        public decimal? OwnerHours { get; set; }

        public decimal? VendorHours { get; set; }

        [Alias("OwnerCurrencyID")]
        public int? OwnerCurrencyId { get; set; }

        [Alias("VendorCurrencyID")]
        public int? VendorCurrencyId { get; set; }

        /// <summary>
        /// CurrencyRate and CurrencyDate are only stored. No property multiplies an amount by the
        /// rate to fill its Currency twin.
        /// </summary>
        public decimal? CurrencyRate { get; set; }

        public DateTime? CurrencyDate { get; set; }

        [Alias("RevenueCurr")]
        public decimal? RevenueCurrency { get; set; }

        [Alias("VouchNetCurr")]
        public decimal? VoucherNettoCurrency { get; set; }

        [Alias("ShareAmtCurr")]
        public decimal? ShareAmountCurrency { get; set; }

        [Alias("TotalTimeAmtCurr")]
        public decimal? TotalTimeAmountCurrency { get; set; }

        [Alias("CompTimeAmtCurr")]
        public decimal? CompanyTimeAmountCurrency { get; set; }

        [Alias("CompMatAmtCurr")]
        public decimal? CompanyMaterialAmountCurrency { get; set; }

        [Alias("CompShareCurr")]
        public decimal? CompanyShareCurrency { get; set; }

        [Alias("CompShareAmtCurr")]
        public decimal? CompanyShareAmountCurrency { get; set; }

        [Alias("SettledCompAmtCurr")]
        public decimal? SettledCompanyAmountCurrency { get; set; }

        [Alias("CompCalcAmtCurr")]
        public decimal? CompanyCalculationAmountCurrency { get; set; }

        [Alias("CompMinAmtCurr")]
        public decimal? CompanyMinimumAmountCurrency { get; set; }

        [Alias("CompMaxAmtCurr")]
        public decimal? CompanyMaximumAmountCurrency { get; set; }

        [Alias("PostCompAmtCurr")]
        public decimal? PostCompanyAmountCurrency { get; set; }

        /// <summary>
        /// VendorCompany is a text column next to the numeric VendorCompanyId, and the class does
        /// not check that the two agree.
        /// </summary>
        [Alias("VendorComp")]
        public string VendorCompany { get; set; }
    }
}
