/*
 * Maps two tables read by the journal type service. Company rows come from dbo.Comp; UpdateCompany
 * attaches them together with their client-side originals, so only the changed columns are
 * written. BankWBAList rows come from dbo.Bank and are only listed by title. Each key carries two
 * attributes: Key, which RIA Services uses to identify entities on the client, and IsPrimaryKey,
 * which LINQ to SQL uses to locate the row.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// A company with the journal types of its postings and the job closure checks (dbo.Comp; the members the client's
    /// JournalTypeDomainContext Company entity shows), read and saved by the journal type mapping and job closing screens.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class Company
    {
        /// <summary>
        /// UpdateCheck.Never is set on every column, so an update's WHERE clause holds only the
        /// key. As a result, no concurrency conflict is ever raised, and a later save overwrites an
        /// earlier save's change to the same column. The key is not generated by the database.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CompID { get; set; }

        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CompName { get; set; }

        /// <summary>
        /// Every journal type and closure check column is nullable, so null stands for no stored
        /// value. Setting a property to null writes NULL to the column.
        /// </summary>
        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? ArpJournalTypeID { get; set; }

        /// <summary>
        /// The job closure check columns are int? rather than bit, so they can hold more values
        /// than on and off, as well as null.
        /// </summary>
        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BookJobClosureChkExpense { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BookJobClosureChkMatreg { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BookJobClosureChkMileage { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BookJobClosureChkTimereg { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? BookJobClosureChkVouch { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? CreditorPaymentJournalTypeID { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDAdjustments { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDBankReconciliation { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDCrossCompanyVouchers { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDCurrencyRevaluations { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDInterCompany { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDInterestNotes { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDInvoices { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDJobClosures { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDMaterials { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDPeriodClosures { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDTime { get; set; }

        [Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? JournalTypeIDVouchers { get; set; }
    }

    /// <summary>
    /// A bank of the bank lists (dbo.Bank; the members the client's BankWBAList entity shows).
    /// </summary>
    [Table(Name = "dbo.Bank")]
    public class BankWBAList
    {
        /// <summary>
        /// Unlike the Company columns, these keep the default update check. The service only reads
        /// them, ordered by BankTitle.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int BankId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the column never holds null, matching NOT NULL in
        /// the DbType.
        /// </summary>
        [Column(DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string BankCd { get; set; }

        [Column(DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string BankTitle { get; set; }
    }
}
