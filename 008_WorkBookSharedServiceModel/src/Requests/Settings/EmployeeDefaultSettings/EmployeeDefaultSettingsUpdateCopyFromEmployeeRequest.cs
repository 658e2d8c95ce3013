/*
 * Request DTO for a PATCH that sets which employee a company's default employee settings are
 * copied from, and returns the resulting DefaultEmployeeSettingsDTO. Both values travel in the
 * request body.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.EmployeeDefaultSettings;

[Route("/settings/employee/default/settings/update/copyfromemployee", HttpMethods.Patch, Summary = "Update copy from an employee in employees default settings")]
public class EmployeeDefaultSettingsUpdateCopyFromEmployeeRequest: IReturn<DefaultEmployeeSettingsDTO>
{
    [ApiMember(Name = nameof(CompanyId), ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Company for which to get default user settings.")]
    public int CompanyId { get; set; }

    /// <summary>
    /// CopyFromEmployeeId is nullable and not required, so a body without it leaves the value null
    /// rather than 0.
    /// </summary>
    [ApiMember(Name = nameof(CopyFromEmployeeId), ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Employee ID from which settings should be copied.")]
    public int? CopyFromEmployeeId { get; set; }
}
