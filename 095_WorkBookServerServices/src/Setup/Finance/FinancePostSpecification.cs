using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// A posting specification: a row of dbo.FinPostSpec (columns as the part's FinPostSpec maps them) with the members
    /// of the client's FinancePostSpecification (key PostSpecId). The five adjustment-handling columns, which no mapping
    /// of the table shows, are named as the members (chosen, listed in the README).
    /// </summary>
    [Table(Name="dbo.FinPostSpec")]
    public class FinancePostSpecification
    {
        [Key]
        [Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PostSpecId { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int CompId { get; set; }
        [Column(DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string PostSpecNo { get; set; }
        [Column(DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string Title { get; set; }
        [Column(DbType="Bit NOT NULL")]
        public bool Capitalize { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int PurMethod { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int TimeMethod { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int MatMethod { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int AdjustmentHandlingTime { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int AdjustmentHandlingMat { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int AdjustmentHandlingExtExp { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int AdjustmentHandlingExtExpCost { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int AdjustmentHandlingExtraDiscount { get; set; }
    }
}
