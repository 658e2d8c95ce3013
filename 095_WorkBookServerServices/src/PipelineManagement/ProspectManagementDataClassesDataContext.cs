/*
 * Maps the "wbmaster" database through LINQ to SQL. Table properties hand out queryable tables,
 * and stored-procedure wrappers turn each call into a database procedure call. ExecuteMethodCall
 * reflects on the calling method's FunctionAttribute and ParameterAttribute to build that call.
 * Every constructor passes a mapping source to the base DataContext and then runs the OnCreated
 * hook, so per-instance setup lives in one place.
 */
using System; 
using System.Data; 
using System.Data.Linq; 
using System.Data.Linq.Mapping; 
using System.Data.Linq.SqlClient; 
using System.Configuration; 
using System.Linq.Expressions; 
using System.Reflection; 

namespace WorkBook.Server.Services.PipelineManagement
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ProspectManagementDataClassesDataContext : System.Data.Linq.DataContext
	{	
		/// <summary>
		/// Static, so all instances share one attribute mapping and the attribute metadata is read
		/// once per type rather than for every new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Partial method hook. If no part of the class implements it, the calls to it are dropped
		/// with no effect.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Reads the "ConnectionString" entry from configuration. If that entry is absent the
		/// indexer returns null and the ConnectionString access throws NullReferenceException
		/// before any connection is made.
		/// </summary>
		public ProspectManagementDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		public ProspectManagementDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		public ProspectManagementDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		/// <summary>
		/// The mappingSource parameter shadows the static field, so the caller's mapping replaces
		/// the shared attribute mapping for this instance.
		/// </summary>
		public ProspectManagementDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		public ProspectManagementDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the table for this entity type. Queries built on it run only when
		/// enumerated, and they run against this context's connection.
		/// </summary>
		public System.Data.Linq.Table<SysRessGrp> SysRessGrps
		{
			get
			{
				return this.GetTable<SysRessGrp>();
			}
		}
		
		public System.Data.Linq.Table<PipeLineRating> PipeLineRatings
		{
			get
			{
				return this.GetTable<PipeLineRating>();
			}
		}
		
		public System.Data.Linq.Table<PipeLineStatus> PipeLineStatus
		{
			get
			{
				return this.GetTable<PipeLineStatus>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<ActiveProjectManager> ActiveProjectManagers
		{
			get
			{
				return this.GetTable<ActiveProjectManager>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyIso> CurrencyIsos
		{
			get
			{
				return this.GetTable<CurrencyIso>();
			}
		}
		
		public System.Data.Linq.Table<PostCode> PostCodes
		{
			get
			{
				return this.GetTable<PostCode>();
			}
		}
		
		public System.Data.Linq.Table<CountryList> CountryLists
		{
			get
			{
				return this.GetTable<CountryList>();
			}
		}
		
		public System.Data.Linq.Table<EmpResponsibleProspect> EmpResponsibleProspects
		{
			get
			{
				return this.GetTable<EmpResponsibleProspect>();
			}
		}
		
		public System.Data.Linq.Table<CountryStateProspect> CountryStateProspects
		{
			get
			{
				return this.GetTable<CountryStateProspect>();
			}
		}
		
		public System.Data.Linq.Table<CountryCountyProspect> CountryCountyProspects
		{
			get
			{
				return this.GetTable<CountryCountyProspect>();
			}
		}
		
		public System.Data.Linq.Table<RessourceProspect> RessourceProspects
		{
			get
			{
				return this.GetTable<RessourceProspect>();
			}
		}
		
		public System.Data.Linq.Table<PipelineEmployeeAccessProspect> PipelineEmployeeAccessProspects
		{
			get
			{
				return this.GetTable<PipelineEmployeeAccessProspect>();
			}
		}
		
		public System.Data.Linq.Table<CountryProspectTable> CountryProspectTables
		{
			get
			{
				return this.GetTable<CountryProspectTable>();
			}
		}
		
		/// <summary>
		/// MethodInfo.GetCurrentMethod hands ExecuteMethodCall this method's own attributes.
		/// Procedure name, parameter names and SQL types therefore come from the attributes, and
		/// the arguments must be passed in declaration order. A null compId is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeListActiveProjectManagers")]
		public ISingleResult<EmployeeListActiveProjectManagersResult> EmployeeListActiveProjectManagers([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
			// The ISingleResult streams the procedure's rows and can be enumerated only once. A
			// second enumeration throws InvalidOperationException, so copy it to a list if it is
			// needed twice.
			return ((ISingleResult<EmployeeListActiveProjectManagersResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyIsoCodeListActive")]
		public ISingleResult<CurrencyIsoCodeListActiveResult> CurrencyIsoCodeListActive([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDate", DbType="DateTime")] System.Nullable<System.DateTime> currencyDate)
		{
			// The three nullable arguments map to Int, Bit and DateTime parameters. Any of them
			// left null reaches the procedure as NULL, and any default handling is up to the
			// procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showIsBlocked, currencyDate);
			return ((ISingleResult<CurrencyIsoCodeListActiveResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPostCodeList")]
		public ISingleResult<GetPostCodeListResult> GetPostCodeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCd", DbType="nvarchar(20)")] string countryCd)
		{
			// countryCd is declared as nvarchar(20), so the mapped parameter carries that length.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryCd);
			return ((ISingleResult<GetPostCodeListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceDeActivate")]
		public int ResourceDeActivate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID)
		{
			// The int returned is the procedure's RETURN value, not a row count or a result set.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceReActivate")]
		public int ResourceReActivate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID)
		{
			// Same shape as ResourceDeActivate, taking the same two nullable ints and returning
			// the procedure's RETURN value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes 23 parameters, of which newResourceId is the only ref one and carries the
		/// procedure's output.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewNewBizz")]
		public int ResCreateNewNewBizz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceName", DbType="NVarChar(250)")] string resourceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCd", DbType="nvarchar(20)")] string countryCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address1", DbType="NVarChar(200)")] string address1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCd", DbType="NVarChar(100)")] string postCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="City", DbType="NVarChar(200)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResponsibleEmpId", DbType="Int")] System.Nullable<int> responsibleEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResGrp", DbType="Int")] System.Nullable<int> resGrp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RatingID", DbType="Int")] System.Nullable<int> ratingID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProgressStatusId", DbType="Int")] System.Nullable<int> progressStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Probability", DbType="Decimal(18,2)")] System.Nullable<decimal> probability, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipelineAmount", DbType="Money")] System.Nullable<decimal> pipelineAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MonthAllocation", DbType="Int")] System.Nullable<int> monthAllocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PipelineStartDate", DbType="DateTime")] System.Nullable<System.DateTime> pipelineStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreDup", DbType="Bit")] System.Nullable<bool> ignoreDup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResourceId", DbType="Int")] ref System.Nullable<int> newResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WebAdress", DbType="NVarChar(200)")] string webAdress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BusinessId", DbType="Int")] System.Nullable<int> businessId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatePipeline", DbType="Bit")] System.Nullable<bool> createPipeline, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel", DbType="NVarChar(50)")] string tel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileTel", DbType="NVarChar(50)")] string mobileTel)
		{
			// The argument order must match the parameter list exactly, because ExecuteMethodCall
			// pairs values with the ParameterAttributes by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceName, countryCd, address1, postCd, city, compId, responsibleEmpId, resGrp, ratingID, progressStatusId, probability, currencyID, pipelineAmount, monthAllocation, pipelineStartDate, ignoreDup, newResourceId, webAdress, businessId, createPipeline, tel, mobileTel);
			// Index 17 is zero-based within the argument list: uID is 0, mobileTel is 22, and
			// counting from uID reaches newResourceId at 17. Inserting or removing a parameter
			// before newResourceId requires changing this index, or a different parameter's value
			// is read back.
			newResourceId = ((System.Nullable<int>)(result.GetParameterValue(17)));
			// The int returned is the procedure's RETURN status. The created resource's id is
			// delivered only through newResourceId.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCountryList")]
		public ISingleResult<GetCountryListResult> GetCountryList()
		{
			// Takes no parameters, so only this method's own FunctionAttribute is passed to
			// ExecuteMethodCall.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<GetCountryListResult>)(result.ReturnValue));
		}
	}
}
