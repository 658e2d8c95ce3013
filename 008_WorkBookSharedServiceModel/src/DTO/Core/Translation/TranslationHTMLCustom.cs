using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// A customer's own text of a <see cref="TranslationHtml"/> snippet in one language (LCID); it overrides the snippet's
/// translation there.
/// </summary>
[Alias("TranslationHTMLCustom")]
public class TranslationHTMLCustom
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    public int TranslationHtmlId { get; set; }

    public int LCID { get; set; }

    public string? SourceText { get; set; }
}
