/*
 * Holds one row of the dbo.VSJobDeptLevelsShare view per job and department. For each of price
 * quote, task, time and invoice it carries the job total, the department's share and a percentage.
 * Nothing is derived here, so these figures stay exactly as the view returns them.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Value object representation of the dbo.VSJobDeptLevelsShare sql view
    /// The 'File - Items and Expenditure > List by Job and Department' report
    /// </summary>
    [Alias("DepartmentShare")]
    public class DepartmentShareVisualization
    {
        /// <summary>
        /// Id has no Alias, so it maps to a column named Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Type { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int? JobId { get; set; }

        public string JobName { get; set; }

        public string Department { get; set; }

        /// <summary>
        /// The PQ columns map to PriceQuote names, and timeTotal, timeShare and invoiceTotal start
        /// with a lowercase letter; each Alias must keep that exact spelling.
        /// </summary>
        [Alias("PQtotal")]
        public decimal? PriceQuoteTotal { get; set; }

        [Alias("PQshare")]
        public decimal? PriceQuoteShare { get; set; }

        [Alias("PQsharePercentage")]
        public decimal? PriceQuoteSharePercentage { get; set; }

        public decimal? TaskTotal { get; set; }

        public decimal? TaskAmount { get; set; }

        public decimal? TaskPercentage { get; set; }

        [Alias("timeTotal")]
        public decimal? TimeTotal { get; set; }

        [Alias("timeShare")]
        public decimal? TimeShare { get; set; }

        public decimal? TimePercentage { get; set; }

        [Alias("invoiceTotal")]
        public decimal? InvoiceTotal { get; set; }

        /// <summary>
        /// InvoiceShare and InvoicePercentage have no Alias, unlike InvoiceTotal, so their columns
        /// must match the property names.
        /// </summary>
        public decimal? InvoiceShare { get; set; }

        public decimal? InvoicePercentage { get; set; }
    }
}
