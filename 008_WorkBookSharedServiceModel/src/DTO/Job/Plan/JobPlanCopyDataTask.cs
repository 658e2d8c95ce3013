/*
 * OrmLite row model for per-user task entries. Its key is the auto-incremented RecordId column,
 * and each row records a phase and task by number and name, an AddTask flag, and optional original
 * and new task ids.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Plan
{
	[System.Obsolete("DELETE THIS")]
	public class JobPlanCopyDataTask
	{
		[DataAnnotations.PrimaryKey]
		[DataAnnotations.AutoIncrement]
		[DataAnnotations.Alias("RecordId")]
		public int Id { get; set; }
		public int UserId { get; set; }
		public bool AddTask { get; set; }
		public int? TaskId { get; set; }
		/// <summary>
		/// Alias binds PhaseNumber to the PhsNo column, and the aliases below do the same for the
		/// task number and names, so any raw SQL must use the short column names.
		/// </summary>
		[DataAnnotations.Alias("PhsNo")]
		public int? PhaseNumber { get; set; }
		[DataAnnotations.Alias("PhsName")]
		public string PhaseName { get; set; }
		[DataAnnotations.Alias("TNo")]
		public int? TaskNumber { get; set; }
		[DataAnnotations.Alias("TName")]
		public string TaskName { get; set; }
		public int? NewTaskId { get; set; }
	}
}
