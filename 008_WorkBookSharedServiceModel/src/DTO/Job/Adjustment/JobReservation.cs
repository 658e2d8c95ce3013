/*
 * Maps table JobReservation: one row per job, with its date and journal number, with columns ID,
 * JobID, ResvDate and JournNo aliased. Id comes from the database, and JobAdjustmentCurrency rows
 * refer to it.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Adjustment
{
	/// <summary>
	/// Finalized Adjustment
	/// </summary>
	[Alias("JobReservation")]
	public class JobReservation
	{
		[PrimaryKey]
		[AutoIncrement]
		[Alias("ID")]
		public int Id { get; set; }
		
		[Alias("JobID")]
		[ForeignKeyInformation(typeof(Job), "Id")]
		public int JobId { get; set; }

		[Alias("ResvDate")]
		public DateTime ReservationDate { get; set; }
		
		[Alias("JournNo")]
		public int JournalNumber { get; set; }
	}
}
