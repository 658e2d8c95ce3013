/*
 * Maps one row of the JobIcSettle table, which records how a job's amounts are split between an
 * owner company and a vendor company. It holds share, calculation, minimum, maximum, posting, time
 * and material amounts, most in a base and a Curr variant, plus journal and voucher numbers on
 * both sides and the currency rate and date. The share is stored as a fraction from 0 to 1 and
 * exposed to callers as a percentage through a computed property.
 */
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("JobIcSettle")]
    public class JobInterCompanySettlement
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        [Alias("OwnerCompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        public int OwnerCompanyId { get; set; }

        [Alias("VendorCompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        public int VendorCompanyId { get; set; }

        [Alias("ShareAmt")]
        public decimal? ShareAmount { get; set; }

        /// <summary>
        /// The stored fraction is left out of data-contract serialization, so serialized output
        /// carries the percentage from CompanyShare instead. The ORM still reads and writes the
        /// fraction through the CompShare column.
        /// </summary>
        [IgnoreDataMember]
        [Alias("CompShare")]
        public decimal? CompanyShareZeroToOne { get; set; }

        /// <summary>
        /// CompanyShare is a view over CompanyShareZeroToOne, not a column: setting 25 stores 0.25,
        /// and reading gives 25 again. Null stays null both ways, because lifted decimal arithmetic
        /// yields null.
        /// </summary>
        [Ignore]
        public decimal? CompanyShare
        {
            get
            {
                return (CompanyShareZeroToOne * 100);
            }
            set
            {
                CompanyShareZeroToOne = (value / 100);
            }
        }

        [Alias("CompShareAmt")]
        public decimal? CompanyShareAmount { get; set; }

        [Alias("SettledCompAmt")]
        public decimal? SettledCompanyAmount { get; set; }

        [Alias("CompCalcAmt")]
        public decimal? CompanyCalculationAmount { get; set; }

        [Alias("CompCalcAmtCurr")]
        public decimal? CompanyCalculationAmountCurrency { get; set; }

        [Alias("CompMinAmt")]
        public decimal? CompanyMinimumAmount { get; set; }

        [Alias("CompMaxAmt")]
        public decimal? CompanyMaximumAmount { get; set; }

        [Alias("PostCompAmt")]
        public decimal? PostCompanyAmount { get; set; }

        [Alias("PostCompAmtCurr")]
        public decimal? PostCompanyAmountCurrency { get; set; }

        [Alias("CompMatAmt")]
        public decimal? CompanyMaterialAmount { get; set; }

        public System.DateTime? PostDate { get; set; }

        /// <summary>
        /// Journal numbers are non-nullable ints while voucher numbers are strings, so an unset
        /// journal number reads as 0, not null.
        /// </summary>
        [Alias("OwnerJournNo")]
        public int OwnerJournalNumber { get; set; }

        [Alias("OwnerVouchNo")]
        public string OwnerVoucherNumber { get; set; }

        [Alias("VendorJournNo")]
        public int VendorJournalNumber { get; set; }

        [Alias("VendorVouchNo")]
        public string VendorVoucherNumber { get; set; }

        public decimal? OwnerHours { get; set; }

        public decimal? VendorHours { get; set; }

        public int ProfitShareMethod { get; set; }

        public decimal? ExceededCost { get; set; }

        [Alias("ExceededCostCurr")]
        public decimal? ExceededCostCurrency { get; set; }

        [Alias("ShareAmtCurr")]
        public decimal? ShareAmountCurrency { get; set; }

        [Alias("CompTimeAmt")]
        public decimal? CompanyTimeAmount { get; set; }

        [Alias("CompTimeAmtCurr")]
        public decimal? CompanyTimeAmountCurrency { get; set; }

        [Alias("CompShareCurr")]
        public decimal? CompanyShareCurrency { get; set; }

        [Alias("CompShareAmtCurr")]
        public decimal? CompanyShareAmountCurrency { get; set; }

        [Alias("CompMinAmtCurr")]
        public decimal? CompanyMinimumAmountCurrency { get; set; }

        [Alias("CompMaxAmtCurr")]
        public decimal? CompanyMaximumAmountCurrency { get; set; }

        /// <summary>
        /// CurrencyRate and CurrencyDate sit beside the Curr amounts and the two currency ids.
        /// Nothing in this class converts between base and Curr values, so whoever writes the row
        /// must fill both.
        /// </summary>
        public decimal? CurrencyRate { get; set; }

        public System.DateTime? CurrencyDate { get; set; }

        public int? OwnerCurrencyID { get; set; }

        public int? VendorCurrencyID { get; set; }
    }
}
