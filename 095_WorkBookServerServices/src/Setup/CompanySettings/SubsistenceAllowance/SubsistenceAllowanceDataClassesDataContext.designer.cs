namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Linq;
    using System.Configuration;
    using System.Data;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Utility;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class SubsistenceAllowanceDataClassesDataContext : System.Data.Linq.DataContext
    {
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        public SubsistenceAllowanceDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public SubsistenceAllowanceDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public SubsistenceAllowanceDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public SubsistenceAllowanceDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public SubsistenceAllowanceDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<Currency> Currencies
        {
            get
            {
                return this.GetTable<Currency>();
            }
        }

        public System.Data.Linq.Table<Act> Acts
        {
            get
            {
                return this.GetTable<Act>();
            }
        }

        public System.Data.Linq.Table<SubsistenceAllowanceGrp> SubsistenceAllowanceGrps
        {
            get
            {
                return this.GetTable<SubsistenceAllowanceGrp>();
            }
        }

        public System.Data.Linq.Table<SubsistenceAllowanceGrpData> SubsistenceAllowanceGrpDatas
        {
            get
            {
                return this.GetTable<SubsistenceAllowanceGrpData>();
            }
        }

        public System.Data.Linq.Table<SubsistenceAllowanceGrpDataVw> SubsistenceAllowanceGrpDataVws
        {
            get
            {
                return this.GetTable<SubsistenceAllowanceGrpDataVw>();
            }
        }
        public System.Data.Linq.Table<SubsistenceAllowance> SubsistenceAllowances
        {
            get
            {
                return this.GetTable<SubsistenceAllowance>();
            }
        }
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateDelete")]
        public int SubsistenceAllowanceRateDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceId", DbType = "Int")] System.Nullable<int> subsistenceId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceId);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateGrpAdd")]
        public int SubsistenceAllowanceRateGrpAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpId", DbType = "Int")] ref System.Nullable<int> subsistenceAllowanceRateGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpName", DbType = "NVarChar(50)")] string subsistenceAllowanceRateGrpName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyId", DbType = "Int")] System.Nullable<int> currencyId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceAllowanceRateGrpId, subsistenceAllowanceRateGrpName, currencyId);
            subsistenceAllowanceRateGrpId = ((System.Nullable<int>)(result.GetParameterValue(1)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateGrpDataDelete")]
        public int SubsistenceAllowanceRateGrpDataDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpID", DbType = "Int")] System.Nullable<int> subsistenceAllowanceRateGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpItems", DbType = "nvarchar(500)")] string subsistenceAllowanceRateGrpItems)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceAllowanceRateGrpID, subsistenceAllowanceRateGrpItems);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateGrpDelete")]
        public int SubsistenceAllowanceRateGrpDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpId", DbType = "Int")] System.Nullable<int> subsistenceAllowanceRateGrpId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceAllowanceRateGrpId);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateAdd")]
        public int SubsistenceAllowanceRateAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceName", DbType = "NVarChar(200)")] string subsistenceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CalculatorUnit", DbType = "Int")] System.Nullable<int> calculatorUnit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UnitRate", DbType = "Decimal(18,4)")] System.Nullable<decimal> unitRate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CurrencyId", DbType = "Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ActivityId", DbType = "Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceId", DbType = "Int")] ref System.Nullable<int> subsistenceId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, subsistenceName, calculatorUnit, unitRate, currencyId, activityId, subsistenceId);
            subsistenceId = ((System.Nullable<int>)(result.GetParameterValue(7)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateGrpDup")]
        public int SubsistenceAllowanceRateGrpDup([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceGrpID", DbType = "Int")] System.Nullable<int> subsistenceAllowanceGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NewId", DbType = "Int")] ref System.Nullable<int> newId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceAllowanceGrpID, newId);
            newId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceGrpAvailableSubsistenceAllowance", IsComposable = true)]
        public IQueryable<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult> SubsistenceAllowanceGrpAvailableSubsistenceAllowance([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceGrpId", DbType = "Int")] System.Nullable<int> subsistenceAllowanceGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompanyID", DbType = "Int")] System.Nullable<int> companyID)
        {
            return this.CreateMethodCallQuery<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subsistenceAllowanceGrpId, companyID);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.SubsistenceAllowanceRateGrpDataAdd")]
        public int SubsistenceAllowanceRateGrpDataAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpID", DbType = "Int")] System.Nullable<int> subsistenceAllowanceRateGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SubsistenceAllowanceRateGrpItems", DbType = "nvarchar(500)")] string subsistenceAllowanceRateGrpItems, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompanyId", DbType = "Int")] System.Nullable<int> companyId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, subsistenceAllowanceRateGrpID, subsistenceAllowanceRateGrpItems, companyId);
            return ((int)(result.ReturnValue));
        }
    }
}
