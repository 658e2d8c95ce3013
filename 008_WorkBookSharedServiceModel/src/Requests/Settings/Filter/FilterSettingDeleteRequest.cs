using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Filter;

/// <summary>
/// Deletes one named filter for the given control. Both Control and Id come from the path, and the
/// reply is a bare bool. Global is documented as a body member, but it is a non-nullable bool, so
/// it defaults to false when omitted.
/// </summary>
[Route("/settings/filter/{Control}/{Id}", verbs: HttpMethods.Delete, Summary = "Deletes a single named filter, for the current user.")]
public class FilterSettingDeleteRequest : IReturn<bool>
{
    /// <summary>
    /// Gets or sets the control.
    /// </summary>
    /// <value>The control.</value>
    [ApiMember(Name = nameof(Control), IsRequired = true, ParameterType = "path")]
    public string Control { get; set; } = null!;

    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    /// <value>The identifier.</value>
    [ApiMember(Name = nameof(Id), IsRequired = true, ParameterType = "path")]
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the global.
    /// </summary>
    /// <value>The global.</value>
    [ApiMember(Name = nameof(Global), IsRequired = false, ParameterType = "body")]
    public bool Global { get; set; }
}
