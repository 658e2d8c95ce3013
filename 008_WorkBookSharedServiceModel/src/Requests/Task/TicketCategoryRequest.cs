/*
 * Request contracts for ticket categories. ServiceStack routes each DTO to its handler by path and
 * verb, and IReturn tells typed clients which response to expect: one TicketCategory, the full
 * list, or a bool for a delete.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
	[Route("/ticket/categories", Verbs = "GET", Summary="Get all ticket categories.")]
	public class TicketCategoriesRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Task.TicketCategory>>
	{}

	/// <summary>
	/// Shares its path with TicketCategoryDeleteRequest, and ServiceStack picks between the two by
	/// HTTP verb alone.
	/// </summary>
	[Route("/ticket/category/{Id}", Verbs = "GET", Summary="Get a distinct category by category id.")]
	public class TicketCategoryRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.TicketCategory>
	{
		[ApiMember(Name="Id", IsRequired=true, Description="Id of the category you wish to see the category info of.", ParameterType="Path", DataType="integer", Format="int32")]
		public int Id { get; set; }
	}

	[Route("/ticket/category/{Id}", Verbs = "DELETE", Summary="Delete a distinct category by category id.")]
	public class TicketCategoryDeleteRequest : IReturn<bool>
	{
		[ApiMember(Name="Id", IsRequired=true, Description="Id of the category you wish to see the category info of.", ParameterType="Path", DataType="integer", Format="int32")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Here Id binds to a ticket id, not a category id, although the response is still a single
	/// TicketCategory.
	/// </summary>
	[Route("/ticket/{Id}/category", Verbs = "GET", Summary="Get the category of a certain ticket by ticket id.")]
	public class TicketCategoryByTicketIdRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Task.TicketCategory>
	{
		[ApiMember(Name="Id", IsRequired=true, Description="Id of the ticket you wish to see the category of.", ParameterType="Path", DataType="integer", Format="int32")]
		public int Id { get; set; }
	}
}
