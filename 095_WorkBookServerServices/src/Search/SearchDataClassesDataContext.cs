// The data context of SearchDomainService: the quick search rows and export rows of the client's
// SearchDomainContext, and the user's favourite resources, jobs and tasks that its lists mark.
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Search
{
    [Database(Name = "wbmaster")]
    public partial class SearchDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Shared by all instances, so the attribute mapping of the search entities is built only
        /// once.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Uses the configured "ConnectionString" entry. If that entry is absent, reading
        /// ConnectionString throws a NullReferenceException.
        /// </summary>
        public SearchDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Lets a caller supply its own connection string instead of the configured one, with the
        /// same shared mapping.
        /// </summary>
        public SearchDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public SearchDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The three quick search tables are read-only sources for SearchDomainService. It narrows
        /// each one to rows whose EmpId is the current user, and nothing runs until enumeration.
        /// </summary>
        public Table<QuickSearhResourceData> QuickSearhResourceDatas
        {
            get { return this.GetTable<QuickSearhResourceData>(); }
        }

        public Table<QuickSearhJobData> QuickSearhJobDatas
        {
            get { return this.GetTable<QuickSearhJobData>(); }
        }

        public Table<QuickSearhTaskData> QuickSearhTaskDatas
        {
            get { return this.GetTable<QuickSearhTaskData>(); }
        }

        /// <summary>
        /// SearchDomainService reads export rows by a list of resource ids, which the Contains call
        /// turns into a SQL IN list.
        /// </summary>
        public Table<ResourceDataExport> ResourceDataExports
        {
            get { return this.GetTable<ResourceDataExport>(); }
        }

        /// <summary>
        /// The three favourite tables are the only ones SearchDomainService writes. It queues
        /// InsertOnSubmit or DeleteAllOnSubmit here, and the rows change when the context submits.
        /// </summary>
        public Table<ResourceFavorite> ResourceFavorites
        {
            get { return this.GetTable<ResourceFavorite>(); }
        }

        public Table<JobFavourite> JobFavourites
        {
            get { return this.GetTable<JobFavourite>(); }
        }

        public Table<TaskFavourite> TaskFavourites
        {
            get { return this.GetTable<TaskFavourite>(); }
        }
    }
}
