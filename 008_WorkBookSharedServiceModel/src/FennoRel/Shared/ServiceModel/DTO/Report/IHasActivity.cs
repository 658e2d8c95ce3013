namespace WorkBook.Shared.ServiceModel.DTO.Report
{
	/// <summary>
	/// Contract for rows that carry an activity id together with its text.
	/// </summary>
	public interface IHasActivity
	{
		int ActivityId { get; set; }
		string ActivityText { get; set; }
	}
}
