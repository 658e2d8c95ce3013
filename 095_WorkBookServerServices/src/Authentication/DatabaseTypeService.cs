/*
 * Exposes three client-callable operations, each requiring an authenticated caller, that report
 * what kind of build and database the server runs against. IsDemoDatabase classifies the run as
 * Development, Production or Demo. DatabaseServerAndName reuses that classification to decide
 * whether server and database names may be returned, and GetDatabaseVersion pairs it with the
 * highest-numbered wbVersions row.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Provider;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Security;
using System.Xml.XPath;

using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.BusinessLogic.Web.Authentication; (namespace held by no part)

namespace WorkBook.Server.Services.Authentication
{
    [EnableClientAccess()]
    public class DatabaseTypeService : WorkBookDomainService<AuthenticationDataClassesDataContext>
    {
        [RequiresAuthentication]
        [Invoke]
        public BuildAndDatabaseType IsDemoDatabase()
        {
            // A debug build is checked first, so it reports Development even against a production
            // database; only release builds ask the database, and any answer other than true
            // yields Demo.
            if (WorkBook.Server.BusinessLogic.Utilities.IsDebugBuild())
                return BuildAndDatabaseType.Development;
            else if (this.DataContext.IsProductionDatabase() == true)
                return BuildAndDatabaseType.Production;
            else
                return BuildAndDatabaseType.Demo;
        }

        
        [Invoke]
        [RequiresAuthentication]
        public String DatabaseServerAndName()
        {
            if (WorkBook.Server.BusinessLogic.Utilities.IsDebugBuild())
                return String.Format("DEVELOPMENT VERSION. Database: {0}.{1} Web Server: {2}", this.DataContext.Connection.DataSource, this.DataContext.Connection.Database, System.Environment.MachineName);
            // Production is the only case left here, since the debug case returned above, so it
            // falls through to the exception and no connection details are returned.
            if (IsDemoDatabase() == BuildAndDatabaseType.Demo)
                return String.Format("DEMO VERSION. Database: {0}.{1} Web Server: {2}", this.DataContext.Connection.DataSource, this.DataContext.Connection.Database, System.Environment.MachineName);
            throw new Exception("You are not allowed to get database name and server when not running in demo mode.");
        }


        [RequiresAuthentication]
        [Invoke]
        public DatabaseVersionResult GetDatabaseVersion()
        {
            // First throws if wbVersions has no rows, and a null BuildPatch is reported as 0.
            var ver = this.DataContext.wbVersions.OrderByDescending(x => x.BuildNo).First();
            
            return new DatabaseVersionResult()
            {
                BuildNo = ver.BuildNo,
                BuildPatch = ver.BuildPatch.GetValueOrDefault(),
                DatabaseVersion = this.IsDemoDatabase()
            };
        }
    }
}
