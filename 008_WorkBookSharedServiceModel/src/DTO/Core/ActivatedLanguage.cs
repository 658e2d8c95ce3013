/*
 * Request and table model for marking a language as activated. A PUT to the route inserts a row
 * whose only column, LCID, is both its primary key and a reference to a language.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

/// <summary>
/// Because Id is the primary key, each language can be activated only once.
/// </summary>
[Route("/core/languages/activated", Verbs ="PUT", Summary = "Insert new activated language")]
[Alias("LanguageActivated")]
[OpenApiExport]
public class ActivatedLanguage
    :IReturn<ActivatedLanguage>
{
    /// <summary>
    /// Gets or sets unique identifier of activated language.
    /// </summary>
    [Alias("LCID")]
    [PrimaryKey]
    [ForeignKeyInformation(typeof(LanguageDTO), nameof(LanguageDTO.Id), "", 0)]
    [ApiMember(Name = nameof(Id), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Language LCID")]
    public int Id { get; set; }
}
