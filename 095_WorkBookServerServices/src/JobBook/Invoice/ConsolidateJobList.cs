/*
 * Holds one job row as a plain record of job, amount, project and type values plus a boolean flag,
 * with no behaviour of its own.
 */
namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

    public class ConsolidateJobList
    {
        /// <summary>
        /// The Key attribute marks JobId as the row's identity, even though the property is
        /// nullable.
        /// </summary>
        [Key]
        public int? JobId { get; set; }
        public string JobName { get; set; }
        public DateTime? JobEndDate { get; set; }
        public int? JobStatusId { get; set; }
        public decimal? ConsAmt { get; set; }
        public decimal? ApprovedPriceAmount { get; set; }
        public string ProjectName { get; set; }
        public int? InvoiceType { get; set; }
        public int? DataSourceType { get; set; }
        /// <summary>
        /// Checked is the only non-nullable property here, so it starts as false.
        /// </summary>
        public bool Checked { get; set; }  
    }
}
