using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// A resource's membership of a team (the client's SysTeamData: key RessID + TeamID, RecId), dbo.SysTeamData.
    /// </summary>
    [Table(Name = "dbo.SysTeamData")]
    public class SysTeamData
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TeamID { get; set; }
    }
}
