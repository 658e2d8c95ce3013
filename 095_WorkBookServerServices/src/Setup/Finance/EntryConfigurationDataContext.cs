/*
 * Sets up the LINQ to SQL context for the entry configuration: the six tables and two database
 * functions declared here, plus those in EntryConfigurationDataContext.ExpenseTypes. Each of the
 * three constructors hands its connection to DataContext together with one static attribute
 * mapping source. The mapping read from the entity classes is therefore shared, not rebuilt per
 * instance. Tables are fetched with GetTable on each access, and queries built from them run only
 * when enumerated.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The data context of the entry configuration (written from EntryConfigurationDomainService): the posting
    /// specifications with their job accounts, the company customer types and system accounts, the jobs' posting
    /// specifications, the company's finance accounts, dbo.EnumNameTable and dbo.FinBasicAddSetting (mapped as the
    /// part's other finance setup contexts map it).
    /// </summary>
    public partial class EntryConfigurationDataContext : DataContext
    {
        /// <summary>
        /// Static and readonly, so every context instance reuses this one source and the model it
        /// builds from the mapping attributes.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from configuration; if that entry is
        /// absent, the indexer returns null and the constructor throws NullReferenceException.
        /// </summary>
        public EntryConfigurationDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public EntryConfigurationDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public EntryConfigurationDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<FinancePostSpecification> FinancePostSpecifications
        {
            get { return this.GetTable<FinancePostSpecification>(); }
        }

        public Table<FinancePostSpecificationAccount> FinancePostSpecificationAccounts
        {
            get { return this.GetTable<FinancePostSpecificationAccount>(); }
        }

        public Table<CompanyCustomerType> CompanyCustomerTypes
        {
            get { return this.GetTable<CompanyCustomerType>(); }
        }

        public Table<FinanceSystemAccount> FinanceSystemAccounts
        {
            get { return this.GetTable<FinanceSystemAccount>(); }
        }

        public Table<PostSpecificationJob> PostSpecificationJobs
        {
            get { return this.GetTable<PostSpecificationJob>(); }
        }

        public Table<EntryFinanceAccount> EntryFinanceAccounts
        {
            get { return this.GetTable<EntryFinanceAccount>(); }
        }

        [Function(Name="dbo.EnumNameTable", IsComposable=true)]
        public IQueryable<EnumNameTableResult> EnumNameTable([Parameter(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
        {
            // Composable function: returns a query over its rows for the given enumHdrId that can
            // be composed further before it runs.
            return this.CreateMethodCallQuery<EnumNameTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
        }

        [Function(Name="dbo.FinBasicAddSetting")]
        public int FinBasicAddSetting([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="Setting", DbType="nvarchar(200)")] string setting, [Parameter(Name="Num", DbType="Int")] System.Nullable<int> num, [Parameter(Name="Code", DbType="NVarChar(200)")] string code, [Parameter(Name="RefId", DbType="Int")] ref System.Nullable<int> refId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, setting, num, code, refId);
            // Index 5 is refId, the sixth parameter. After the procedure runs, its output value
            // replaces the ref argument, and the procedure's return code becomes the method's
            // result.
            refId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }
    }
}
