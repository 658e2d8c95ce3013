/*
 * Decides whether the general update should run for the current user and then triggers it as a
 * stored procedure call. The domain service checks the user's account fields and the stored
 * last-run setting. Run passes the user's ID to dbo.GenerelUpdateRun through
 * GeneralUpdateDataClassesDataContext.
 */
namespace WorkBook.Server.Services.GeneralUpdate
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Configuration;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Globalization;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [Database(Name="wbMaster")]
    public class GeneralUpdateDataClassesDataContext : DataContext
    {
        /// <summary>
        /// One attribute-based mapping source shared by all instances and used by every constructor
        /// that does not take its own.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        public GeneralUpdateDataClassesDataContext() : base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public GeneralUpdateDataClassesDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public GeneralUpdateDataClassesDataContext(IDbConnection connection) : base(connection, mappingSource)
        {
        }

        public GeneralUpdateDataClassesDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public GeneralUpdateDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        [Function(Name="dbo.GenerelUpdateRun")]
        public int GenerelUpdateRun([Parameter(Name="UID", DbType="Int")] int? uID)
        {
            // Runs the stored procedure with UID and returns the procedure's return value as an
            // int.
            return (int) base.ExecuteMethodCall(this, (MethodInfo) MethodInfo.GetCurrentMethod(), new object[] { uID }).ReturnValue;
        }
    }

    [EnableClientAccess, RequiresRole("Employee"), RequiresAuthentication]
    public class GeneralUpdateDomainService : WorkBookDomainService<GeneralUpdateDataClassesDataContext>
    {
        public GeneralUpdateDomainService()
        {
            // 0xe10 is 3600 seconds, so a run may last up to one hour before the command times
            // out.
            base.DataContext.CommandTimeout = 0xe10;
        }

        [Invoke]
        public bool ShouldRunGeneralUpdate()
        {
            DateTime time;
            // True only when the user is an Employee with UserAcountType 1, or has UserAcountType
            // 2, and GenerelUpdateLastRun is either not a parsable date or is a date other than
            // today's UTC date.
            return (((base.CurrentUser.Employee && (base.CurrentUser.UserAcountType == 1)) || (base.CurrentUser.UserAcountType == 2)) && (!DateTime.TryParse(base.GetBasicSetting("GenerelUpdateLastRun", true), CultureInfo.InvariantCulture, DateTimeStyles.None, out time) || (time.Date != DateTime.UtcNow.Date)));
        }

        [Invoke]
        public void Run()
        {
            base.DataContext.GenerelUpdateRun(new int?(base.CurrentUser.UserID));
        }
    }
}
