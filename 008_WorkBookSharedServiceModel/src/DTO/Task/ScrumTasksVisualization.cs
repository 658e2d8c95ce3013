/*
 * Pairs an integer id with a count of tasks.
 */
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Shared.ServiceModel.DTO.Task {
	public class ScrumTasksVisualization {
		public int Id { get; set; }

		public int TaskCount { get; set; }
	}
}
