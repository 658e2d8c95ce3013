using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ListManager
{
    /// <summary>A value of a list: a row of dbo.wbEnum with the members of the client's EnumValue (keys ListId, Id).</summary>
    [Table(Name="dbo.wbEnum")]
    public class EnumValue
    {
        [Key]
        [Column(Name="EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int Id { get; set; }
        [Key]
        [Column(Name="EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ListId { get; set; }
        [Column(Name="SortIndex", DbType="Int")]
        public int? SortIndex { get; set; }
        [Column(Name="EnumDesc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
        public string Text { get; set; }
    }
}
