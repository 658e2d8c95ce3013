/*
 * Stores a named sprint configuration with a Default flag, under an auto-increment integer key.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Task {
	public class ScrumSprintConfiguration {
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public string Name { get; set; }

		public bool Default { get; set; }
	}
}
