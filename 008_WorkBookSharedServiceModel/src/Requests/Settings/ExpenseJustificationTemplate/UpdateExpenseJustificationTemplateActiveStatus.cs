/*
 * Request DTO for a PATCH that sets a template's active flag and returns the template with its
 * details.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{Id}/status", HttpMethods.Patch, Summary = "Updates the expense justification templatea active status")]
public class UpdateExpenseJustificationTemplateActiveStatus : IReturn<ExpenseEntryJustificationTemplateWithDetailsDTO>
{
    [ApiMember(Name = nameof(Id), ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int Id { get; set; }

    /// <summary>
    /// Active comes from the body while Id comes from the path, so a PATCH to
    /// /settings/expense/justification/template/4/status with Active false targets template 4.
    /// </summary>
    [ApiMember(Name = nameof(Active), ParameterType = "Body", DataType = "boolean", IsRequired = true, Description = "Template status")]
    public bool Active { get; set; }
}
