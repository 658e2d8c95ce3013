using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Translation
{
    /// <summary>
    /// A row of dbo.LangCustom, which the translation data context lists (LangCustoms) and no file reads or shows the
    /// columns of: only the language key LCID is mapped (chosen, listed in the README).
    /// </summary>
    [Table(Name="dbo.LangCustom")]
    public class LangCustom
    {
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID { get; set; }
    }
}
