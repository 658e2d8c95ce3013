using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Menu
{
    /// <summary>A resource of dbo.Ress with the members of the client's Resource entity of the menu (key: UID).</summary>
    [Table(Name="dbo.Ress")]
    public class Resource
    {
        [Key]
        [Column(Name="RessID", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int UID { get; set; }
        [Column(Name="RessNavn", DbType="nvarchar(255)")]
        public string Name { get; set; }
        [Column(Name="RessTypeID", DbType="SmallInt NOT NULL")]
        public short TypeID { get; set; }
        [Column(Name="RessAktiv", DbType="Bit NOT NULL")]
        public bool Active { get; set; }
    }
}
