using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Translation;

/// <summary>
/// A custom translation as 061's custom translation query gives it: the LanguageLayerCustom row with its
/// layer's object and the text it translates (Source: the business, basic, fallback or standard text, else the layer's own).
/// </summary>
public class CustomTranslation
{
    [Alias("RecId")]
    public int Id { get; set; }

    public int LCID { get; set; }

    [Alias("LangLayerId")]
    public int LanguageLayerId { get; set; }

    public int ObjectType { get; set; }

    public int ObjectId { get; set; }

    public string? RefereceDescr { get; set; }

    [Alias("UserComment")]
    public string? Comment { get; set; }

    [Alias("UpdateResId")]
    public int? UpdateResourceId { get; set; }

    public DateTime? UpdateDate { get; set; }

    public int? ChangeStatus { get; set; }

    [Alias("SourceText")]
    public string? Source { get; set; }

    [Alias("LangText")]
    public string? LanguageText { get; set; }
}
