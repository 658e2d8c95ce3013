using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Rows of dbo.GetJobElementList: the job's elements as JobPropertyDomainService.GetJobElements copies them into
    /// JobElement (ParentId, ChildId, DescriptionText, Icon; types as JobElement's).
    /// </summary>
    public class GetJobElementListResult
    {
        [Column(DbType = "Int NOT NULL")]
        public int ParentId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ChildId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string DescriptionText { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string Icon { get; set; }
    }
}
