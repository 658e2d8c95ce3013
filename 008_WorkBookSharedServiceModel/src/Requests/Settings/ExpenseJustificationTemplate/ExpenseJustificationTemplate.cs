/*
 * Request DTO for a GET that reads one expense justification template together with its fields,
 * using the Id taken from the route path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{Id}", HttpMethods.Get, Summary = "Get expense justification template with the fields")]
public class ExpenseJustificationTemplate : IReturn<ExpenseEntryJustificationTemplateWithDetailsDTO>
{
    /// <summary>
    /// A GET to /settings/expense/justification/template/4 sets Id to 4.
    /// </summary>
    [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int Id { get; set; }
}
