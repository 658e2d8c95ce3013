/*
 * Looks up one finance project cube from query values. ExpenseType and ReferenceId are required
 * ints, while ReferenceNumber and JobId are optional.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

	[Route("/finance/cube/project", Verbs = "GET", Summary = "Returns a single finance project cube.")]
	public class CubeProjectRequest : IReturn<CubeProject>
    {
		/// <summary>
		/// Not nullable, so an omitted ExpenseType binds as 0.
		/// </summary>
		[ApiMember(Name = "ExpenseType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The expense type of the finance project cube you wish to get.")]
		public int ExpenseType { get; set; }

		[ApiMember(Name = "ReferenceNumber", IsRequired = false, ParameterType = "Query", Description = "The reference number of the finance project cube you wish to get.", DataType = "String")]
		public string ReferenceNumber { get; set; }

		[ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The reference id of the finance project cube you wish to get.")]
		public int ReferenceId { get; set; }

		/// <summary>
		/// Nullable, so leaving JobId out can be distinguished from sending 0.
		/// </summary>
		[ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The job id of the finance project cube you wish to get.")]
		public int? JobId { get; set; }
    }
}
