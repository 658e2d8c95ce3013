using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// A printed payment cheque as the miscellaneous-cheque screen lists it (the client's ArpPayCheque: key ChequeId,
    /// ChequeNo, ChequeDate, CompId, VouchNo, ArpPayPaymentId), on dbo.ArpPayCheque as ChequeArchive's ArpPayCheque maps
    /// these columns.
    /// </summary>
    [Table(Name = "dbo.ArpPayCheque")]
    public class ArpPayCheque
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ChequeId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string ChequeNo { get; set; }

        [Column(DbType = "Date")]
        public System.DateTime? ChequeDate { get; set; }

        [Column(DbType = "Int")]
        public int? CompId { get; set; }

        [Column(DbType = "nvarchar(50)")]
        public string VouchNo { get; set; }

        [Column(DbType = "Int")]
        public int? ArpPayPaymentId { get; set; }
    }
}
