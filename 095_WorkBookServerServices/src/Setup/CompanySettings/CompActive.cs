using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A company as the active-company list shows it: a row of dbo.Comp (the service keeps those with IsActive).</summary>
    [Table(Name="dbo.Comp")]
    public class CompActive
    {
        [Key]
        [Column(Name="CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID { get; set; }
        [Column(Name="CompInitial", DbType="NVarChar(6)")]
        public string CompInitial { get; set; }
        [Column(Name="CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
    }
}
