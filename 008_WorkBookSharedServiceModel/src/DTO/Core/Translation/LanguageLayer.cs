using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// One row per source text; the Basic, Standard and Lookup tables point back here through
/// LangLayerId.
/// </summary>
[Alias("LanguageLayer")]
public class LanguageLayer
{
    /// <summary>
    /// Unique identifier to LanguageLayer
    /// DB: LangLayerId
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("LangLayerId")]
    public int Id { get; set; }

    /// <summary>
    /// DB: ObjectType
    /// </summary>
    public int ObjectType { get; set; }

    /// <summary>
    /// Same as Id in either wbenum, cwattreg.fld or MenuColumn.
    /// DB: ObjectId
    /// </summary>
    public int ObjectId { get; set; }

    /// <summary>
    /// DB: TextType
    /// </summary>
    public int TextType { get; set; }

    /// <summary>
    /// Descriptive part of text. This is not used for translationg, only for administration.
    /// DB: RefereceDescr
    /// </summary>
    public string? RefereceDescr { get; set; }

    /// <summary>
    /// Source English text
    /// DB: SourceText
    /// </summary>
    public string SourceText { get; set; }

    /// <summary>
    /// Is it possible to translate text.
    /// DB: IsActive
    /// </summary>
    [Alias("IsActive")]
    public bool Active { get; set; }

    /// <summary>
    /// Build no when this text was created
    /// DB: CreateBuildNo
    /// </summary>
    [Alias("CreateBuildNo")]
    public int? CreateBuildNumber { get; set; }

    /// <summary>
    /// Build no when this text was updated
    /// DB: UpdateBuildNo
    /// </summary>
    [Alias("UpdateBuildNo")]
    public int? UpdateBuildNumber { get; set; }

    /// <summary>
    /// Date this text was updated.
    /// DB: UpdateDate
    /// </summary>
    public DateTime UpdateDate { get; set; }

    /// <summary>
    /// BuildNo indicates the build version this text was added. Tells front-end when to highlight new text.
    /// DB: BuildNo
    /// </summary>
    [Alias("BuildNo")]
    public int? BuildNumber { get; set; }

    /// <summary>
    /// Indication of text is expired. This should either mean the text is unused or a new replacing text is added.
    /// </summary>
    [Alias("IsExpired")]
    public bool Expired { get; set; }
}
