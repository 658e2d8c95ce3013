/*
 * Maps the finance account report tables and two stored procedures of the wbMaster database for
 * LINQ to SQL. Each table property returns the context's Table<T> for one entity type, so queries
 * built on it run through this context's connection and change tracking. The stored-procedure
 * methods pass their own MethodInfo to ExecuteMethodCall. ExecuteMethodCall reads the Function and
 * Parameter attributes to name the procedure and bind the arguments, and the method then returns
 * the procedure's integer return value.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Setup.Finance
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class ReportConfigurationDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One attribute-based mapping source is shared by every instance whose constructor does
        /// not take its own mapping source.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from the application configuration; a
        /// missing entry makes the indexer return null, so the property access throws.
        /// </summary>
        public ReportConfigurationDataClassesDataContext()
            : base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ReportConfigurationDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public ReportConfigurationDataClassesDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// In this overload and the next, the mapping source parameter hides the static field, so
        /// the caller's mapping is used.
        /// </summary>
        public ReportConfigurationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public ReportConfigurationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<FinanceAccountReport> FinanceAccountReports
        {
            get
            {
                return this.GetTable<FinanceAccountReport>();
            }
        }

        public System.Data.Linq.Table<FinanceAccountReportDetail> FinanceAccountReportDetails
        {
            get
            {
                return this.GetTable<FinanceAccountReportDetail>();
            }
        }

        public System.Data.Linq.Table<FinanceAccountGroup> FinanceAccountGroups
        {
            get
            {
                return this.GetTable<FinanceAccountGroup>();
            }
        }

        public System.Data.Linq.Table<FinanceAccountGroupCalculation> FinanceAccountGroupCalculations
        {
            get
            {
                return this.GetTable<FinanceAccountGroupCalculation>();
            }
        }

        public System.Data.Linq.Table<FinanceAccountGroupCalculationAccount> FinanceAccountGroupCalculationAccounts
        {
            get
            {
                return this.GetTable<FinanceAccountGroupCalculationAccount>();
            }
        }

        public System.Data.Linq.Table<FinanceAccountReportConfiguration> FinanceAccountReportConfigurations
        {
            get
            {
                return this.GetTable<FinanceAccountReportConfiguration>();
            }
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.FinAccRepInitialize")]
        public int FinAccRepInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
        {
            // GetCurrentMethod yields this method's MethodInfo, whose FunctionAttribute names
            // dbo.FinAccRepInitialize and whose ParameterAttribute sends uID as the Int parameter
            // UID; a null uID is passed as a database null.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.FinAccRepReIndex")]
        public int FinAccRepReIndex([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "AccRepId", DbType = "Int")] System.Nullable<int> accRepId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SetIndex", DbType = "Bit")] System.Nullable<bool> setIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId)
        {
            // Arguments must follow the declared parameter order, because ExecuteMethodCall pairs
            // them by position with UID, AccRepId, SetIndex and CompId.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, accRepId, setIndex, compId);
            return ((int)(result.ReturnValue));
        }
    }
}
