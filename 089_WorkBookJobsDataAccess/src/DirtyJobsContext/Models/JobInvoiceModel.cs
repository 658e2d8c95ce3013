/*
 * Maps the JobInvoice table for OrmLite and gives its columns clearer property names.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobInvoice")]
    internal class JobInvoiceModel
    {
        /// <summary>
        /// The database fills this in on insert, so callers don't set it for new rows.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("InvoiceId")]
        public int Id { get; set; }

        [Alias("InvoiceNumber")]
        public string Number { get; set; }

        [Alias("InvoiceTypeId")]
        public short TypeId { get; set; }

        [Alias("JobID")]
        public int JobId { get; set; }

        [Alias("Stat")]
        public int Status { get; set; }

        public bool Internal { get; set; }
    }
}
