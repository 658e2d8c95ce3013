/*
 * Request DTO for a PATCH that replaces the instructions text of the template named in the route
 * and returns the template with its details.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{Id}/instructions", HttpMethods.Patch, Summary = "Updates the expense justification template instructions text")]
public class UpdateExpenseJustificationTemplateInstructionsRequest : IReturn<ExpenseEntryJustificationTemplateWithDetailsDTO>
{
    [ApiMember(Name = nameof(Id), ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int Id { get; set; }

    /// <summary>
    /// Instructions is initialised with null!, so it holds null until the body sets it; a PATCH to
    /// /settings/expense/justification/template/4/instructions updates template 4.
    /// </summary>
    [ApiMember(Name = nameof(Instructions), ParameterType = "Body", DataType = "string", IsRequired = true, Description = "Instructions for the expense justification template")]
    public string Instructions { get; set; } = null!;
}
