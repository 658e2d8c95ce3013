/*
 * Maps rows of dbo.DebtorListJob as plain auto-properties with no change events. The row is keyed
 * jointly by JobID and ArpAccId, both for LINQ to SQL through IsPrimaryKey and for the domain
 * layer through [Key]. Columns with no Name map to the column that has the property's name.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// A debtor of the job as the delivery debtor list shows it (the client's DeliveryDebtorListJob): the job debtor list's
    /// row with the debtor's tax code and whether the delivery debtor shows it.
    /// </summary>
    [Table(Name = "dbo.DebtorListJob")]
    public class DeliveryDebtorListJob
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ArpAccId { get; set; }

        /// <summary>
        /// Required and StringLength are checked by data-annotation validation, while the Column
        /// DbType only describes the database column, so the two lengths must be kept in step.
        /// </summary>
        [Required]
        [StringLength(50)]
        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ArpAccNo { get; set; }

        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ArpAccName { get; set; }

        [Required]
        [StringLength(310)]
        [Column(DbType = "NVarChar(310) NOT NULL", CanBeNull = false)]
        public string ArpAccText { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsBlocked { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsPrimary { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool DeliveryDebtorOnly { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool DeliveryDebtorShowTaxCode { get; set; }

        /// <summary>
        /// TaxCode is the only string here without Required, so it may be null.
        /// </summary>
        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string TaxCode { get; set; }
    }

    public partial class JobPropertyDataClassesDataContext
    {
        /// <summary>
        /// Extends the partial data context with a query root for this class; no query runs until
        /// the table is enumerated.
        /// </summary>
        public Table<DeliveryDebtorListJob> DeliveryDebtorListJobs
        {
            get { return this.GetTable<DeliveryDebtorListJob>(); }
        }
    }
}
