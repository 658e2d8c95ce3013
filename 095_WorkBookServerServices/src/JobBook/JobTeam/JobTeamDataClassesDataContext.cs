using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobTeam
{
    /// <summary>
    /// The data context of the job teams (written from its domain service): the job teams, the job-to-team rows and the resources of this namespace.
    /// </summary>
    public class JobTeamDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public JobTeamDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public JobTeamDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public JobTeamDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<JobTeam> JobTeams
        {
            get { return this.GetTable<JobTeam>(); }
        }

        public Table<Job_Team> Job_Teams
        {
            get { return this.GetTable<Job_Team>(); }
        }

        public Table<Ress> Resses
        {
            get { return this.GetTable<Ress>(); }
        }
    }
}
