// The VAT return codes that the client's VATSettingDomainContext offers for a VAT code's return boxes
// (dbo.VATReturnCode, the table of 008's VATReturnCode: Id, Code, Description, ReverseSign).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Table(Name = "dbo.VATReturnCode")]
    public class VATReturnCode
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string Code { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Description { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ReverseSign { get; set; }
    }
}
