using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The posting specifications of a customer type in a company: a row of dbo.CompCustType (008's CompanyCustomerType
    /// maps it) with the members of the client's CompanyCustomerType (keys CompId, CustTypeId; RecId generated).
    /// </summary>
    [Table(Name="dbo.CompCustType")]
    public class CompanyCustomerType
    {
        [Column(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecId { get; set; }
        [Key]
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompId { get; set; }
        [Key]
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CustTypeId { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int BillableSpecId { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int NonBillableSpecId { get; set; }
    }
}
