using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeTitles
{
    /// <summary>
    /// The data context of the employee titles setup (written from its domain service): the job posts (dbo.EmpPost, the
    /// EmpPost entity of WorkBook.Server.Services) and the resources of this namespace.
    /// </summary>
    public class EmployeeTitlesDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public EmployeeTitlesDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public EmployeeTitlesDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public EmployeeTitlesDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<EmpPost> EmpPosts
        {
            get { return this.GetTable<EmpPost>(); }
        }

        public Table<Ress> Resses
        {
            get { return this.GetTable<Ress>(); }
        }
    }
}
