namespace WorkBook.Shared.ServiceModel.Persistence
{
	/// <summary>
	/// The shape every table row with an integer key has in common: its Id. DTOs name its Id
	/// (nameof(BasicIdentifierTableDTO.Id)) as the key column that a foreign key refers to.
	/// </summary>
	public class BasicIdentifierTableDTO
	{
		public int Id { get; set; }
	}
}
