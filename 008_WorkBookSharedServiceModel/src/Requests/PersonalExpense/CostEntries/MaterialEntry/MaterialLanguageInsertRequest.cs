using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Insert request for an new Material Language.
	/// </summary>
	[Route("/material/language/", Verbs = "PUT")]
	public class MaterialLanguageInsertRequest : IReturn<MaterialLanguage>
	{
		/// <summary>
		/// Id of the material.
		/// </summary>
		[ApiMember(Name = "MaterialId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int MaterialId { get; set; }
		/// <summary>
		/// Id of the Language Code.
		/// </summary>
		[ApiMember(Name = "LanguageCodeId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int LanguageCodeId { get; set; }
	}
}
