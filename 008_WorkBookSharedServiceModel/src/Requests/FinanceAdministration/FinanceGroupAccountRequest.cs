using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to retrieve a FinanceAccountGroup
	/// </summary>
    [Route("/finance/group/account/{Id}")]
    public class FinanceGroupAccountRequest : IReturn<FinanceAccountGroup>
    {
		/// <summary>
		/// The Id we wish to load
		/// </summary>
        [ApiMember(Name = "Id", 
            Description = "Finance group account Id", 
            IsRequired = false,
            DataType = "integer", 
            Format = "int32", 
            ParameterType = "Path")]
        public int Id { get; set; }
    }
}
