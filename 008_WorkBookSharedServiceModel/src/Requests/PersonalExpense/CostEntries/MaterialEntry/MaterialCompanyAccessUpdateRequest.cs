using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Generic update request of MaterialCompany, used to patch DTO, see https://github.com/ServiceStack/ServiceStack/wiki/New-Api.
	/// </summary>
	[Route("/material/companyaccess/", Verbs="PATCH")]
	public class MaterialCompanyAccessUpdateRequest : IReturn<MaterialCompany>
	{
		/// <summary>
		/// A dictionary of properties to patch.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}
}
