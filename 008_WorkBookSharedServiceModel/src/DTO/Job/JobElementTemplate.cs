/*
 * Maps the PicListTemplate table: a named template keyed on RecId together with PicType and PicID,
 * plus who last updated it, when, and the update type.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [ServiceStack.DataAnnotations.Alias("PicListTemplate")]
    public class JobElementTemplate
    {
        /// <summary>
        /// Id, PickType and PickId all carry PrimaryKey. Id is also AutoIncrement, so the database
        /// assigns it on insert.
        /// </summary>
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.Alias("RecId")]
        public int Id { get; set; }
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.Alias("PicType")]
        public int PickType { get; set; }
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.Alias("PicID")]
        public int PickId { get; set; }
        public string TemplateName { get; set; }
        [ForeignKeyInformationAttribute(typeof(Resource))]
        [ServiceStack.DataAnnotations.Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Linked to wbEnum through ForeignKeyInformation with a HeaderId argument. Like
        /// UpdateResourceId and UpdateDate, it is nullable, so it can be left unset.
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }
        public int? JobBriefingTemplateId { get; set; }
        public bool AllowOnOtherCompanies { get; set; }
    }
}
