namespace WorkBook.Shared.ServiceModel.DTO.Job.Materials
{
	/// <summary>
	/// A line of a material calculation message (MaterialVisualization&lt;MaterialLine&gt;).
	/// </summary>
	public class MaterialLine
	{
		public int Id { get; set; }
	}
}
