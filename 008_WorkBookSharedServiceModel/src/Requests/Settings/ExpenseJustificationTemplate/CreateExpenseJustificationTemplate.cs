/*
 * Request DTO for a PUT that creates an expense justification template from a name alone and
 * returns it with its details.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template", HttpMethods.Put, Summary = "Creates expense justification template")]
public class CreateExpenseJustificationTemplate : IReturn<ExpenseEntryJustificationTemplateWithDetailsDTO>
{
    /// <summary>
    /// Name is initialised with null!, so it holds null until the request body sets it.
    /// </summary>
    [ApiMember(Name = nameof(Name), ParameterType = "Body", DataType = "string", IsRequired = true, Description = "Name of the expense justification template")]
    public string Name { get; set; } = null!;
}
