/*
 * Keeps copies of custom translations together with the time each copy was taken. BackupDate is
 * the only required date. Change status, comment and update details may be null.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    public class LanguageLayerCustomBackup
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(LanguageLayer), "Id", "", 0)]
        public int LanguageLayerId { get; set; }
        public int LCID { get; set; }
        public string LanguageText { get; set; }
        public int? ChangeStatus { get; set; }
        public string Comment { get; set; }
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Not nullable, so every backup row has a date; if never set it reads DateTime.MinValue.
        /// </summary>
        public DateTime BackupDate { get; set; }
    }
}
