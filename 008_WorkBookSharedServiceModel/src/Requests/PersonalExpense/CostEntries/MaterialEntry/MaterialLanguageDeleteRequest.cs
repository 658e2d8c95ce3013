using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Request for deleting a MaterialLanguage.
	/// </summary>
	[Route("/material/language/", Verbs = "DELETE")]
	public class MaterialLanguageDeleteRequest : IReturnVoid
	{
		/// <summary>
		/// The ID of the record to be deleted.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The if of the record you wish to delete.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }
	}
}
