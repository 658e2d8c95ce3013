using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Loads a specific material language.
	/// </summary>
	[Route("/material/language/{Id}", Verbs = "GET")]
	public class MaterialLanguageSingleRequest : IReturn<MaterialLanguage>
	{
		/// <summary>
		/// The ID of the requested material language.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The if of the record you wish to load.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }
	}
}
