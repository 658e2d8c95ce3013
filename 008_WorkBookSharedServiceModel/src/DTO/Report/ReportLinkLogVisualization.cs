using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Report Link visit log with reports.
    /// </summary>
    public class ReportLinkLogVisualization
    {
        /// <summary>
        /// The unique ID.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        
        /// <summary>
        /// The UserId.
        /// </summary>
        public int? UserId { get; set; }
        
        /// <summary>
        /// The date and time of the log.
        /// </summary>
        public DateTime Date { get; set; }
        
        /// <summary>
        /// The IP address of the visitor.
        /// </summary>
        [StringLength(128)]
        public string IPAddress { get; set; }

        /// <summary>
        /// The country associated with the IP address. Set to null if not determined.
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// The user agent of the visitor.
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// The report id.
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
