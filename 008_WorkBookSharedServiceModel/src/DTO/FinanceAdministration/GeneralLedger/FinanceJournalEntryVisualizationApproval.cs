/*
 * Describes one approver row of a finance journal entry. ServiceStack Alias attributes map it onto
 * the GetFinJournalEntryApproverList source and its columns.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	[Alias("GetFinJournalEntryApproverList")]
	public class FinanceJournalEntryVisualizationApproval
	{
		[Alias("RecordID")]
		[PrimaryKey]
		public int Id { get; set; }

		[Alias("ResourceID")]
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int? ResourceId { get; set; }

		public string ResourceName { get; set; }

		[Alias("RoleID")]
		public int? RoleId { get; set; }

		[Alias("RoleDescr")]
		public string RoleDescription { get; set; }

		/// <summary>
		/// The alias must match the stored column name exactly as written, IsRequered; a null value
		/// keeps an unset flag distinct from false.
		/// </summary>
		[Alias("IsRequered")]
		public bool? Required { get; set; }

		public DateTime? ApproveDate { get; set; }
		/// <summary>
		/// Approved is the only non-nullable flag here, so it always holds true or false, while
		/// ApproveDate may be null.
		/// </summary>
		public bool Approved { get; set; }

		public int? ApprovedBy { get; set; }
	}
}
