/*
 * Maps the Task table of the wbMaster database through a LINQ to SQL context and gives
 * authenticated Employee-role clients one query over it. The table is returned as IQueryable, so
 * any filter, sort or paging the client adds is translated into SQL.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Development
{
    [Database(Name = "wbMaster")]
    public partial class TaskControlDataClassesDataContext : DataContext
    {
        /// <summary>
        /// One mapping source is reused by the constructors that take none, so the attribute-based
        /// model is built once.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
        /// <summary>
        /// Declared without a body, so calls do nothing unless another part of this partial class
        /// implements it.
        /// </summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// Fails if the configuration has no "ConnectionString" entry, because the indexer then
        /// returns null.
        /// </summary>
        public TaskControlDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
            OnCreated();
        }

        public TaskControlDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public TaskControlDataClassesDataContext(IDbConnection connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public TaskControlDataClassesDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public TaskControlDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        /// <summary>
        /// Fully qualified so that it names the entity class in this namespace.
        /// </summary>
        public System.Data.Linq.Table<WorkBook.Server.Services.Development.Task> Tasks
        {
            get
            {
                return this.GetTable<WorkBook.Server.Services.Development.Task>();
            }
        }
    }

    // Implements application logic using the TaskControlDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class TaskControlDomainService : WorkBookDomainService<TaskControlDataClassesDataContext>
    {

        public IQueryable<Task> GetTasks()
        {
            return this.DataContext.Tasks;
        }
    }
}
