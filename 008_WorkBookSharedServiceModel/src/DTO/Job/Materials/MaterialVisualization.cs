using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Materials
{
	/// <summary>
	/// A material calculation message with its lines (JobMatCalcMessage); the materials sale sum joins the
	/// message by its Id.
	/// </summary>
	public class MaterialVisualization<T>
	{
		public int Id { get; set; }

		public List<T> Lines { get; set; }
	}
}
