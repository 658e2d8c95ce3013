/*
 * Gives typed LINQ to SQL access to the wbmaster database: table properties for the entity
 * classes, plus wrappers for stored procedures and functions that create customers, employees and
 * other resources, convert them to another type, deactivate and reactivate them, and answer
 * licence and default-value questions. Every constructor hands a connection and a mapping source
 * to the base DataContext and then calls the OnCreated hook. Each procedure wrapper passes its own
 * MethodInfo to the base class, so the Function and Parameter attributes on that method decide the
 * SQL name and parameter types. Output values are read back by argument position after the call.
 * Missing-XML-comment warning 1591 is turned off for the file and restored after it.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class RessourceCreationDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource shared by every instance, so the mapping read from the
		/// attributes on the entity classes and on this class's methods is built once. The two
		/// constructors that take a MappingSource use the caller's source in its place.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Optional hook that each constructor runs last. If no other part of the partial class gives
    /// it a body, the compiler drops both the declaration and every call to it.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Uses the connection string named "ConnectionString" from the application configuration.
		/// If that entry is missing, the indexer returns null and reading .ConnectionString throws
		/// before the base constructor runs.
		/// </summary>
		public RessourceCreationDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Takes a connection string directly and skips the configuration lookup, while keeping the
		/// shared attribute mapping.
		/// </summary>
		public RessourceCreationDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Runs over a connection object the caller has already built, still with the shared
		/// attribute mapping.
		/// </summary>
		public RessourceCreationDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so the caller's
		/// mapping is the one passed to the base class.
		/// </summary>
		public RessourceCreationDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RessourceCreationDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property returns GetTable&lt;T&gt; for its entity type. Queries written
		/// against it run only when enumerated, and inserts or deletes tracked on it reach the
		/// database only on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<PrimaryActivity> PrimaryActivities
		{
			get
			{
				return this.GetTable<PrimaryActivity>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<AccountManager> AccountManagers
		{
			get
			{
				return this.GetTable<AccountManager>();
			}
		}
		
		public System.Data.Linq.Table<SysTeam> SysTeams
		{
			get
			{
				return this.GetTable<SysTeam>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}
		
		public System.Data.Linq.Table<JobAdministrationFee> JobAdministrationFees
		{
			get
			{
				return this.GetTable<JobAdministrationFee>();
			}
		}
		
		public System.Data.Linq.Table<RessSel> RessSels
		{
			get
			{
				return this.GetTable<RessSel>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<EmpPost> EmpPosts
		{
			get
			{
				return this.GetTable<EmpPost>();
			}
		}
		
		public System.Data.Linq.Table<PostCode> PostCodes
		{
			get
			{
				return this.GetTable<PostCode>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<PriceList> PriceLists
		{
			get
			{
				return this.GetTable<PriceList>();
			}
		}
		
		public System.Data.Linq.Table<AccessRole> AccessRoles
		{
			get
			{
				return this.GetTable<AccessRole>();
			}
		}
		
		public System.Data.Linq.Table<CountryState> CountryStates
		{
			get
			{
				return this.GetTable<CountryState>();
			}
		}
		
		public System.Data.Linq.Table<CountryCounty> CountryCounties
		{
			get
			{
				return this.GetTable<CountryCounty>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<ResourceCreationResult> ResourceCreationResults
		{
			get
			{
				return this.GetTable<ResourceCreationResult>();
			}
		}
		
		public System.Data.Linq.Table<CompList> CompLists
		{
			get
			{
				return this.GetTable<CompList>();
			}
		}
		
		/// <summary>
		/// Calls the stored procedure dbo.ResCreateNew. resType and newResId are ref because they
		/// are mapped as input/output parameters, and both are copied back after the call. The int
		/// returned is the procedure's return value. If that value comes back null, the unboxing
		/// cast to int throws NullReferenceException.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNew")]
		public int ResCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="nvarchar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResType", DbType="Int")] ref System.Nullable<int> resType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResParentId", DbType="Int")] System.Nullable<int> resParentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinkKey", DbType="Int")] System.Nullable<int> linkKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResId", DbType="Int")] ref System.Nullable<int> newResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForceCreateNew", DbType="Bit")] System.Nullable<bool> forceCreateNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateFileFolders", DbType="Bit")] System.Nullable<bool> createFileFolders, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResFoldername", DbType="nvarchar(255)")] string resFoldername, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreDup", DbType="Bit")] System.Nullable<bool> ignoreDup)
		{
			// The arguments must follow the method's parameter order exactly, because
			// ExecuteMethodCall pairs each value with the method's parameter at the same position
			// to find its name and DbType.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resName, resType, uID, resParentId, linkKey, newResId, aId, forceCreateNew, createFileFolders, resFoldername, ignoreDup);
			// Output values are fetched by position in the argument list: resName 0, resType 1,
			// uID 2, resParentId 3, linkKey 4, newResId 5. Reordering the parameters without
			// changing these indexes would copy back the wrong values.
			resType = ((System.Nullable<int>)(result.GetParameterValue(1)));
			newResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks dbo.UserLCID as a scalar function rather than a procedure, so it can
		/// also appear inside LINQ queries. Called directly, it runs at once and returns the
		/// function's value, with a database null passed through as a null int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLCID", IsComposable=true)]
		public System.Nullable<int> UserLCID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId).ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.ResCreateNewEmployee with identity, placement, login and price data for a new
		/// employee resource. newResId is the only ref parameter and is copied back after the call.
		/// The DbType strings fix the SQL sizes: nvarchar(25) for initials, login and password, and
		/// decimal(18,2) or decimal(10,5) for the price figures.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewEmployee")]
		public int ResCreateNewEmployee([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="nvarchar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompDepId", DbType="Int")] System.Nullable<int> compDepId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PositionId", DbType="Int")] System.Nullable<int> positionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManagerId", DbType="Int")] System.Nullable<int> managerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployDate", DbType="DateTime")] System.Nullable<System.DateTime> employDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResIni", DbType="nvarchar(25)")] string resIni, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="nvarchar(255)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserLogin", DbType="nvarchar(25)")] string userLogin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserPW", DbType="nvarchar(25)")] string userPW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAcountType", DbType="Int")] System.Nullable<int> userAcountType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResId", DbType="Int")] ref System.Nullable<int> newResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreDup", DbType="Bit")] System.Nullable<bool> ignoreDup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForceResId", DbType="Bit")] System.Nullable<bool> forceResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EstimatedSalePrice", DbType="Decimal(18,2)")] System.Nullable<decimal> estimatedSalePrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostPrice", DbType="Decimal(18,2)")] System.Nullable<decimal> costPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProfitTarget", DbType="Decimal(10,5)")] System.Nullable<decimal> profitTarget, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccessRoleId", DbType="Int")] System.Nullable<int> accessRoleId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resName, uID, compId, compDepId, aId, positionId, managerId, employDate, resIni, email, userLogin, userPW, userAcountType, newResId, ignoreDup, forceResId, estimatedSalePrice, costPrice, profitTarget, accessRoleId);
			// Index 13 is newResId when the arguments are counted from resName at 0 (uID 1, compId
			// 2, and so on up to userAcountType 12). The index has to change if any parameter
			// before it is added or removed.
			newResId = ((System.Nullable<int>)(result.GetParameterValue(13)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.AllowCreateNewCompany with only the user id and passes back the procedure's
		/// integer return value. It has no output parameters, so nothing else is read from the
		/// result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowCreateNewCompany")]
		public int AllowCreateNewCompany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// dbo.ResourceDeActivate and dbo.ResourceReActivate below take the same two arguments,
		/// user id then resource id. Each returns only the procedure's integer return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceDeActivate")]
		public int ResourceDeActivate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceReActivate")]
		public int ResourceReActivate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function taking a user type. A null from the database comes back as a
		/// null bool, not false, so callers must handle three states.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NewUserLicenseAvailable", IsComposable=true)]
		public System.Nullable<bool> NewUserLicenseAvailable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserType", DbType="Int")] System.Nullable<int> userType)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userType).ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.ResCreateConvert with the user, the existing resource and the target resource
		/// type. It returns the procedure's return value, and its arguments are passed in
		/// declaration order like the other wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateConvert")]
		public int ResCreateConvert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResourceType", DbType="Int")] System.Nullable<int> newResourceType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, newResourceType);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Table-valued function. Unlike the procedure wrappers, this returns an IQueryable that
		/// has not yet executed, so filters or projections added by the caller are translated into
		/// the same SQL statement. Nothing is sent to the database until it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCreateNewCustomerDefaultValues", IsComposable=true)]
		public IQueryable<GetCreateNewCustomerDefaultValuesResult> GetCreateNewCustomerDefaultValues([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyCustId", DbType="Int")] System.Nullable<int> copyCustId)
		{
			// CreateMethodCallQuery builds the deferred query from this method's Function and
			// Parameter attributes and the three argument values.
			return this.CreateMethodCallQuery<GetCreateNewCustomerDefaultValuesResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, copyCustId);
		}
		
		/// <summary>
		/// Calls dbo.ResCreateNewCustomer with the full set of customer, address, contact, pricing
		/// and folder values. resId is ref: it is sent in and then overwritten with whatever the
		/// procedure leaves in that parameter. The remaining 36 arguments are input only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewCustomer")]
		public int ResCreateNewCustomer([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] ref System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="NVarChar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustTypeId", DbType="Int")] System.Nullable<int> custTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServerFolderId", DbType="Int")] System.Nullable<int> serverFolderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResFoldername", DbType="NVarChar(250)")] string resFoldername, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpRespId", DbType="Int")] System.Nullable<int> empRespId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectName", DbType="NVarChar(250)")] string projectName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamID", DbType="Int")] System.Nullable<int> teamID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermId", DbType="Int")] System.Nullable<int> payTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistID", DbType="Int")] System.Nullable<int> pricelistID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LangId", DbType="Int")] System.Nullable<int> langId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobAdmFeeMatID", DbType="Int")] System.Nullable<int> jobAdmFeeMatID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode1", DbType="NVarChar(250)")] string custCode1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode2", DbType="NVarChar(250)")] string custCode2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode3", DbType="NVarChar(250)")] string custCode3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode4", DbType="NVarChar(250)")] string custCode4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode5", DbType="NVarChar(250)")] string custCode5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustNo", DbType="Int")] System.Nullable<int> custNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdrL1", DbType="NVarChar(250)")] string adrL1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdrL2", DbType="NVarChar(250)")] string adrL2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="NVarChar(50)")] string postCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCode", DbType="NVarChar(50)")] string countryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CityName", DbType="NVarChar(250)")] string cityName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel1", DbType="NVarChar(250)")] string tel1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel2", DbType="NVarChar(250)")] string tel2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="NVarChar(250)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TelMobile", DbType="NVarChar(250)")] string telMobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WebAdr", DbType="NVarChar(250)")] string webAdr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateFileFolders", DbType="Bit")] System.Nullable<bool> createFileFolders, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrimaryCompId", DbType="Int")] System.Nullable<int> primaryCompId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryStateId", DbType="Int")] System.Nullable<int> countryStateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCountyId", DbType="Int")] System.Nullable<int> countryCountyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublicRegistrationNumber", DbType="NVarChar(250)")] string publicRegistrationNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDebtorInCompanyId", DbType="Int")] System.Nullable<int> createDebtorInCompanyId)
		{
			// The argument list mirrors the method signature one-for-one, because position decides
			// which SQL parameter each value binds to.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, resName, custTypeId, serverFolderId, resFoldername, empRespId, projectName, teamID, payTermId, pricelistID, langId, currencyID, jobAdmFeeMatID, matGrpID, custCode1, custCode2, custCode3, custCode4, custCode5, custNo, adrL1, adrL2, postCode, countryCode, cityName, tel1, tel2, fax, telMobile, webAdr, createFileFolders, primaryCompId, countryStateId, countryCountyId, publicRegistrationNumber, createDebtorInCompanyId);
			// Index 1 is resId, since uID sits at 0. The int return value is unboxed from
			// ReturnValue in the next line.
			resId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
