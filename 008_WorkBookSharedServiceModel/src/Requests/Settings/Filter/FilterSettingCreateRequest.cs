using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Filter;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Filter;

/// <summary>
/// Route for creating a filter setting with PUT. Control is taken from the path and capped at 500
/// characters. Name is optional and capped at 150. Data is required and has no length limit. The
/// reply is the resulting FilterSettings.
/// </summary>
[Route("/settings/filter/{Control}", HttpMethods.Put, Summary = "Creates a new filter.")]
public class FilterSettingCreateRequest : IReturn<FilterSettings>
{
    /// <summary>
    /// Gets or sets the control.
    /// </summary>
    /// <value>The control.</value>
    [ApiMember(Name = nameof(Control), IsRequired = true, ParameterType = "path")]
    [StringLength(maximumLength: 500)]
    public string Control { get; set; } = null!;

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [ApiMember(Name = nameof(Name), IsRequired = false, ParameterType = "body")]
    [StringLength(maximumLength: 150)]
    public string? Name { get; set; }

    /// <summary>
    /// Gets or sets the data.
    /// </summary>
    /// <value>The data.</value>
    [ApiMember(Name = nameof(Data), IsRequired = true, ParameterType = "body")]
    public string Data { get; set; } = null!;
    /// <summary>
    /// Gets or sets the global.
    /// </summary>
    /// <value>The global.</value>
    [ApiMember(Name = nameof(Global), IsRequired = false, ParameterType = "body")]
    public bool? Global { get; set; }
}
