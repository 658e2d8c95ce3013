using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ListManager
{
    /// <summary>
    /// The data context of the list manager (written from its domain service): the list values, the companies, the
    /// basic settings and the employees (whose Settings hold the user settings).
    /// </summary>
    public class ListManagerDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public ListManagerDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ListManagerDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public ListManagerDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<EnumValue> EnumValues
        {
            get { return this.GetTable<EnumValue>(); }
        }

        public Table<Company> Companies
        {
            get { return this.GetTable<Company>(); }
        }

        public Table<SystemSetting> SystemSettings
        {
            get { return this.GetTable<SystemSetting>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }
    }
}
