/*
 * Read-only projection of a phase and task pair. It reuses the PhsNo, PhsName, TNo and TName
 * aliases, so OrmLite fills it from those same columns without any key, user or new-task fields.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Plan
{
	public class JobPlanCopyDataTaskVisualization
	{
		public int? TaskId { get; set; }
		[DataAnnotations.Alias("PhsNo")]
		public int? PhaseNumber { get; set; }
		[DataAnnotations.Alias("PhsName")]
		public string PhaseName { get; set; }
		[DataAnnotations.Alias("TNo")]
		public int? TaskNumber { get; set; }
		[DataAnnotations.Alias("TName")]
		public string TaskName { get; set; }

	}
}
