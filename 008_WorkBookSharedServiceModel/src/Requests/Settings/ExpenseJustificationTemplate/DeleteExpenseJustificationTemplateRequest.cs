/*
 * Request DTO that deletes the expense justification template named by the {Id} route segment and
 * returns a GenericBoolResponse rather than a plain bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{Id}", HttpMethods.Delete, Summary = "Deletes expense justification template")]
public class DeleteExpenseJustificationTemplateRequest : IReturn<GenericBoolResponse>
{
    [ApiMember(Name = nameof(Id), ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int Id { get; set; }
}
