using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ListManager
{
    /// <summary>A basic setting: a row of dbo.BasicSetting with the members of the client's SystemSetting (key Id).</summary>
    [Table(Name="dbo.BasicSetting")]
    public class SystemSetting
    {
        [Key]
        [Column(Name="SettingID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int Id { get; set; }
        [Column(Name="DataType", DbType="TinyInt")]
        public byte? DataType { get; set; }
        [Column(Name="SettingName", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
        public string Name { get; set; }
        [Column(Name="Value", DbType="nvarchar(500)")]
        public string Value { get; set; }
    }
}
