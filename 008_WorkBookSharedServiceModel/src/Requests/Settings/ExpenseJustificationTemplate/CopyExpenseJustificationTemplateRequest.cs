/*
 * Request DTO for a PUT that copies the expense justification template named by the route id and
 * returns the new template with its details.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{Id}/copy", HttpMethods.Put, Summary = "Create a copy of expense justification template")]
public class CopyExpenseJustificationTemplateRequest : IReturn<ExpenseEntryJustificationTemplateWithDetailsDTO>
{
    /// <summary>
    /// Id is bound from the {Id} segment, so a PUT to
    /// /settings/expense/justification/template/4/copy copies template 4.
    /// </summary>
    [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int Id { get; set; }
}
