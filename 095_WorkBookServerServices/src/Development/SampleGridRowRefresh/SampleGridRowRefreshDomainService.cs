/*
 * Maps the JobFakturaAct table through a LINQ to SQL context and lets authenticated Employee-role
 * clients read and edit its rows. Queries return IQueryable, so client filters join the service's
 * own filter in one SQL statement. Insert, update and delete only queue changes on the context,
 * and nothing is written until those changes are submitted.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Development.SampleGridRowRefresh
{
    [Database(Name = "wbMaster")]
    public partial class SampleGridRowRefreshDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Shared by every instance built without its own mapping source, so the attribute mapping
        /// is read only once.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion
        /// <summary>
        /// Needs a "ConnectionString" entry in the configuration; if it is absent, the indexer
        /// yields null and construction fails.
        /// </summary>
        public SampleGridRowRefreshDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
            OnCreated();
        }

        public SampleGridRowRefreshDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public SampleGridRowRefreshDataClassesDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public SampleGridRowRefreshDataClassesDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public SampleGridRowRefreshDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public System.Data.Linq.Table<JobFakturaAct> JobFakturaActs
        {
            get
            {
                return this.GetTable<JobFakturaAct>();
            }
        }
    }

    // Implements application logic using the SampleGridRowRefreshDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class SampleGridRowRefreshDomainService : WorkBookDomainService<SampleGridRowRefreshDataClassesDataContext>
    {

        public IQueryable<JobFakturaAct> GetTestDataTables()
        {
            // Only rows whose FakturaID is 1805 are exposed, and the condition becomes part of the
            // generated SQL.
            return this.DataContext.JobFakturaActs.Where(p => p.FakturaID == 1805);
        }

        public void Insert(JobFakturaAct testDataTable)
        {
            DataContext.JobFakturaActs.InsertOnSubmit(testDataTable);
        }

        public void Update(JobFakturaAct currentTestDataTable)
        {
            // Passing the client's original copy lets the context compare old and new values and
            // update only the changed columns.
            DataContext.JobFakturaActs.Attach(currentTestDataTable, this.ChangeSet.GetOriginal(currentTestDataTable));
        }

        public void Delete(JobFakturaAct testDataTable)
        {
            // DeleteOnSubmit rejects an entity the context does not track, so the detached client
            // copy is attached first.
            DataContext.JobFakturaActs.Attach(testDataTable);
            DataContext.JobFakturaActs.DeleteOnSubmit(testDataTable);
        }
    }
}
