/*
 * Records hours for one resource on one date against a task resource. OrmLite maps the class to
 * the table CapUsedHistory.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Task {

	[Alias("CapUsedHistory")] 
	public class CapacityUsedHistory {

		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public int TaskResourceId { get; set; }

		public int ResourceId { get; set; }

		public DateTime Date { get; set; }

		public decimal Hours { get; set; }

	}
}
