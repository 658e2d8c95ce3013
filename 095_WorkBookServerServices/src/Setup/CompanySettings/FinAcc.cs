using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A finance account: a row of dbo.FinAccount with the members of the client's FinAcc.</summary>
    [Table(Name="dbo.FinAccount")]
    public class FinAcc
    {
        [Key]
        [Column(Name="AccId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccId { get; set; }
        [Column(Name="AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
        public string AccDesc { get; set; }
        [Column(Name="AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string AccNo { get; set; }
        [Column(Name="AccType", DbType="Int NOT NULL")]
        public int AccType { get; set; }
        [Column(Name="Automatic", DbType="Bit NOT NULL")]
        public bool Automatic { get; set; }
        [Column(Name="CompId", DbType="Int NOT NULL")]
        public int CompId { get; set; }
        [Column(Name="IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked { get; set; }
    }
}
