using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Report Link visit log.
    /// </summary>
    public class ReportLinkLog
    {
        /// <summary>
        /// The unique ID.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        
        /// <summary>
        /// The ReportLinkId.
        /// </summary>
        [References(typeof(ReportLink))]
        [ForeignKeyInformation(typeof(ReportLink), nameof(ReportLink.Id))]
        public Guid ReportLinkId { get; set; }
        
        /// <summary>
        /// The action.
        /// </summary>
        public int Action { get; set; }
        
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
        /// The user agent of the visitor.
        /// </summary>
        public string UserAgent { get; set; }
    }
}
