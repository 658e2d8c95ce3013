using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// Not a table; it is the result shape of a join. RecId, LangLayerId and ObjectId are all marked as
/// keys, and both RecId and LangLayerId as auto-increment.
/// </summary>
[DatabaseTable(false)]
public class TranslationDTO
{
    // DB: RecId
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    // DB: LangLayerId
    [PrimaryKey]
    [Alias("LangLayerId")]
    [AutoIncrement]
    [ForeignKeyInformation(typeof(LanguageLayer), nameof(LanguageLayer.Id), "", 0)]
    public int LanguageLayerId { get; set; }

    // DB: ObjectId
    [PrimaryKey]
    [Alias("ObjectId")]
    public int ObjectId { get; set; }

    // DB: ObjectType
    public int ObjectType { get; set; }

    // DB: RefereceDescr
    [Alias("RefereceDescr")]
    public string? ReferenceDescription { get; set; }

    // DB: SourceLCID
    public int SourceLCID { get; set; }

    // DB: SourceText
    [Alias("SourceText")]
    public string Source { get; set; }

    // DB: LCID
    public int LCID { get; set; }

    // DB: LangText
    [Alias("LangText")]
    public string Translation { get; set; }

    // DB: ChangeStatus
    public int ChangeStatus { get; set; }

    // DB: UserComment
    [Alias("UserComment")]
    public string? Comment { get; set; }

    // DB: UpdateResId
    [Alias("UpdateResId")]
    public int? UpdateResourceId { get; set; }

    // DB: UpdateDate
    public DateTime? UpdateDate { get; set; }

    // DB: BuildNo
    [Alias("BuildNo")]
    public int? BuildNumber { get; set; }
}
