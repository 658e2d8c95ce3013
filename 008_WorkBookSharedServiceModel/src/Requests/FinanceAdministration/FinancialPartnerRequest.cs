using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to retrieve
	/// </summary>
	[Route("/finance/financialpartner/{Id}")]
	public class FinancialPartnerRequest : IReturn<FinancialPartner>
	{
		/// <summary>
		/// The Id we wish to load
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "The Id you wish to load.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int? Id { get; set; }
	}
}
