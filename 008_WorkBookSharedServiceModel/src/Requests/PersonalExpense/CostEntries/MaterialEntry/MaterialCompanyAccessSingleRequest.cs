using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Loads a specific company access.
	/// </summary>
	[Route("/material/companyaccess/{Id}", Verbs = "GET")]
	public class MaterialCompanyAccessSingleRequest : IReturn<MaterialCompany>
	{
		/// <summary>
		/// The ID of the requested company access.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The if of the record you wish to load.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }
	}
}
