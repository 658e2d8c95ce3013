using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Server.Services.Setup.License
{
    /// <summary>
    /// The data context of the licence setup services (written from their callers): the menu items and their links to
    /// licence modules (entities of this namespace), the stored licence keys and the system variables (the entities that
    /// the sign-in context maps for the same tables; the licence values the service lists are its LicenseValue too).
    /// </summary>
    public class LicenseDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public LicenseDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public LicenseDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public LicenseDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<AppMenuItem> AppMenuItems
        {
            get { return this.GetTable<AppMenuItem>(); }
        }

        public Table<LicenseModuleToAppMenuItem> LicenseModuleToAppMenuItems
        {
            get { return this.GetTable<LicenseModuleToAppMenuItem>(); }
        }

        public Table<LicenseKey> LicenseKeys
        {
            get { return this.GetTable<LicenseKey>(); }
        }

        public Table<SysVariabler> SysVariablers
        {
            get { return this.GetTable<SysVariabler>(); }
        }

        /// <summary>
        /// Whether this database is the production database (the scalar function the agents read too).
        /// </summary>
        [Function(Name = "dbo.IsProductionDatabase", IsComposable = true)]
        public bool? IsProductionDatabase()
        {
            return ((bool?)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod()))).ReturnValue));
        }

        /// <summary>
        /// Marks this database as the production database; the return value is an error ID, 0 when it succeeded.
        /// </summary>
        [Function(Name = "dbo.MarkAsProduction")]
        public int MarkAsProduction([Parameter(Name = "UID", DbType = "Int")] int? uID)
        {
            return ((int)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID).ReturnValue));
        }
    }
}
