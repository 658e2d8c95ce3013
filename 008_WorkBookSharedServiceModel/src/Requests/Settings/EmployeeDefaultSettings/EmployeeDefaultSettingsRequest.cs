/*
 * Request DTO that reads the default employee settings of one company as a
 * DefaultEmployeeSettingsDTO.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.EmployeeDefaultSettings;

[Route("/settings/employee/default/settings/{CompanyId}", HttpMethods.Get, Summary = "Get a specific company employees default settings")]
public class EmployeeDefaultSettingsRequest: IReturn<DefaultEmployeeSettingsDTO>
{
    /// <summary>
    /// CompanyId also fills the {CompanyId} route segment, so a GET to
    /// /settings/employee/default/settings/12 sets it to 12.
    /// </summary>
    [ApiMember(Name = nameof(CompanyId), ParameterType = "Query", DataType = "integer", Format = "int32", Description = "Company for which to get default user settings.")]
    public int CompanyId { get; set; }
}
