/*
 * Maps rows of the ReportAttachments table and also serves as the POST/PUT request body for
 * /report/attachment, so a single class is used for both storage and transport.
 */
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [ServiceStack.Route("/report/attachment", "POST, PUT", Summary = "Inserts or updates a single report attachment")]
    [ServiceStack.DataAnnotations.Alias("ReportAttachments")]
    public class ReportAttachment
    {
        [ServiceStack.DataAnnotations.PrimaryKey()]
        [ServiceStack.DataAnnotations.AutoIncrement()]
        public int Id { get; set; }

        /// <summary>
        /// Points to the configuration that supplies the attachment's name, storage provider and
        /// flags.
        /// </summary>
        [ForeignKeyInformation(typeof(ReportAttachmentConfiguration), "Id")]
        public int ReportAttachmentConfigurationId { get; set; }
        /// <summary>
        /// Both this and ReportAttachmentType are plain ints with no shown link between them, so
        /// they must be set separately.
        /// </summary>
        public int ReportAttachmentTypeId { get; set; }
        public int ReportAttachmentType { get; set; }
    }
}
