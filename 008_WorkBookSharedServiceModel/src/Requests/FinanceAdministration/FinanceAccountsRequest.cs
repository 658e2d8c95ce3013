using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Gets all finance accounts that match the supplied filter parameters.
	/// </summary>
	[OpenApiExport]
	[Route(path: "/finance/accounts",
		Summary = "Get all finance accounts.",
		Verbs = HttpMethods.Get)]
	public class FinanceAccountsRequest : FinanceAccountBaseRequest, IReturn<List<FinanceAccount>>
	{
	}

	/// <summary>
	/// Gets all finance accounts that match the supplied filter parameters.
	/// </summary>
	[OpenApiExport]
	[Route(path: "/finance/accounts/contextual",
		Summary = "Get contextual finance accounts based on query context.",
		Verbs = HttpMethods.Get)]
	public class ContextualFinanceAccountsRequest : FinanceAccountBaseRequest, IReturn<List<FinanceAccount>>
	{
		/// <summary>
		/// The context in which to request finance accounts.
		/// </summary>
		[ApiMember(Name = "Context",
			Description = "The context in which the finance accounts are requested.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query")]
		public FinanceAccountQueryContext Context { get; set; }
    }

    /// <summary>
    /// API request to retrieve a FinanceAccount
    /// </summary>
    [Route("/finance/account/{Id}")]
    public class FinanaceAccountRequest : IReturn<FinanceAccount>
    {
        /// <summary>
        /// The Id we wish to load
        /// </summary>
        [ApiMember(Name = "Id",
            Description = "Finance account's id.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Path")]
        public int Id { get; set; }
    }
}
