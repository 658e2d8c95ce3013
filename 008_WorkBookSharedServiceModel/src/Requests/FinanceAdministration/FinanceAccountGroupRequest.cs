using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Patch a single group.
	/// </summary>
	[Route(
		path: "/finance/account/group",
		Verbs = HttpMethods.Patch,
		Summary = "Patch a FinanceAccountGroup")]
	public class FinanceAccountGroupPatchRequest : IReturn<FinanceAccountGroup>
	{
		/// <summary>
		/// The request body
		/// </summary>
		[ApiMember(
			Name = "Patch",
			Description = "Patch object",
			ParameterType = "Body",
			DataType = "object",
			IsRequired = true
			)]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// delete a single group.
	/// </summary>
	[Route(
		path: "/finance/account/group/{Id}",
		Verbs = "Delete",
		Summary = "Delete FinanceGroupAccount")]
	public class FinanceGroupAccountDeleteRequest : IReturn<bool>
	{

		/// <summary>
		/// The Id of the group to get.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceGroupAccount.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int Id { get; set; }
	}
}
