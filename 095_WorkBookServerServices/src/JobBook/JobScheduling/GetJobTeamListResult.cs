using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// Row of the function dbo.GetJobTeamList (a job's team), with the members the client's GetJobTeamListResult shows.
    /// </summary>
    public class GetJobTeamListResult
    {
        [Column]
        public string Initials { get; set; }

        [Column]
        public bool? IsActive { get; set; }

        [Column]
        public int? ResourceID { get; set; }

        [Column]
        public string ResourceName { get; set; }

        [Key]
        [Column]
        public int RowId { get; set; }
    }
}
