using System;
using System.Collections.Generic;
using System.Linq;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cubes;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Gets the cubes from the subledger according to the supplied filters.
	/// </summary>
	[Route(path: "/finance/cube/times",
		Verbs = HttpMethods.Get,
		Summary = "Returns finance time cubes according to filter.")]
	public class CubeTimesRequest : IReturn<List<CubeTime>>
	{
		/// <summary>
		/// The employee ids to get the cubes for.
		/// </summary>
		[ApiMember(Name = "EmployeeId",
		ParameterType = "Body",
		IsRequired = true,
		Description = "The list of employee ids you wish to get finance time cubes for.")]
		public List<int> EmployeeIds { get; set; }

		/// <summary>
		/// Earliest day date of the cube.
		/// </summary>
		[ApiMember(Name = "FromDayDate",
		ParameterType = "Body",
		IsRequired = true,
		DataType = "string",
		Format = "date-time",
		Description = "The earliest date of the finance time cubes you wish to get.")]
		public DateTime FromDayDate { get; set; }

		/// <summary>
		/// Latest day date of the cube.
		/// </summary>
		[ApiMember(Name = "ToDayDate",
		ParameterType = "Body",
		IsRequired = true,
		DataType = "string",
		Format = "date-time",
		Description = "The latest date of the finance time cubes you wish to get.")]
		public DateTime ToDayDate { get; set; }
	}

	/// <summary>
	/// Gets the cubes from the subledger according to the supplied filters.
	/// </summary>
	[Route(path: "/finance/cube/timevisualization",
		Verbs = HttpMethods.Get,
		Summary = "Not implemented.")]
	public class CubeTimeVisualization : IReturn<object>
	{ }

	/// <summary>
	/// Gets the creditor transactions from the subledger according to the supplied filters.
	/// </summary>
	[Route(path: "/finance/cube/creditortransactionvisualization",
		Verbs = HttpMethods.Get,
		Summary = "Returns creditor transactions according to filter.")]
	[UseSecondaryDb]
	[RequiredRole("1")]
	public class CubeCreditorTransactionsRequest : IReturn<List<CubeCreditorTransactionVisualization>>
	{
		/// <summary>
		/// Companyid to get creditor transactions for.
		/// </summary>
		[ApiMember(Name = "CompanyId",
		ParameterType = "Body",
		IsRequired = true,
		Description = "The company id for which you wish to get the creditor transactions.")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Earliest day date of the cube.
		/// </summary>
		[ApiMember(Name = "FromDayDate",
		ParameterType = "Body",
		IsRequired = false,
		DataType = "string",
		Format = "date-time",
		Description = "The earliest date of the creditor transactions you wish to get.")]
		public DateTime? FromDayDate { get; set; }

		/// <summary>
		/// Latest day date of the cube.
		/// </summary>
		[ApiMember(Name = "ToDayDate",
		ParameterType = "Body",
		IsRequired = false,
		DataType = "string",
		Format = "date-time",
		Description = "The latest date of the finance time cubes you wish to get.")]
		public DateTime? ToDayDate { get; set; }
	}
}
