/*
 * Describes expense justification templates in two forms. ExpenseEntryJustificationTemplate and
 * ExpenseEntryJustificationTemplateDetail carry DatabaseTable(true) and key attributes, and each
 * detail points at its template through TemplateId. The two DTOs carry DatabaseTable(false) and
 * bundle a template with its list of details.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate
{
  [DatabaseTable(true)]
  public class ExpenseEntryJustificationTemplate
  {
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    public string Name { get; set; }

    public bool Active { get; set; }

    public string Instructions { get; set; }
  }

  [DatabaseTable(true)]
  public class ExpenseEntryJustificationTemplateDetail
  {
    /// <summary>
    /// TemplateId and FieldId are both marked as keys, so the pair identifies a detail row.
    /// </summary>
    [PrimaryKey]
    [ForeignKeyInformation(typeof(ExpenseEntryJustificationTemplate), "Id")]
    public int TemplateId { get; set; }

    [PrimaryKey]
    public int FieldId { get; set; }

    public string LabelText { get; set; }

    public bool IsMandatory { get; set; }

    public bool Active { get; set; }

    public string DescriptionText { get; set; }
  }

  [DatabaseTable(false)]
  public class ExpenseEntryJustificationTemplateDetailDTO
  {
    public int TemplateId { get; set; }
    /// <summary>
    /// Typed as ExpenseEntryJustificationField, where the table class uses a plain int, so mapping
    /// between the two needs a conversion.
    /// </summary>
    public ExpenseEntryJustificationField FieldId { get; set; }

    public ExpenseEntryJustificationFieldGroup FieldGroup { get; set; }

    public string LabelText { get; set; }

    public bool IsMandatory { get; set; }

    public bool Active { get; set; }

    public string DescriptionText { get; set; }
  }

  [DatabaseTable(false)]
  public class ExpenseEntryJustificationTemplateWithDetailsDTO
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public bool Active { get; set; }

    public string Instructions { get; set; }

    /// <summary>
    /// Not initialized, so it is null until filled.
    /// </summary>
    public List<ExpenseEntryJustificationTemplateDetailDTO> Details { get; set; }
  }
}
