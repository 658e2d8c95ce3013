using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Insert request for an new Material Company.
	/// </summary>
	[Route("/material/companyaccess/", Verbs = "PUT")]
	public class MaterialCompanyAccessInsertRequest : IReturn<MaterialCompany>
	{
		/// <summary>
		/// Id of the material.
		/// </summary>
		[ApiMember(Name = "MaterialId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int MaterialId { get; set; }
		/// <summary>
		/// Id of the company.
		/// </summary>
		[ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int CompanyId { get; set; }
	}
}
