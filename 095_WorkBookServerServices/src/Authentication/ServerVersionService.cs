using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.Authentication
{
    [EnableClientAccess]

    public class ServerVersionService : WorkBookDomainService<AuthenticationDataClassesDataContext>
    {
        [Invoke]
        public BuildAndDatabaseType IsDemoDatabase()
        {
            if (BusinessLogic.Utilities.IsDebugBuild())
            {
                return BuildAndDatabaseType.Development;
            }
            else if (this.DataContext.IsProductionDatabase() == true)
            {
                return BuildAndDatabaseType.Production;
            }
            else
            {
                return BuildAndDatabaseType.Demo;
            }
        }

        [Invoke, RequiresAuthentication]
        public string DatabaseServerAndName()
        {
            if (BusinessLogic.Utilities.IsDebugBuild())
            {
                return "DEVELOPMENT VERSION. Database: " + this.DataContext.Connection.DataSource + "." + this.DataContext.Connection.Database + " Web Server: " + System.Environment.MachineName;
            }

            if (this.IsDemoDatabase() == BuildAndDatabaseType.Demo)
            {
                return "DEMO VERSION. Database: " + this.DataContext.Connection.DataSource + "." + this.DataContext.Connection.Database + " Web Server: " + System.Environment.MachineName;
            }
            else
            {
                throw new Exception("You are not allowed to get database name and server when not running in demo mode.");
            }
        }

        [Invoke]
        public ServerVersionResult GetVersion()
        {
            try
            {
                // Always update before controlling if the product key is valid, to make sure there is a new licence
                Global.UpdateLicenseKey(false);
            }
            catch
            {
                // Noting, we use an old license key
            }

            ServerVersionResult retVal = new ServerVersionResult {SystemIsClosed = true};
            
            try
            {
                // Set command timeout so we can't wait forever for a connection
                DataContext.CommandTimeout = 10;
                
                try
                {
                    retVal.DatabaseConnectionEstablished = CheckConnection(DataContext.Connection.ConnectionString);
                }
                catch
                {
                    // Do not allow the user to login when the connection is not established
                    retVal.DatabaseConnectionEstablished = false;
                }
                
                if (retVal.DatabaseConnectionEstablished)
                {
                    retVal.SystemIsClosed = DataContext.SystemIsClosed().GetValueOrDefault(); // Is database closed for updates?
                    wbVersion latestVersion = DataContext.wbVersions.OrderByDescending(x=>x.BuildNo).First(); // Get build number and patch information 
                    string buildString = latestVersion.BuildNo.ToString();
                    if (buildString.Length != 6)
                        throw new Exception("Build number is in a incorrect format");

                    var majorVersion = int.Parse(buildString.Substring(0, 1));
                    var minorVersion = int.Parse(buildString.Substring(1, 2));
                    var build = int.Parse(buildString.Substring(3, 3));
                    var revision = latestVersion.BuildPatch.GetValueOrDefault();
                    
                    System.Version version = new Version(majorVersion, minorVersion, build, revision);

                    retVal.DatabaseVersion = version.ToString(); // Get database information
                    retVal.DatabaseType = IsDemoDatabase(); // Check for development environment
                }
            }
            catch
            {
                // Do nothing - usually we should not be able to connect to the database when installing the application for the first time.
            }

            // Set the license name, if we have a license
            if (Global.License.LicenseKey != null)
            {
                retVal.LicenseName = Global.License.LicenseKey.DisplayName;
            }
            else
            {
                retVal.LicenseName = "No license";
            }
            
            // Retrieve and set server version
            var executingAssembly = Assembly.GetExecutingAssembly();
            AssemblyName asmName = new AssemblyName(executingAssembly.FullName);
            retVal.ServerVersion = asmName.Version.ToString();

            int sessionId;

            if (HttpContext.Current != null && HttpContext.Current.Request.Cookies["SessionId"] != null)
            {
                if (int.TryParse(HttpContext.Current.Request.Cookies["SessionId"].Value, out sessionId))
                {
                    var session = DataContext.LoginSessions.SingleOrDefault(x => x.LoginSessionId == sessionId);
                    if (session != null)
                    {
                        session.LastSeen = DateTime.UtcNow;
                        session.LogoutDate = DateTime.UtcNow;
                        DataContext.SubmitChanges();
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Whether the database's version (its latest wbVersion build and patch) differs from this server's (the build
        /// number as SetupSession writes it for a session, and the revision): true while the system waits for its update.
        /// </summary>
        [Invoke, RequiresAuthentication]
        public bool CheckSystemUpdateVersionStatus()
        {
            wbVersion latestVersion = DataContext.wbVersions.OrderByDescending(x => x.BuildNo).First();
            AssemblyName asmName = new AssemblyName(Assembly.GetExecutingAssembly().FullName);
            var serverBuildNo = Int32.Parse(String.Format("{0}{1:00}{2:000}", asmName.Version.Major, asmName.Version.Minor, asmName.Version.Build));
            return latestVersion.BuildNo != serverBuildNo || latestVersion.BuildPatch.GetValueOrDefault() != asmName.Version.Revision;
        }

        private bool CheckConnection(string connectionString)
        {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(connectionString);
            sqlBuilder.ConnectTimeout = 10;
            using (SqlConnection connection = new SqlConnection(sqlBuilder.ToString()))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
