using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A customer: a row of dbo.Cust with the members of the client's Cust.</summary>
    [Table(Name="dbo.Cust")]
    public class Cust
    {
        [Key]
        [Column(Name="CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CustId { get; set; }
        [Column(Name="CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
    }
}
