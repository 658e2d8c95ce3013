using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    /// <summary>
    /// A custom translation row (table dbo.LanguageLayerCustom, as 095's translation tool maps it: RecId, LangLayerId,
    /// LCID, LangText, ChangeStatus, UserComment, UpdateResId, UpdateDate), under the member names its backup copy
    /// (LanguageLayerCustomBackup) and 066's import/export service use. Id is nullable as the import's query tests it.
    /// </summary>
    public class LanguageLayerCustom
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int? Id { get; set; }
        [ForeignKeyInformation(typeof(LanguageLayer), "Id", "", 0)]
        [Alias("LangLayerId")]
        public int LanguageLayerId { get; set; }
        public int LCID { get; set; }
        [Alias("LangText")]
        public string LanguageText { get; set; }
        public int? ChangeStatus { get; set; }
        [Alias("UserComment")]
        public string Comment { get; set; }
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
