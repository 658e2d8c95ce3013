namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// A <see cref="TranslationHtml"/> snippet of an application element with its translation in one language: the snippet's
/// columns, then what 061's element translations fill from its language layer (ids, translated text, and whether a custom
/// text of the element or of the layer overrides it).
/// </summary>
public class TranslationHtmlVisualization : TranslationHtml
{
    public int? LanguageLayerObjectId { get; set; }

    public int? LanguageLayerId { get; set; }

    public int? LanguageLayerBasicId { get; set; }

    public string? TranslatedText { get; set; }

    public string? Translation { get; set; }

    public bool HasSingleCustomTranslation { get; set; }

    public int? LanguageLayerCustomId { get; set; }

    public int? SingleCustomTranslationId { get; set; }

    public bool HasGlobalCustomTranslation { get; set; }
}
