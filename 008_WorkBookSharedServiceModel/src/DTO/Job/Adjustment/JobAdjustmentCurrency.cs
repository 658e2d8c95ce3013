/*
 * Maps table JobReservationCurrency: per adjustment and currency, it holds the rate data and the
 * adjusted time, material, external expense, net expense and extra discount amounts, together with
 * the date and resource of the last update.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Adjustment
{
	/// <summary>
	/// New Journal/Un-finalized Adjustment
	/// </summary>
	[Alias("JobReservationCurrency")]
	public class JobAdjustmentCurrency
	{
		/// <summary>
		/// Id and CurrencyId are both marked as key, and Id points at JobReservation.Id, so one
		/// adjustment can hold one row per currency.
		/// </summary>
		[PrimaryKey]
		[Alias("ID")]
		[ForeignKeyInformation(typeof(JobReservation), "Id")]
		public int Id { get; set; }
		
		[PrimaryKey]
		[ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
		public int CurrencyId { get; set; }

		public DateTime? CurrencyDate { get; set; }
		public decimal? CurrencyRate { get; set; }
		public decimal? CurrencyFactor { get; set; }
		
		[Alias("ResvTime")]
		public decimal? AdjustmentTime { get; set; }

		[Alias("ResvMat")]
		public decimal? AdjustmentMaterial { get; set; }
		
		[Alias("ResvExtExp")]
		public decimal? AdjustmentExternalExpenses { get; set; }

		[Alias("ResvExtExpNet")]
		public decimal? AdjustmentExternalExpensesNet { get; set; }

		[Alias("ResvExtraDiscount")]
		public decimal? AdjustmentExtraDiscount { get; set; }

		public DateTime? UpdateDate { get; set; }

		[ForeignKeyInformation(typeof(Resource), "Id")]
		public int? UpdateRecourceId { get; set; }
	}
}
