using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// A team and whether an employee has access to it (the client's TeamAccessData: key TeamID, TeamNavn, IsSelected),
    /// built by EmployeeSettingsDomainService.GetTeamAccessDataByEmpId; its table (the service inserts, updates and
    /// deletes it) is the team's, dbo.SysTeam, IsSelected being no column.
    /// </summary>
    [Table(Name = "dbo.SysTeam")]
    public class TeamAccessData
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TeamID { get; set; }

        [Column(DbType = "NVarChar(250)")]
        public string TeamNavn { get; set; }

        public int IsSelected { get; set; }
    }
}
