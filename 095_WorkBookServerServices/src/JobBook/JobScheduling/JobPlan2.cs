using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A job's plan as the client's plan list loads it (its JobPlan2): the dbo.JobPlan row's key, job, title, state and
    /// booking level.
    /// </summary>
    [Table(Name = "dbo.JobPlan")]
    public class JobPlan2
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PlanId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobId { get; set; }

        [StringLength(200)]
        [Column(DbType = "NVarChar(200)")]
        public string Title { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int BookingLevel { get; set; }
    }

    public partial class JobSchedulingDataClassesDataContext
    {
        public Table<JobPlan2> JobPlan2s
        {
            get { return this.GetTable<JobPlan2>(); }
        }
    }
}
