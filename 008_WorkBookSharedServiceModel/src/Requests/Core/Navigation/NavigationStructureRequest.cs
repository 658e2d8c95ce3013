/*
 * Request DTOs for navigation: the page structure tree, per-page element access options, deep
 * links, a task-card redirect and the expenditure menu tree. Reads use GET, or any verb where a
 * route lists none. Changes come either as string-dictionary patches or as a PUT with explicit
 * fields. FilterApplicationStructureByAccessRequest stands apart: it takes a list of
 * ApplicationStructure objects in, returns a list of the same type, and has no route.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Navigation {
	/// <summary>
	/// No verb is listed, so the route accepts any HTTP method; the PATCH request below shares this
	/// path.
	/// </summary>
	[Route("/navigation/structure")]
	public class NavigationStructureRequest : IReturn<List<NavigationStructureVisualization>> {
		public int? ApplicationAccessRoleId { get; set; }
	}

	[Route("/navigation/structure", "PATCH")]
	public class NavigationStructurePatchRequest : IReturn<ApplicationStructure> {
		public Dictionary<string, string> Patch { get; set; }
	}

	[Route("/navigation/structure/all")]
	public class NavigationStructureAllRequest : IReturn<IEnumerable<NavigationStructureVisualization>> {

	}

	[Route("/navigation/page/access/{Id}", "GET")]
	public class NavigationPageElementAccessRequest : IReturn<ApplicationElementOptions> {
		public int Id { get; set; }
	}

	[Route("/navigation/page/access/options", "PATCH")]
	public class NavigationPageElementAccessOptionsPatchRequest : IReturn<ApplicationElementOptionAccess> {
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// This request is keyed by page ElementId and returns a list, whereas the request above takes
	/// a single Id and returns one ApplicationElementOptions.
	/// </summary>
	[Route("/navigation/page/{ElementId}/access", "GET")]
	public class NavigationPageElementAccessByPageRequest : IReturn<List<ApplicationElementOptions>> {
		public int ElementId { get; set; }
	}

	[Route("/navigation/page/access", "PATCH")]
	public class NavigationPageElementPatchAccessRequest : IReturn<ApplicationElementOptions> {
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Only Name is marked required. GroupId is nullable, while ElementId is a plain int, so an
	/// omitted ElementId binds as 0.
	/// </summary>
	[Route("/navigation/page/access", "PUT")]
	public class NavigationPageElementUpdateAccessRequest : IReturn<ApplicationElementOptions> {
		[ApiMember(Name = "Name", Description = "Option name", ParameterType = "data", IsRequired = true, DataType = "string")]
		public string Name { get; set; }

		[ApiMember(Name = "DisplayName", Description = "Display Name", ParameterType = "data", IsRequired = false, DataType = "integer", Format = "int32")]
		public string DisplayName { get; set; }

		[ApiMember(Name = "GroupId", Description = "Group id (enum 934), default to 1 if not defined", ParameterType = "data", IsRequired = false, DataType = "string")]
		public int? GroupId { get; set; }

		[ApiMember(Name = "ElementId", Description = "Element id", ParameterType = "data", IsRequired = false, DataType = "integer", Format = "int32")]
		public int ElementId { get; set; }
	}

	[Route("/navigation/pages")]
	public class NavigationPagesRequest : IReturn<IEnumerable<ApplicationElements>> {
	}

	[Route("/navigation/structure/pages")]
	public class NavigationStructurePagesRequest : IReturn<List<ApplicationStructure>> {
	}

	/// <summary>
	/// Both ids are nullable; the route fills Id from the path, while ParentId comes from the query
	/// string.
	/// </summary>
	[Route("/navigation/structure/page/{Id}")]
	public class NavigationStructurePageRequest : IReturn<List<ApplicationStructure>> {
		[ApiMember(Name = "Id", Description = "Element id", IsRequired = false, DataType = "integer", Format = "int32")]
		public int? Id { get; set; }

		[ApiMember(Name = "ParentId", Description = "Parent id", IsRequired = false, DataType = "integer", Format = "int32")]
		public int? ParentId { get; set; }
	}

	[Route("/link/{Key}", "GET")]
	public class DeepLinkRequest : IReturn<ApplicationLink> {
		public string Key { get; set; }
	}

	/// <summary>
	/// Creating a link returns a Guid, while reading one through DeepLinkRequest takes a string Key
	/// and returns an ApplicationLink.
	/// </summary>
	[Route("/link", "PUT")]
	public class InsertDeepLinkRequest : IReturn<Guid> {
		/// <summary>
		/// UserId, ExpirationDate and NotifyArea are nullable so that omission can be told apart
		/// from a value. Their ApiMember texts give the defaults, and NotifyArea only matters once
		/// UserId is set.
		/// </summary>
		[ApiMember(Name = "UserId", Description = "Which user this link should only be accessible to. Default: everyone.")]
		public int ? UserId { get; set; }

		public int PageId { get; set; }

		[ApiMember(Name = "ExpirationDate", Description = "When should the link expire, Default: 1 Day")]
		public DateTime? ExpirationDate { get; set; }

		public List<LinkParameter> Parameters { get; set; }

		public int Flags { get; set; }

		[ApiMember(Name = "NotifyArea", Description = "Send an email to the user, for a specific area. Only used if UserId has been defined")]
		public CreateLinkEnum? NotifyArea { get; set; }
	}

	/// <summary>
	/// IReturn&lt;object&gt; fixes no response DTO, in line with the redirect that the Api
	/// description states.
	/// </summary>
	[Route("/redirect/task/{Id}", "GET")]
	[Api(Description = "Redirects the requesting client to the main application with a link key for task card attached")]
	public class OpenTaskCardRequest : IReturn<object> {
		[ApiMember(Name = "Id", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }
	}

	[Route("/navigation/job/expenditures", "GET", Summary = "Get tree view data for expenditure menu")]
	public class ExpenditureTreeViewRequest : IReturn<List<JobExpenditureNavigationDTO>> {
	}

	[Route("/navigation/elements", "GET", Summary = "Get all application elements")]
	public class ApplicationElementsRequest : IReturn<List<ApplicationElements>> { }


	/// <summary>
	/// Unlike ApplicationElementsRequest, this call requires an ApplicationAccessRoleId and returns
	/// ApplicationElementOverrideVisualization rows.
	/// </summary>
	[Route("/navigation/elements/override", "GET", Summary = "Get all application elements")]
	public class ApplicationElementOverrideRequest : IReturn<List<ApplicationElementOverrideVisualization>>
	{
		[ApiMember(Name = "ApplicationAccessRoleId", Description = "ApplicationAccessRoleId", DataType = "integer", Format = "int32", IsRequired = true)]
		public int ApplicationAccessRoleId { get; set; }
	}

	/// <summary>
	/// It has no Route attribute, so it gets no custom URL. It takes the structures to filter in
	/// Structures, a role id and an optional UserId, and returns a list of the same type.
	/// </summary>
	public class FilterApplicationStructureByAccessRequest : IReturn<List<ApplicationStructure>>
	{
		public int? UserId { get; set; }

		public int ApplicationAccessRoleId { get; set; }

		public List<ApplicationStructure> Structures { get; set; }
	}
}
