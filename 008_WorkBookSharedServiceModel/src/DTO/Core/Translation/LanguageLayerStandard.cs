/*
 * Table row holding language-layer text in LanguageLayerStandard. It is tied to a LanguageLayer by
 * LangLayerId and carries change status, update date and build number.
 */
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

[Alias("LanguageLayerStandard")]
public class LanguageLayerStandard
{
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("LangLayerId")]
    [ForeignKeyInformation(typeof(LanguageLayer), nameof(LanguageLayer.Id), "", 0)]
    public int LanguageLayerId { get; set; }

    [Alias("LangText")]
    public string LanguageText { get; set; }

    /// <summary>
    /// This maps to LangTextOld but is marked IgnoreDataMember, so it is left out of serialized
    /// output.
    /// </summary>
    [Alias("LangTextOld")]
    [IgnoreDataMember]
    public string? TranslationOld { get; set; }

    // DB: ChangeStatus
    public int? ChangeStatus { get; set; }

    // DB: UpdateDate
    public DateTime? UpdateDate { get; set; }

    // DB: BuildNo
    [Alias("BuildNo")]
    public int? BuildNumber { get; set; }
}
