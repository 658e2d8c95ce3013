/*
 * Maps a price quote's totals row, where OrmLite binds each property to a short column name
 * through Alias, for example AmountNet reads AmtNet. The amounts are nullable decimals, so a
 * missing total stays null rather than becoming zero. The date, status, currency id and block flag
 * are required values.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using DataAnnotations = ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
	public class JobPriceAmount
	{

        [DataAnnotations.Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id", "", 0)]
        public int JobId { get; set; }
        [DataAnnotations.PrimaryKey]
		[DataAnnotations.Alias("PriceId")]
		public int Id { get; set; }
        [DataAnnotations.Alias("PriceDate")]
        public DateTime Date { get; set; }
        [DataAnnotations.Alias("Stat")]
        public int Status { get; set; }
        [DataAnnotations.Alias("AmtNet")]
        public decimal? AmountNet { get; set; }
        [DataAnnotations.Alias("AmtGrs")]
        public decimal? AmountGross { get; set; }
        [DataAnnotations.Alias("AmtGP")]
        public decimal? AmountGrossProfit { get; set; }
        /// <summary>
        /// The Probability totals are stored as their own columns next to the plain gross and gross
        /// profit totals, and nothing here derives one from the other.
        /// </summary>
        [DataAnnotations.Alias("AmtGrsProbability")]
        public decimal? AmountGrossProbability { get; set; }
        [DataAnnotations.Alias("AmtGPProbability")]
        public decimal? AmountGrossProfitProbability { get; set; }
        [DataAnnotations.Alias("AmtGPprc")]
        public decimal? AmountGrossProfitPercent { get; set; }
        [DataAnnotations.Alias("AmtCM")]
        public decimal? AmountCM { get; set; }
        [DataAnnotations.Alias("AmtCMprc")]
        public decimal? AmountCMPercent { get; set; }
        [DataAnnotations.Alias("AmtCR")]
        public decimal? AmountCR { get; set; }
        [DataAnnotations.Alias("AmtRegu")]
        public decimal? AmountRegular { get; set; }
        [DataAnnotations.PrimaryKey]
        [DataAnnotations.Alias("CustId")]
        public int ClientId { get; set; }
        [DataAnnotations.Alias("CustAccountableEmpId")]
        public int? ClientAccountableEmployeeId { get; set; }
        /// <summary>
        /// Read from the BlockIfDeviation column; the type only carries the flag and applies no
        /// check itself.
        /// </summary>
        [DataAnnotations.Alias("BlockIfDeviation")]
        public bool Block { get; set; }
        [DataAnnotations.Alias("AmtNetCurr")]
        public decimal? AmountNetCurrency { get; set; }
        [DataAnnotations.Alias("AmtGrsCurr")]
        public decimal? AmountGrossCurrency { get; set; }
        [DataAnnotations.Alias("ExtraSaleCurr")]
        public decimal? ExtraSaleCurrency { get; set; }
        /// <summary>
        /// A non-nullable int, so an unset currency maps as 0 rather than null.
        /// </summary>
        [DataAnnotations.Alias("CurrencyID")]
        public int CurrencyId { get; set; }

    }
}
