/*
 * Gives typed access to the financial account grouping and account report tables of the wbMaster
 * database through LINQ to SQL. Each table property returns GetTable for its entity, and
 * FinAccRepNew runs the dbo.FinAccRepNew stored procedure. All constructors share one attribute
 * mapping source unless a caller passes its own.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;



namespace WorkBook.Server.Services.Setup.FinanceReports
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    public class ReportConfigurationAccountSetupDataClassesDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Static, so the mapping read from the entity attributes is built once and shared by all
        /// instances.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// The default constructor reads the "ConnectionString" entry from the application config,
        /// and it throws if that entry is missing.
        /// </summary>
        public ReportConfigurationAccountSetupDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ReportConfigurationAccountSetupDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        public ReportConfigurationAccountSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// These overloads let a caller supply its own connection or mapping source instead of the
        /// configured defaults.
        /// </summary>
        public ReportConfigurationAccountSetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public ReportConfigurationAccountSetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<FinAccGrp> FinAccGrps
        {
            get
            {
                // GetTable maps the entity through its attributes, so no field is needed to hold
                // the table.
                return this.GetTable<FinAccGrp>();
            }
        }

        public System.Data.Linq.Table<FinAccGrpCalcAcc> FinAccGrpCalcAccs
        {
            get
            {
                return this.GetTable<FinAccGrpCalcAcc>();
            }
        }

        public System.Data.Linq.Table<FinAccGrpCalc> FinAccGrpCalcs
        {
            get
            {
                return this.GetTable<FinAccGrpCalc>();
            }
        }

        public System.Data.Linq.Table<FinAccount> FinAccounts
        {
            get
            {
                return this.GetTable<FinAccount>();
            }
        }

        public System.Data.Linq.Table<FinAccRepDtl> FinAccRepDtls
        {
            get
            {
                return this.GetTable<FinAccRepDtl>();
            }
        }

        public System.Data.Linq.Table<FinAccRep> FinAccReps
        {
            get
            {
                return this.GetTable<FinAccRep>();
            }
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccRepNew")]
        public int FinAccRepNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccRepTitle", DbType="NVarChar(200)")] string accRepTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyAccRepId", DbType="Int")] System.Nullable<int> copyAccRepId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccRepId", DbType="Int")] ref System.Nullable<int> accRepId)
        {
            // The current MethodInfo carries the Parameter attributes, from which LINQ to SQL
            // builds the procedure call with the SQL types declared there.
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), accRepTitle, copyAccRepId, accRepId);
            // Index 2 is the third parameter, so this copies the procedure's output id back into
            // the caller's ref variable.
            accRepId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            // The procedure's return value is passed back apart from the new report id.
            return ((int)(result.ReturnValue));
        }
    }
}
