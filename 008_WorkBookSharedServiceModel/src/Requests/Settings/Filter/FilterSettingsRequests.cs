using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Filter;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Filter
{
	/// <summary>
	/// Obtains the latest filter for the specified control for the current user.
	/// </summary>
	[Route("/settings/filters/{Control}/latest", "GET", Summary = "Returns the latest filter setting for the filter control for the current user..")]
	public class FilterSettingLatestRequest : IReturn<FilterSettings>
	{
		/// <summary>
		/// The name of the control.
		/// </summary>
		[ApiMember(Name = "Control", IsRequired = true, ParameterType = "path")]
		public string Control { get; set; }
	}

	/// <summary>
	/// Obtains all the filters for the specified control and for the current user.
	/// </summary>
	[Route("/settings/filters/{Control}", "GET", Summary = "Returns all filters for the current user.")]
	public class FilterSettingsAllRequest : IReturn<List<FilterSettings>>
	{
		/// <summary>
		/// The name of the control.
		/// </summary>
		[ApiMember(Name = "Control", IsRequired = true, ParameterType = "path")]
		public string Control { get; set; }
	}
	/// <summary>
	/// Gets all the visualization filters available for the current user.
	/// </summary>
	[OpenApiExport]
	[Route("/settings/filters/visualization/{Control}","GET", Summary = "Returns all filters for the control relevant to the current user.")]
	public class FilterSettingsAllVisualizationRequest : IReturn<List<FilterSettingsVisualization>>
	{
		/// <summary>
		/// The name of the control.
		/// </summary>
		[ApiMember(Name = "Control", IsRequired = true, ParameterType = "path")]
		public string Control { get; set; }
	}

	/// <summary>
	/// Obtains the filter for the specified control and id, for the current user.
	/// If not Id is specific, the last saved filter is returned.
	/// </summary>
	[Route("/settings/filter/{Control}", "GET", Summary = "Returns the last used filter for the current user.")]
	[Route("/settings/filter/{Control}/{Id}","GET", Summary = "Returns a single filter element for the current user.")]
	public class FilterSettingRequest : IReturn<FilterSettings>
	{
		/// <summary>
		/// The name of the control the filter should be for.
		/// </summary>
		[ApiMember(Name = "Control", IsRequired = true, ParameterType = "path")]
		public string Control { get; set; }
		/// <summary>
		/// If not set or is 0, will default to the last set filter for the user.
		/// Otherwise specifies Id of the filter.
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = false, ParameterType = "path")]
		public int? Id { get; set; }
	}

	/// <summary>
	/// Modifies the filter for the specified control and id, for the current user.
	/// If not Id is specific, the last saved filter is modified.
	/// </summary>
	[OpenApiExport]
	[Route("/settings/filter/{Control}", "POST", Summary = "Modifies the last used filter for the current user.")]
	[Route("/settings/filter/{Control}/{Id}", "POST", Summary = "Modifies a single filter element for the current user.")]
	public class FilterSettingModifyRequest : IReturn<FilterSettings>
	{
		/// <summary>
		/// The name of the control the filter should be for.
		/// </summary>
		[ApiMember(Name = "Control", IsRequired = true, ParameterType = "path")]
		[StringLength(500)]
		public string Control { get; set; }
		/// <summary>
		/// A name for the filter.
		/// </summary>
		[ApiMember(Name = "Name", IsRequired = false, ParameterType = "body")]
		[StringLength(150)]
		public string Name { get; set; }
		/// <summary>
		/// If not set or is 0, will default to the last set filter for the user.
		/// Otherwise specifies Id of the filter.
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = false, ParameterType = "path")]
		public int? Id { get; set; }

		/// <summary>
		/// The filter data, as a serialized string.
		/// </summary>
		[ApiMember(Name = "Data", IsRequired = true, ParameterType = "body")]
		public string Data { get; set; }

		/// <summary>
		/// Should the filter settings be flagged as global, and usable by other users.
		/// </summary>
		[ApiMember(Name = "Global", IsRequired = false, ParameterType = "body")]
		public bool? Global { get; set; }
	}
}
