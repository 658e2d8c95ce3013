/*
 * Maps a miscellaneous cheque row of dbo.ArpMiscCheque for LINQ to SQL with plain auto-properties
 * that raise no change events. Data-annotation attributes add validation rules: each StringLength
 * mirrors its NVarChar size, so an over-long value fails validation before it reaches the
 * database, and the account name is required.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// A miscellaneous cheque (the client's ArpMiscCheque: its 26 members, key MiscCheckId, an identity), on a table
    /// **chosen** dbo.ArpMiscCheque with the client's member names as columns; column types as dbo.ArpPayCheque's and
    /// dbo.ArpAccount's columns of the same names.
    /// </summary>
    [Table(Name = "dbo.ArpMiscCheque")]
    public class ArpMiscCheque
    {
        /// <summary>
        /// The database generates the key. Editable(false, AllowInitialValue = true) lets a new
        /// object carry a value but leaves the key read-only afterwards, and AutoSync.OnInsert
        /// writes the generated id back after the insert.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int MiscCheckId { get; set; }

        /// <summary>
        /// Every column except the key and ArpAccName is nullable, so ArpAccName is the one value a
        /// new cheque must supply.
        /// </summary>
        [Column(DbType = "Int")]
        public int? CompId { get; set; }

        [StringLength(50)]
        [Column(DbType = "NVarChar(50)")]
        public string CheckNo { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? CheckDate { get; set; }

        [StringLength(50)]
        [Column(DbType = "NVarChar(50)")]
        public string VouchNo { get; set; }

        [Column(DbType = "Int")]
        public int? ArpPayPaymentId { get; set; }

        [Column(DbType = "Int")]
        public int? AcccId { get; set; }

        [Column(DbType = "Int")]
        public int? ArpAcccId { get; set; }

        [Column(DbType = "Int")]
        public int? JobId { get; set; }

        /// <summary>
        /// Required rejects null and empty strings during validation, and CanBeNull=false matches
        /// the NOT NULL column.
        /// </summary>
        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ArpAccName { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string Address1 { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string Address2 { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string Address3 { get; set; }

        [StringLength(50)]
        [Column(DbType = "NVarChar(50)")]
        public string ZipCode { get; set; }

        [StringLength(200)]
        [Column(DbType = "NVarChar(200)")]
        public string City { get; set; }

        [Column(DbType = "Int")]
        public int? CountryId { get; set; }

        [Column(DbType = "Int")]
        public int? CountryStateId { get; set; }

        [Column(DbType = "Int")]
        public int? CountryCountyId { get; set; }

        /// <summary>
        /// Stored with at most 18 digits, two of them after the decimal point.
        /// </summary>
        [Column(DbType = "Decimal(18,2)")]
        public decimal? Amount { get; set; }

        [StringLength(200)]
        [Column(DbType = "NVarChar(200)")]
        public string Comment { get; set; }

        /// <summary>
        /// With a nullable Bit column, null, false and true are three separate states, so code that
        /// tests these flags must handle null.
        /// </summary>
        [Column(DbType = "Bit")]
        public bool? IsPrinted { get; set; }

        [Column(DbType = "Int")]
        public int? PrintedRessId { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? PrintedDate { get; set; }

        [Column(DbType = "Bit")]
        public bool? IsCancled { get; set; }

        [Column(DbType = "Int")]
        public int? VoidRessId { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? VoidDate { get; set; }
    }
}
