namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// The answer of ApplicationElementOverrideRequest. No service of the first commit answers that request or reads
	/// a member of this class, so it has none.
	/// </summary>
	public class ApplicationElementOverrideVisualization
	{
	}
}
