using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Rows of dbo.GetResourceListNotInJobTeam (the client's GetResourceListNotInJobTeamResult: ResourceId, ResourceText,
    /// ResourceTypeId), which JobPropertyDomainService.GetResourceList copies into ResourceListNotInJobTeam.
    /// </summary>
    public class GetResourceListNotInJobTeamResult
    {
        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string ResourceText { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short ResourceTypeId { get; set; }
    }
}
