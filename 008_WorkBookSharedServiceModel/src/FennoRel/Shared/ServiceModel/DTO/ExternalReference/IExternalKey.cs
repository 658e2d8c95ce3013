namespace WorkBook.Shared.ServiceModel.DTO.ExternalReference
{
	/// <summary>
	/// Contract for any object identified by a single integer Id.
	/// </summary>
	public interface IExternalKey
	{
		int Id { get; set; }
	}
}
