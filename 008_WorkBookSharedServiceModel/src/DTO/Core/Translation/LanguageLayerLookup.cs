using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// Flattened read view joining layer, object and language; the object type is tied to wbEnum header
/// 370.
/// </summary>
[Alias("LanguageLayerLookup")]
public class LanguageLayerLookup
{
    /// <summary>
    /// DB: RecId
    /// </summary>
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    // DB: ObjectType
    [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 370)]
    public int ObjectType { get; set; }

    // DB: ObjectId
    public int ObjectId { get; set; }

    // DB: TextType
    public int TextType { get; set; }

    /// <summary>
    /// Layer unique identification, object type, object id and text type.
    /// DB: LangLayerId
    /// </summary>
    [Alias("LangLayerId")]
    [ForeignKeyInformation(typeof(LanguageLayer), nameof(LanguageLayer.Id), "", 0)]
    public int LanguageLayerId { get; set; }

    /// <summary>
    /// LCID Interface ID
    /// DB: LCID
    /// </summary>
    [ForeignKeyInformation(typeof(LanguageDTO), nameof(LanguageDTO.Id), "", 0)]
    [Alias("LCID")]
    public int InterfaceId { get; set; }

    /// <summary>
    /// DB: LangText
    /// </summary>
    [Alias("LangText")]
    public string? LanguageText { get; set; }

    /// <summary>
    /// Date of last update.
    /// DB: UpdateDate
    /// </summary>
    public DateTime? LastUpdateDate { get; set; }
}
