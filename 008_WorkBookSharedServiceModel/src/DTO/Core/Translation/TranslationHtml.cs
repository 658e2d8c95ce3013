using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// A text (HTML snippet) of an application element, whose translations hang on the language layer of its reference
/// (<see cref="TranslationHtmlReference"/>, object type 23, ObjectTypeEnums.TranslationHtmlRef); several snippets may share one reference. Written from 061's
/// translation service (the unique-translation split, the element translations and the source text update).
/// </summary>
[Alias("TranslationHtml")]
public class TranslationHtml
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    /// <summary>The application element (page) the snippet belongs to.</summary>
    public int? ApplicationElementId { get; set; }

    /// <summary>The shared reference whose language layer holds the translations.</summary>
    public int? TranslationHtmlReferenceId { get; set; }

    /// <summary>The snippet's text in the source language.</summary>
    public string? SourceText { get; set; }
}
