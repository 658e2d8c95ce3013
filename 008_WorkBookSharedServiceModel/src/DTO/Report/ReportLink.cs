using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Report Link. Used for generating links to execute /WorkBook.API/Report/{reportId} GET from the internet.
    /// </summary>
    public class ReportLink
    {
        /// <summary>
        /// The unique Id. We use a Guid to ensure no easy to guess link values.
        /// </summary>
        [PrimaryKey] 
        public Guid Id { get; set; }

        /// <summary>
        /// The ReportId.
        /// </summary>
        [ForeignKeyInformation(typeof(Report), nameof(Report.Id))]
        public int ReportId { get; set; }

        /// <summary>
        /// A text describing the report link.
        /// </summary>
        [StringLength(255)]
        public string Description { get; set; }
        
        /// <summary>
        /// The date and time from where the report link is valid.
        /// </summary>
        public DateTime ValidFrom { get; set; }
        
        /// <summary>
        /// The date and time until where the report link is valid.
        /// </summary>
        public DateTime ValidTo { get; set; }
        
        /// <summary>
        /// Determine whether the user must be logged in to use the report link.
        /// </summary>
        public bool LoginRequired { get; set; }
        
        /// <summary>
        /// The maximum number of times the report link can be executed. Anything less than 0 is unlimited.
        /// </summary>
        public int MaxDownloads { get; set; }
    }
}
