using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// The work table of a language layer lookup rebuild: the columns of <see cref="LanguageLayerLookup"/> (061's translation
/// service maps the same placeholders of its SQL to both).
/// </summary>
[Alias("LanguageLayerLookupTemp")]
public class LanguageLayerLookupTemp : LanguageLayerLookup
{
}
