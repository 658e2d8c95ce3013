/*
 * Contract for a type that exposes a settable list of external key strings.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.ExternalReference
{
	public interface IExternalReferenceKeyFilter
	{
		List<string> ExternalKeys { get; set; }
	}
}
