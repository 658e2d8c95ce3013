/*
 * Maps a row of the JobAdjustmentDetails table and is also the ServiceStack request body posted to
 * /jobs/adjustments/detail. Most properties are stored figures taken as read. The one computed
 * value, TruePercentageComplete, is skipped by OrmLite and derives from ExpenditureType, Expense
 * and EAC.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Adjustment
{
	[Alias("JobAdjustmentDetails")]
	[Route("/jobs/adjustments/detail", "POST")]
	public class JobAdjustmentDetails
	{
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecordId")]
		public int Id { get; set; }

		/// <summary>
		/// Optional link to a JobReservation, stored in the JobReservationId column.
		/// </summary>
		[Alias("JobReservationId")]
		[ForeignKeyInformation(typeof(JobReservation), nameof(JobReservation.Id))]
		public int? ReservationId { get; set; }

		[ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
		public int JobId { get; set; }

		public int AdjustmentNumber { get; set; }

		public DateTime? AdjustmentDate { get; set; }

		[ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
		public int? CurrencyId { get; set; }

		public string CurrencyCode { get; set; }

		/// <summary>
		/// Stored as ExpType. Only the value 1 lets TruePercentageComplete produce a number.
		/// </summary>
		[Alias("ExpType")]
		public int ExpenditureType { get; set; }

		[Alias("ExpTypeDescr")]
		public string ExpenditureTypeDescription { get; set; }

		public decimal? Price { get; set; }

		[Alias("Price_50")]
		public decimal? PriceExternal { get; set; }

		public decimal? Expense { get; set; }

		[Alias("ExpensePartInvoiced")]
		public decimal? ExpendituresPartiallyInvoiced { get; set; }

		[Alias("PreviouslyAdjustments")]
		public decimal? PreviousAdjustment { get; set; }

		public decimal? ActualTALRATOR { get; set; }

		public decimal? NewAdjustment { get; set; }

		public decimal? CompletionRate { get; set; }

		public decimal? NewTALRATOR { get; set; }

		/// <summary>
		/// The column spelling differs from the property name; the Alias string must match the
		/// column exactly.
		/// </summary>
		[Alias("PreviouslyPartielInvoiced")]
		public decimal? PreviouslyPartialInvoiced { get; set; }

		public decimal? Invoiced { get; set; }

		public decimal? Unbilled { get; set; }

		[Alias("Recognised_invoiced")]
		public decimal? AcknowledgedInvoiced { get; set; }

		public decimal? ManualPreviouslyAdjustments { get; set; }

		public decimal? AdjustmentPercent { get; set; }

		public int? SortIndex { get; set; }

		public string AdjustmentComment { get; set; }

		public int? JobAdjustmentMethod { get; set; }

		public decimal? ActualPL { get; set; }

		public decimal? NewPL { get; set; }

		/// <summary>
		/// Ignore keeps this out of reads and writes. With ExpenditureType 1, Expense 250 and EAC
		/// 1000 it gives 0.25. Any other type, or an EAC of exactly 0, gives null. A null Expense
		/// or EAC also gives null, because the comparison with 0 is false for null and lifted
		/// decimal division yields null.
		/// </summary>
		[Ignore]
		public decimal? TruePercentageComplete => ExpenditureType != 1 || EAC == 0
			? default
			: Expense / EAC;

		public decimal? EAC { get; set; }
	}
}
