/*
 * Receives the rows of the menu-tree procedure. No Column attribute gives a Name, so each result
 * column fills the property of the same name, and renaming a property stops it being filled.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Menu
{
    /// <summary>A row of the menu tree (dbo.AppMenuTreeList) with the members of the client's MenuItem entity.</summary>
    public class MenuItem
    {
        [Column(DbType="nvarchar(250)")]
        public string AppUrl { get; set; }
        [Column(DbType="nvarchar(128)")]
        public string CodeReference { get; set; }
        [Column(DbType="nvarchar(128) NOT NULL", CanBeNull=false)]
        public string DummyImage { get; set; }
        [Column(DbType="nvarchar(128) NOT NULL", CanBeNull=false)]
        public string IconFile { get; set; }
        [Column(DbType="nvarchar(128)")]
        public string IconFileSelected { get; set; }
        /// <summary>
        /// Key marks ItemId for DataAnnotations consumers only, because its Column sets no
        /// IsPrimaryKey.
        /// </summary>
        [Key]
        [Column(DbType="Int NOT NULL")]
        public int ItemId { get; set; }
        [Column(DbType="NVarChar(255)")]
        public string ItemName { get; set; }
        [Column(DbType="Int")]
        public int? ParentId { get; set; }
        [Column(DbType="Int")]
        public int? RefNum1 { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int ReleaseState { get; set; }
    }
}
