using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Gets all Finance Account Group Setup that match the supplied filter parameters.
	/// </summary>
	[Route(
		path: "/finance/account/reportinggroupssetup",
		Verbs = HttpMethods.Get,
		Summary = "Returns FinanceAccountGroupCalculation list")]

	public class FinanceAccountGroupCalculationsRequest : IReturn<List<FinanceAccountGroupCalculation>>
	{

		/// <summary>
		/// Filter on the Id of the Group. 
		/// </summary>
		[ApiMember(
			Name = "FinanceAccountGroupId",
			Description = "Filter on FinanceAccountGroup.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int? FinanceAccountGroupId { get; set; }
	}

	/// <summary>
	/// Patch a single group.
	/// </summary>
	[Route(
		path: "/finance/account/reportinggroupsetup",
		Verbs = HttpMethods.Patch,
		Summary = "Patch a FinanceAccountGroupCalculation")]

	[RetryOnDeadlock]
	public class FinanceAccountGroupCalculationPatchRequest : IReturn<FinanceAccountGroupCalculation>
	{
		/// <summary>
		/// The request body
		/// </summary>
		[ApiMember(
			Name = "Patch",
			Description = "Patch object",
			ParameterType = "Query",
			DataType = "object",
			IsRequired = true
			)]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// delete a single group.
	/// </summary>
	[Route(
		path: "/finance/account/reporting/groupsetup/{id}",
		Verbs = "Delete",
		Summary = "Delete FinanceGroupAccount")]
	public class FinanceAccountGroupCalculationDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The Id of the FinanceGroupAccount to get.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceAccountGroupCalculation.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int Id { get; set; }
	}
}
