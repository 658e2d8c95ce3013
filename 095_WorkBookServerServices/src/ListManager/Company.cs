using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ListManager
{
    /// <summary>A company: a row of dbo.Comp with the members of the client's Company (key Id).</summary>
    [Table(Name="dbo.Comp")]
    public class Company
    {
        [Key]
        [Column(Name="CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int Id { get; set; }
        [Column(Name="CompInitial", DbType="NVarChar(6)")]
        public string Initials { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
        [Column(Name="CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string Name { get; set; }
    }
}
