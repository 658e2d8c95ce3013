using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Requests multiple material languages associated with a specific material.
	/// </summary>
	[Route("/material/languages/", Verbs = "GET")]
	public class MaterialLanguagesRequest : IReturn<List<MaterialLanguage>>
	{
		/// <summary>
		/// The ID of the material to load translation for.
		/// </summary>
		[ApiMember(Name = "MaterialId", Description = "Load the translations for a specific material.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int MaterialId { get; set; }
	}
}
