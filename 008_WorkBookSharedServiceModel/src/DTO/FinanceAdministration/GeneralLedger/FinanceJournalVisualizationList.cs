/*
 * Holds one row of a finance journal list for display, read from the FinJournalList source.
 * ServiceStack Alias attributes map its short column names, such as JournNo, GenDate and
 * GenRessNavn, onto longer property names.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	[Alias("FinJournalList")]
	public class FinanceJournalVisualizationList
	{
		/// <summary>
		/// JournalId is the primary key of this row, while HeaderId carries the separate JournHdrId
		/// value.
		/// </summary>
		[PrimaryKey] [Alias("JournalId")] public int Id { get; set; }

		[Alias("JournHdrId")] public int HeaderId { get; set; }

		[ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
		[Alias("CompId")]
		public int CompanyId { get; set; }

		[Alias("JournNo")] public int JournalNumber { get; set; }
		[Alias("GenDate")] public DateTime GenenerationDate { get; set; }

		/// <summary>
		/// Unlike the required GenDate, TransferDate is nullable, so rows without a transfer date
		/// still load.
		/// </summary>
		public DateTime? TransferDate { get; set; }

		[Alias("IsBooked")] public bool Booked { get; set; }
		[Alias("IsCancelled")] public bool Cancelled { get; set; }
		[Alias("JournName")] public string JournalName { get; set; }
		[Alias("GenRessNavn")] public string GenenerationResourceName { get; set; }
		[Alias("TransRessNavn")] public string TransferredResourceName { get; set; }
		[Alias("IsAutomatic")] public bool Automatic { get; set; }
		[Alias("GenUser")] public int CreatedResource { get; set; }

		public int SourceType { get; set; }
		[Alias("SourceDescr")] public string SourceDescription { get; set; }

		/// <summary>
		/// ApprovalStatus may be null, and its readable text comes alongside in
		/// ApprovalStatusDescription.
		/// </summary>
		public int? ApprovalStatus { get; set; }

		[Alias("ApprovalStatusDescr")] public string ApprovalStatusDescription { get; set; }

		public string StatusIcon { get; set; }
		public string Description { get; set; }
		public bool Favorite { get; set; }
	}
}
