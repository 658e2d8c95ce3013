// The data context of CurrencyRealizedGainLossDomainService: the tables of the client's
// CurrencyRealizedGainLossDomainContext and the revaluation procedures it runs. Calculate, CancelOrRevert and Finalize
// take the user and the revaluation as 061's CurrencyService runs them (UserId, CurrencyRevaluationId); the check that
// creates a revaluation and CreateNew answer the new revaluation's id.
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss
{
    [Database(Name = "wbmaster")]
    public partial class CurrencyRealizedGainLossDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so all instances share one attribute mapping, which is built once from the
        /// attributes on this class and its entity types.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string entry named ConnectionString from the application config. If
        /// that entry is missing, the indexer returns null and this constructor throws.
        /// </summary>
        public CurrencyRealizedGainLossDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public CurrencyRealizedGainLossDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Uses a connection that already exists, so the caller owns its lifetime and several
        /// contexts can share it.
        /// </summary>
        public CurrencyRealizedGainLossDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property returns the context's table for its entity. Queries through it are
        /// translated to SQL, and the rows it loads are tracked by this context.
        /// </summary>
        public Table<CurrencyRevaluation> CurrencyRevaluations
        {
            get { return this.GetTable<CurrencyRevaluation>(); }
        }

        public Table<CurrencyRevaluationDetail> CurrencyRevaluationDetails
        {
            get { return this.GetTable<CurrencyRevaluationDetail>(); }
        }

        public Table<ArpAccGrp> ArpAccGrps
        {
            get { return this.GetTable<ArpAccGrp>(); }
        }

        public Table<ArpGrp> ArpGrps
        {
            get { return this.GetTable<ArpGrp>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        public Table<EmpComp> EmpComps
        {
            get { return this.GetTable<EmpComp>(); }
        }

        [Function(Name = "dbo.CurrencyRevalationCheck")]
        public int CurrencyRevalationCheck([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "PerDate", DbType = "DateTime")] DateTime? perDate, [Parameter(Name = "TypeId", DbType = "Int")] int? typeId, [Parameter(Name = "PostingGroup", DbType = "Int")] int? postingGroup, [Parameter(Name = "ReportingGroups", DbType = "Int")] int? reportingGroups, [Parameter(Name = "CurrencyId", DbType = "Int")] int? currencyId, [Parameter(Name = "CurrencyRevaluationId", DbType = "Int")] ref int? currencyRevaluationId)
        {
            // The ref argument goes in only as an input value. LINQ to SQL returns the procedure's
            // output parameters through the result object, not through the ref.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, perDate, typeId, postingGroup, reportingGroups, currencyId, currencyRevaluationId);
            // Index 6 is currencyRevaluationId, the seventh parameter when counting from userId at
            // 0 (userId 0, perDate 1, typeId 2, postingGroup 3, reportingGroups 4, currencyId 5).
            // Reordering the parameters means this index must change too.
            currencyRevaluationId = (int?)result.GetParameterValue(6);
            // The procedure's return value becomes the method's result, separate from the output
            // id.
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.CurrencyRevaluationCreateNew")]
        public int CurrencyRevaluationCreateNew([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "CurrencyRevaluationId", DbType = "Int")] ref int? currencyRevaluationId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, currencyRevaluationId);
            // Index 1 is currencyRevaluationId, the second parameter after userId.
            currencyRevaluationId = (int?)result.GetParameterValue(1);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.CurrencyRevaluationCalculate")]
        public int CurrencyRevaluationCalculate([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "CurrencyRevaluationId", DbType = "Int")] int? currencyRevaluationId)
        {
            // This procedure has no output parameters, so only its return value is read.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, currencyRevaluationId).ReturnValue;
        }

        [Function(Name = "dbo.CurrencyRevaluationCancelOrRevert")]
        public int CurrencyRevaluationCancelOrRevert([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "CurrencyRevaluationId", DbType = "Int")] int? currencyRevaluationId)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, currencyRevaluationId).ReturnValue;
        }

        [Function(Name = "dbo.CurrencyRevaluationFinalize")]
        public int CurrencyRevaluationFinalize([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "CurrencyRevaluationId", DbType = "Int")] int? currencyRevaluationId, [Parameter(Name = "FinalizeJournal", DbType = "Bit")] bool? finalizeJournal)
        {
            // finalizeJournal is sent as a SQL bit, and a null value is passed as NULL.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), userId, currencyRevaluationId, finalizeJournal).ReturnValue;
        }
    }
}
