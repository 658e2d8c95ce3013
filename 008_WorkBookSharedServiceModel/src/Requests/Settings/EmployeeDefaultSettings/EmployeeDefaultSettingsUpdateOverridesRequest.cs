/*
 * Request DTO for a PATCH that replaces the override values in a company's default employee
 * settings and returns the resulting DefaultEmployeeSettingsDTO. Both values travel in the body.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.EmployeeDefaultSettings;

[Route("/settings/employee/default/settings/update/overrides", HttpMethods.Patch, Summary = "Update setting overrides values in employees default settings")]
public class EmployeeDefaultSettingsUpdateOverridesRequest : IReturn<DefaultEmployeeSettingsDTO>
{
    [ApiMember(Name = nameof(CompanyId), ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Company for which to get default user settings.")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Overrides has the same DefaultEmployeeSettingsOverridesDTO type that the suggested values
    /// request returns, so values fetched there already have the shape this field takes.
    /// </summary>
    [ApiMember(Name = nameof(Overrides), ParameterType = "Body", DataType = "object", IsRequired = true, Description = "Setting overrides values.")]
    public DefaultEmployeeSettingsOverridesDTO? Overrides { get; set; }
}
