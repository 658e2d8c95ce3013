/*
 * Maps the ReportAttachmentDefaults table, which holds the default attachment configuration for
 * one referenced item and attachment type, and it is the POST/PUT body for
 * /report/attachment/default.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [Route("/report/attachment/default", "POST, PUT", Summary = "Inserts or updates a single report attachment default")]
    [ServiceStack.DataAnnotations.Alias("ReportAttachmentDefaults")]
    public class ReportAttachmentDefault
    {
        [ServiceStack.DataAnnotations.PrimaryKey()]
        [ServiceStack.DataAnnotations.AutoIncrement()]
        public int Id { get; set; }
        /// <summary>
        /// ReferenceId is read together with ReferenceType, and only the pair identifies what the
        /// default applies to.
        /// </summary>
        public int ReferenceId { get; set; }
        public int ReferenceType { get; set; }
        public int ReportAttachmentType { get; set; }
        /// <summary>
        /// The attachment configuration used when nothing more specific is chosen.
        /// </summary>
        [ForeignKeyInformation(typeof(ReportAttachmentConfiguration), "Id")]
        public int ReportAttachmentConfigurationId { get; set; }
    }
}
