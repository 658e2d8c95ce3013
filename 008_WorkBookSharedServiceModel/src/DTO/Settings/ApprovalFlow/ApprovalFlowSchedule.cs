/*
 * Stores one approval flow schedule, a table row that is also the body of a PUT that adds a
 * schedule. For an optional company and an approval type, it keeps the execute level, the interval
 * and an email flag. It also keeps the next and last execution times and the last error number and
 * message.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow
{
	[Route("/settings/approvalflowschedule", "PUT", Summary = "Add a new approval flow schedule")]
	[Alias("ApprovalFlowSchedule")]
	public class ApprovalFlowSchedule
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		[Alias("CompId"), ForeignKeyInformation(typeof(Core.Company), "Id", "", (int)wbEnums.Foreign_Keys.Company)]
		public int? CompanyId { get; set; }

		public int ApprovalTypeId { get; set; }

		public int ExecuteLevel { get; set; }

		public int ExecuteInterval { get; set; }

		public bool SendEmailNotification { get; set; }

		public DateTime? NextExecution { get; set; }
		public DateTime? LastExecution { get; set; }


		/// <summary>
		/// Nullable, so null here means no error has been recorded on the row.
		/// </summary>
		public int? ErrorNumber { get; set; }

		public string ErrorMessage { get; set; }
	}
}
