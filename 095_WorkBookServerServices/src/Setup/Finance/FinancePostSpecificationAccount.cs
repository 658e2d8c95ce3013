using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The job account numbers of a posting specification, with the members of the client's
    /// FinancePostSpecificationAccount (keys PostSpecId, JobAccNo; RecId generated). No file names its table:
    /// dbo.FinPostSpecAcc is chosen (listed in the README).
    /// </summary>
    [Table(Name="dbo.FinPostSpecAcc")]
    public class FinancePostSpecificationAccount
    {
        [Column(DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecId { get; set; }
        [Key]
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int PostSpecId { get; set; }
        [Key]
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobAccNo { get; set; }
    }
}
