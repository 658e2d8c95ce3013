/*
 * Links one sprint configuration to one task progress status in each row. Both ids are required
 * and tagged as referring to each table's Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Task {
	public class ScrumSprintConfigurationStatus {
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		[ForeignKeyInformation(typeof(ScrumSprintConfiguration),"Id", "", 0)]
		public int ScrumSprintConfigurationId { get; set; }

		[ForeignKeyInformation(typeof(TaskProgressStatus), "Id", "", 0)]
		public int TaskProgressStatusId { get; set; }

	}
}
