using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.ExternalReference
{
	/// <summary>
	/// Filters by lists of external key strings and setup names.
	/// </summary>
	public interface IExternalReferenceFilter
	{
		List<string> ExternalKeys { get; set; }
		List<string> SetupNames { get; set; }
	}
}
