/*
 * Holds one sprint row with a title, start and end dates, and optional ids for the responsible
 * person, team and configuration.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Task {
	public class ScrumSprint {
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public string Title { get; set; }

		public DateTime StartDate { get; set; }

		public DateTime EndDate { get; set; }

		public int? ResponsibleId { get; set; }

		public int? TeamId { get; set; }

		/// <summary>
		/// Tagged as referring to Id of ScrumSprintConfiguration; null leaves the sprint without a
		/// configuration.
		/// </summary>
		[ForeignKeyInformation(typeof(ScrumSprintConfiguration), "Id", "", 0)]
		public int? ScrumSprintConfigurationId { get; set; }
	}
}
