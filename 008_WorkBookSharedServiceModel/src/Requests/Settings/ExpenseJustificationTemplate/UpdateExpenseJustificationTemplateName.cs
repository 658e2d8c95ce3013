/*
 * Request DTO for a PATCH that renames the template named in the route and returns the template
 * with its details.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{Id}/name", HttpMethods.Patch, Summary = "Updates the expense justification template name")]
public class UpdateExpenseJustificationTemplateName : IReturn<ExpenseEntryJustificationTemplateWithDetailsDTO>
{
    [ApiMember(Name = nameof(Id), ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int Id { get; set; }

    /// <summary>
    /// Name comes from the body and Id from the path, so a PATCH to
    /// /settings/expense/justification/template/4/name renames template 4.
    /// </summary>
    [ApiMember(Name = nameof(Name), ParameterType = "Body", DataType = "string", IsRequired = true, Description = "Name of the expense justification template")]
    public string Name { get; set; } = null!;
}
