using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// The source text that one or more <see cref="TranslationHtml"/> snippets share (the language layer's object of type 21),
/// with the build that made it.
/// </summary>
[Alias("TranslationHtmlReference")]
public class TranslationHtmlReference
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    public string? SourceText { get; set; }

    public int? BuildNo { get; set; }
}
