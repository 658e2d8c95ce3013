using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Requests multiple material company access associated with a specific material.
	/// </summary>
	[Route("/material/companyaccesses/", Verbs = "GET")]
	public class MaterialCompanyAccessRequest : IReturn<List<MaterialCompany>>
	{
		/// <summary>
		/// The ID of the material associated with the company accesses.
		/// </summary>
		[ApiMember(Name = "MaterialId", Description = "Loads the company access for a specific material.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int MaterialId { get; set; }
	}
}
