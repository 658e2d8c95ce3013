using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// The frontend's texts of one language (061's FrontendTranslationService): when they last changed (the Last-Modified
/// answer) and the texts.
/// </summary>
public class FrontendTranslationsResponse
{
    public DateTime LastModified { get; set; }

    public List<FrontendTranslationsVisualization> Translations { get; set; }
}

/// <summary>One frontend text: its language layer and the text in the language asked for.</summary>
public class FrontendTranslationsVisualization
{
    public int LanguageLayerId { get; set; }

    public string? Translation { get; set; }
}
