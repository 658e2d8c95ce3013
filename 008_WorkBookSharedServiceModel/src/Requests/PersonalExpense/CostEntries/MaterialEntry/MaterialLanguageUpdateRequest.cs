using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Generic update request of MaterialLanguage, used to patch DTO, see https://github.com/ServiceStack/ServiceStack/wiki/New-Api.
	/// </summary>
	[Route("/material/language/", Verbs="PATCH")]
	public class MaterialLanguageUpdateRequest : IReturn<MaterialLanguage>
	{
		/// <summary>
		/// A dictionary of properties to patch.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}
}
