using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// Stores the text of one layer entry in one language; a layer and an LCID together identify one
/// translated text.
/// </summary>
[Alias("LanguageLayerBasic")]
public class LanguageLayerBasic
{
    /// <summary>
    /// Unique identifier to LanguageLayer entity
    /// DB: RecId
    /// </summary>
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// DB: LangLayerId
    /// </summary>
    [Alias("LangLayerId")]
    [ForeignKeyInformation(typeof(LanguageLayer), nameof(LanguageLayer.Id), "", 0)]
    public int LanguageLayerId { get; set; }

    /// <summary>
    /// DB: LangText
    /// </summary>
    [Alias("LangText")]
    public string Translation { get; set; }

    /// <summary>
    /// Keeps the previous text in the table but is left out of serialized output by
    /// IgnoreDataMember.
    /// </summary>
    [Alias("LangTextOld")]
    [IgnoreDataMember]
    public string? TranslationOld { get; set; }

    // DB: LCID
    public int LCID { get; set; }

    // DB: ChangeStatus
    public int? ChangeStatus { get; set; }

    // DB: UserComment
    [Alias("UserComment")]
    public string? Comment { get; set; }

    // DB: UpdateResId
    [Alias("UpdateResId")]
    public int? UpdateResourceId { get; set; }

    // DB: UpdateDate
    public System.DateTime? UpdateDate { get; set; }

    // DB: BuildNo
    [Alias("BuildNo")]
    public int? BuildNumber { get; set; }
}
