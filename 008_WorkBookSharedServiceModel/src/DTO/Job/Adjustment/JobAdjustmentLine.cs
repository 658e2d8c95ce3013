/*
 * Holds four shapes of job adjustment data. JobAdjustmentLine is the stored line with a generated
 * Id; JobAdjustmentLineDepartmentVisualization repeats its fields and adds dimension and
 * department ids; JobAdjustmentDepartmentDetailsVisualization gives per-department price, expense,
 * invoicing and profit figures; OpenJobAdjustmentVisualization summarizes an adjustment with its
 * approval state and resource lists. The classes refer to jobs, adjustments and activities through
 * ForeignKeyInformation markers.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Adjustment
{
	public class JobAdjustmentLine
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		
		[ForeignKeyInformation(typeof(Job), "Id")]
		public int JobId { get; set; }
		
		/// <summary>
		/// AdjustmentNumber sits beside the nullable JobAdjustmentId, so a line can carry a number
		/// while JobAdjustmentId is null.
		/// </summary>
		public int AdjustmentNumber { get; set; }

		[ForeignKeyInformation(typeof(JobAdjustment), "Id")]
		public int? JobAdjustmentId { get; set; }
		/// <summary>
		/// CompletionRate is required, while the amounts below are nullable, so a line may carry
		/// only some of them.
		/// </summary>
		public decimal CompletionRate { get; set; }
		public decimal? Hours { get; set; }
		public decimal? ExtraDiscount { get; set; }
		public decimal? Material { get; set; }
		public decimal? PurchaseCost { get; set; }
		public decimal? PurchaseSale { get; set; }
		public int PriceId { get; set; }
		public int PriceLineId { get; set; }
		public int? PhaseNumber { get; set; }
		public string PhaseName { get; set; }

		[ForeignKeyInformation(typeof(Activity), "Id")]
		public int ActivityId { get; set; }

		/// <summary>
		/// Description reads and writes column ActivityText.
		/// </summary>
		[Alias("ActivityText")]
		public string Description { get; set; }

		/// <summary>
		/// Set by 074's adjustment line delete (JobAdjustmentService.4), which flags the lines instead of removing them.
		/// </summary>
		public bool? IsDeleted { get; set; }
	}

	/// <summary>
	/// Has the same fields as JobAdjustmentLine, but Id is not generated here, so rows take their
	/// id from the query that fills them.
	/// </summary>
	public class JobAdjustmentLineDepartmentVisualization
	{
		[PrimaryKey]
		public int Id { get; set; }
		
		[ForeignKeyInformation(typeof(Job), "Id")]
		public int JobId { get; set; }
		
		public int AdjustmentNumber { get; set; }

		[ForeignKeyInformation(typeof(JobAdjustment), "Id")]
		public int? JobAdjustmentId { get; set; }
		public decimal CompletionRate { get; set; }
		public decimal? Hours { get; set; }
		public decimal? ExtraDiscount { get; set; }
		public decimal? Material { get; set; }
		public decimal? PurchaseCost { get; set; }
		public decimal? PurchaseSale { get; set; }
		public int PriceId { get; set; }
		public int PriceLineId { get; set; }
		public int? PhaseNumber { get; set; }
		public string PhaseName { get; set; }

		[ForeignKeyInformation(typeof(Activity), "Id")]
		public int ActivityId { get; set; }

		[Alias("ActivityText")]
		public string Description { get; set; }

		/// <summary>
		/// The three ids below are nullable, so a line may have no dimension detail or department.
		/// </summary>
		[ForeignKeyInformation(typeof(DimensionDetail), "Id")]
		public int? DimensionDetailId { get; set; }
		public int? EmployeeDepartmentId { get; set; } 
		public int? JobCompanyDepartmentId { get; set; } 
	}

	public class JobAdjustmentDepartmentDetailsVisualization
	{
		/// <summary>
		/// Id is read from column RecordId.
		/// </summary>
		[Alias("RecordId")]
		[PrimaryKey]
		public int Id { get; set; }
		
		[ForeignKeyInformation(typeof(Job), "Id")]
		public int JobId { get; set; }
		public int ExpenseType { get; set; }

		[ForeignKeyInformation(typeof(Core.Department), "Id")]
		public int? DepartmentId { get; set; }
		public decimal? Price { get; set; }
		public decimal? Expense { get; set; }

		/// <summary>
		/// Property PreviousAdjustment maps to column PreviouslyAdjustment and Unbilled maps to
		/// UnBilled, so these names differ from the columns.
		/// </summary>
		[Alias("PreviouslyAdjustment")]
		public decimal? PreviousAdjustment { get; set; }

		public decimal? PreviouslyPartialInvoiced { get; set; }

		public decimal? ExpendituresPartiallyInvoiced { get; set; }
		public decimal? Invoiced { get; set; }
		public decimal? ActualPL { get; set; }
		public decimal? NewPL { get; set; }
		public decimal? NewAdjustment { get; set; }
		public decimal? CompletionRate { get; set; }
		public decimal? AcknowledgedInvoiced { get; set; }

		[Alias("UnBilled")]
		public decimal? Unbilled { get; set; }
		public int? CurrencyId { get; set; }
		public string CurrencyCode { get; set; }
		public int? SortIndex { get; set; }
	}

	public class OpenJobAdjustmentVisualization
	{
		/// <summary>
		/// Both resource id lists start empty, so a newly built object can be read without null
		/// checks, though a setter can still replace them with null.
		/// </summary>
		public OpenJobAdjustmentVisualization()
		{
			HaveApprovedResourceIds = new List<int>();
			MissingApprovalResourceIds = new List<int>();
		}

		public int Id { get; set; }
		
		[ForeignKeyInformation(typeof(Job), "Id")]
		public int JobId { get; set; }
		public DateTime Date { get; set; }
		public decimal? Total { get; set; }
		public string Comment { get; set; }
		public int? CreateResourceId { get; set; }
		/// <summary>
		/// ApprovalStatus is a plain number, while the approval or rejection resource, comment and
		/// date below are nullable and may be empty.
		/// </summary>
		public int ApprovalStatus { get; set; }
		public int? ApprovalRejectResourceId { get; set; }
		public string ApprovalRejectComment { get; set; }
		public DateTime? ApprovalRejectDate { get; set; }
		public int JournalNumber { get; set; }
		public int CurrencyId { get; set; }

		[ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

		public List<int> HaveApprovedResourceIds { get; set; }

		public List<int> MissingApprovalResourceIds { get; set; }
	}
}
