using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents
{
	/// <summary>
	/// Stored document entry with a provider id, a unique id, a name and a string property map.
	/// </summary>
	public interface IEntry
	{
		int ProviderId { get; set; }
		string UniqueId { get; set; }
		string Name { get; set; }
		Dictionary<string, string> Properties { get; set; }
	}
}
