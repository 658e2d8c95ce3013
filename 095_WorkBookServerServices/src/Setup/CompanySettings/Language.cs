using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A language of dbo.Lang (the members the client's Language entity of the standard texts holds).</summary>
    [Table(Name="dbo.Lang")]
    public class Language
    {
        [Key]
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID { get; set; }

        [Column]
        public string LangName { get; set; }
    }
}
