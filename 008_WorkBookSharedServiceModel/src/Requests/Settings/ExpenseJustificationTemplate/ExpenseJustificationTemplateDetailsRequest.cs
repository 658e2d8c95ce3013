/*
 * Request DTO that lists the detail rows of one expense justification template as
 * ExpenseEntryJustificationTemplateDetailDTO items.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{TemplateId}/details", HttpMethods.Get, Summary = "Get expense justification template details")]
public class ExpenseJustificationTemplateDetailsRequest : IReturn<List<ExpenseEntryJustificationTemplateDetailDTO>>
{
    /// <summary>
    /// TemplateId fills the {TemplateId} segment, so a GET to
    /// /settings/expense/justification/template/5/details sets it to 5.
    /// </summary>
    [ApiMember(Name = nameof(TemplateId), ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template Id")]
    public int TemplateId { get; set; }
}
