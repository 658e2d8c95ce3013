/*
 * Request DTO for a PATCH that rewrites one field entry of an expense justification template and
 * returns the updated detail DTO. The {TemplateId} route segment picks the template and FieldId in
 * the body picks the field, so together they name one detail row. Every other property is
 * documented as required, so the client sends the full state of that row.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/template/{TemplateId}/detail", HttpMethods.Patch, Summary = "Updates expense justification template detail")]
public class UpdateExpenseJustificationTemplateDetailRequest : IReturn<ExpenseEntryJustificationTemplateDetailDTO>
{
    [ApiMember(Name = nameof(TemplateId), ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Template detail Id")]
    public int TemplateId { get; set; }

    /// <summary>
    /// FieldId is typed as the ExpenseEntryJustificationField enum but documented as int32, so
    /// clients send the enum's numeric value.
    /// </summary>
    [ApiMember(Name = nameof(FieldId), ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Field Id")]
    public Shared.Constants.ExpenseEntryJustificationField FieldId { get; set; }

    [ApiMember(Name = nameof(LabelText), ParameterType = "Body", DataType = "string", IsRequired = true, Description = "Label text")]
    public string LabelText { get; set; } = null!;

    /// <summary>
    /// IsMandatory and Active are plain bools, so a value the client leaves out binds as false.
    /// </summary>
    [ApiMember(Name = nameof(IsMandatory), ParameterType = "Body", DataType = "boolean", IsRequired = true, Description = "It indicates whether the field is mandatory.")]
    public bool IsMandatory { get; set; }

    [ApiMember(Name = nameof(Active), ParameterType = "Body", DataType = "boolean", IsRequired = true, Description = "It indicates whether the field is enabled and will be displayed in the expense justification dialog")]
    public bool Active { get; set; }

    [ApiMember(Name = nameof(DescriptionText), ParameterType = "Body", DataType = "string", IsRequired = true, Description = "Description field for each template detail")]
    public string DescriptionText { get; set; } = null!;
}
