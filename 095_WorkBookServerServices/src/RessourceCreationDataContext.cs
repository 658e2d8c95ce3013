/*
 * Maps a LINQ to SQL data context onto the wbMaster database. Each table property hands out a
 * queryable table for one entity type, and four methods call database functions and stored
 * procedures by reflecting on their own signatures. All instances share one static attribute-based
 * mapping, so the Table and Column attributes on entity classes and the Function and Parameter
 * attributes here decide the SQL produced. A caller builds the context from configuration, a
 * connection string or a connection object, then queries or calls a procedure. Output values come
 * back through ref parameters, copied from the execution result before the method returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using System.Configuration;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
namespace WorkBook.Server.Services {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class RessourceCreationDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Held statically so the attribute metadata for every entity type and function method is
		/// gathered once and reused by all context instances rather than rebuilt per instance; each
		/// constructor that takes no mapping source passes this one to the base class.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		#region Extensibility Method Definitions
		/// <summary>
		/// Hook for another part of this partial class; if no part implements it, the calls to it
		/// do nothing. The constructors that take arguments invoke it after the base DataContext is
		/// set up.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Reads the entry named ConnectionString from the application configuration; if that entry
		/// is absent the indexer yields null and reading its ConnectionString property throws a
		/// NullReferenceException before any database work starts.
		/// </summary>
		public RessourceCreationDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}
		
		/// <summary>
		/// Takes a connection string directly instead of reading configuration, and uses the shared
		/// attribute mapping.
		/// </summary>
		public RessourceCreationDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Uses the given connection object rather than building one from a string, with the shared
		/// attribute mapping.
		/// </summary>
		public RessourceCreationDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Lets a caller supply another mapping source, such as an XmlMappingSource, in place of
		/// the static attribute one.
		/// </summary>
		public RessourceCreationDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Combines an existing connection object with a caller-chosen mapping source.
		/// </summary>
		public RessourceCreationDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable, which returns the context's table for that entity
		/// type; queries built on it are translated to SQL and run only when enumerated, and
		/// inserts or deletes made through it are sent only by SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<PrimaryActivity> PrimaryActivities {
			get {
				return this.GetTable<PrimaryActivity>();
			}
		}

		public System.Data.Linq.Table<Act> Acts {
			get {
				return this.GetTable<Act>();
			}
		}

		public System.Data.Linq.Table<ActLang> ActLangs {
			get {
				return this.GetTable<ActLang>();
			}
		}

		public System.Data.Linq.Table<AccountManager> AccountManagers {
			get {
				return this.GetTable<AccountManager>();
			}
		}

		public System.Data.Linq.Table<SysTeam> SysTeams {
			get {
				return this.GetTable<SysTeam>();
			}
		}

		public System.Data.Linq.Table<Lang> Langs {
			get {
				return this.GetTable<Lang>();
			}
		}

		public System.Data.Linq.Table<wbMat> wbMats {
			get {
				return this.GetTable<wbMat>();
			}
		}

		public System.Data.Linq.Table<JobAdministrationFee> JobAdministrationFees {
			get {
				return this.GetTable<JobAdministrationFee>();
			}
		}

		public System.Data.Linq.Table<SysLand> SysLands {
			get {
				return this.GetTable<SysLand>();
			}
		}

		public System.Data.Linq.Table<RessSel> RessSels {
			get {
				return this.GetTable<RessSel>();
			}
		}

		public System.Data.Linq.Table<RessSelAfd> RessSelAfds {
			get {
				return this.GetTable<RessSelAfd>();
			}
		}

		public System.Data.Linq.Table<EmpPost> EmpPosts {
			get {
				return this.GetTable<EmpPost>();
			}
		}

		public System.Data.Linq.Table<PostCode> PostCodes {
			get {
				return this.GetTable<PostCode>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses {
			get {
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds {
			get {
				return this.GetTable<LanguageActivated>();
			}
		}

		public System.Data.Linq.Table<Currency> Currencies {
			get {
				return this.GetTable<Currency>();
			}
		}

		public System.Data.Linq.Table<PriceList> PriceLists {
			get {
				return this.GetTable<PriceList>();
			}
		}

		public System.Data.Linq.Table<AccessRole> AccessRoles {
			get {
				return this.GetTable<AccessRole>();
			}
		}
		
		/// <summary>
		/// Calls the stored procedure dbo.ResCreateNew. ExecuteMethodCall reads the Parameter
		/// attributes of this very method through GetCurrentMethod, so the argument list passed to
		/// it must keep the same order and count as the declared parameters. resType and newResId
		/// are in-out: their current values are sent and the values the procedure leaves in them
		/// are copied back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNew")]
		public int ResCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="VarChar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResType", DbType="Int")] ref System.Nullable<int> resType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResParentId", DbType="Int")] System.Nullable<int> resParentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinkKey", DbType="Int")] System.Nullable<int> linkKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResId", DbType="Int")] ref System.Nullable<int> newResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForceCreateNew", DbType="Bit")] System.Nullable<bool> forceCreateNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateFileFolders", DbType="Bit")] System.Nullable<bool> createFileFolders, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResFoldername", DbType="VarChar(255)")] string resFoldername, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreDup", DbType="Bit")] System.Nullable<bool> ignoreDup) {
			// Arguments are matched to SQL parameters by position; a value's index in this list is
			// the index GetParameterValue uses below.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resName, resType, uID, resParentId, linkKey, newResId, aId, forceCreateNew, createFileFolders, resFoldername, ignoreDup);
			// Index 1 is resType, counting resName as 0. Reordering the declared parameters
			// without updating these indices would copy the wrong output back.
			resType = ((System.Nullable<int>)(result.GetParameterValue(1)));
			// Index 5 is newResId, after uID at 2, resParentId at 3 and linkKey at 4.
			newResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			// The procedure's integer return value; unboxing it to int throws if the result
			// carries null instead.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls the scalar database function dbo.UserLCID. Because it is marked composable it can
		/// also appear inside a LINQ query over this context, where it is translated into SQL with
		/// the rest of the query; called directly, as here, it executes at once and its result may
		/// be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLCID", IsComposable=true)]
		public System.Nullable<int> UserLCID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId) {
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId).ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.ResCreateNewCustomer with 33 arguments. Only resId is in-out; the rest are
		/// input only and are sent exactly as given, nulls included.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewCustomer")]
		public int ResCreateNewCustomer([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] ref System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="VarChar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustTypeId", DbType="Int")] System.Nullable<int> custTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServerFolderId", DbType="Int")] System.Nullable<int> serverFolderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResFoldername", DbType="VarChar(250)")] string resFoldername, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpRespId", DbType="Int")] System.Nullable<int> empRespId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectName", DbType="VarChar(250)")] string projectName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamID", DbType="Int")] System.Nullable<int> teamID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayTermId", DbType="Int")] System.Nullable<int> payTermId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistID", DbType="Int")] System.Nullable<int> pricelistID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LangId", DbType="Int")] System.Nullable<int> langId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobAdmFeeMatID", DbType="Int")] System.Nullable<int> jobAdmFeeMatID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode1", DbType="VarChar(250)")] string custCode1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode2", DbType="VarChar(250)")] string custCode2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode3", DbType="VarChar(250)")] string custCode3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode4", DbType="VarChar(250)")] string custCode4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustCode5", DbType="VarChar(250)")] string custCode5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustNo", DbType="Int")] System.Nullable<int> custNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdrL1", DbType="VarChar(250)")] string adrL1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdrL2", DbType="VarChar(250)")] string adrL2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="VarChar(50)")] string postCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCode", DbType="VarChar(50)")] string countryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CityName", DbType="VarChar(250)")] string cityName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel1", DbType="VarChar(250)")] string tel1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tel2", DbType="VarChar(250)")] string tel2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(250)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TelMobile", DbType="VarChar(250)")] string telMobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WebAdr", DbType="VarChar(250)")] string webAdr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateFileFolders", DbType="Bit")] System.Nullable<bool> createFileFolders, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrimaryCompId", DbType="Int")] System.Nullable<int> primaryCompId) {
			// The argument order here mirrors the declaration exactly, because the mapping binds
			// each value to its SQL parameter by that position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, resName, custTypeId, serverFolderId, resFoldername, empRespId, projectName, teamID, payTermId, pricelistID, langId, currencyID, jobAdmFeeMatID, matGrpID, custCode1, custCode2, custCode3, custCode4, custCode5, custNo, adrL1, adrL2, postCode, countryCode, cityName, tel1, tel2, fax, telMobile, webAdr, createFileFolders, primaryCompId);
			// resId sits at index 1 because uID comes first at index 0; it is the only value
			// copied back.
			resId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.ResCreateNewEmployee with 20 arguments, of which only newResId is in-out. The
		/// two price values are declared as Decimal(18,2) and profitTarget as Decimal(10,5).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewEmployee")]
		public int ResCreateNewEmployee([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResName", DbType="VarChar(250)")] string resName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompDepId", DbType="Int")] System.Nullable<int> compDepId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PositionId", DbType="Int")] System.Nullable<int> positionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManagerId", DbType="Int")] System.Nullable<int> managerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployDate", DbType="DateTime")] System.Nullable<System.DateTime> employDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResIni", DbType="VarChar(25)")] string resIni, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="VarChar(255)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserLogin", DbType="VarChar(25)")] string userLogin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserPW", DbType="VarChar(25)")] string userPW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAcountType", DbType="Int")] System.Nullable<int> userAcountType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResId", DbType="Int")] ref System.Nullable<int> newResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreDup", DbType="Bit")] System.Nullable<bool> ignoreDup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForceResId", DbType="Bit")] System.Nullable<bool> forceResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EstimatedSalePrice", DbType="Decimal(18,2)")] System.Nullable<decimal> estimatedSalePrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostPrice", DbType="Decimal(18,2)")] System.Nullable<decimal> costPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProfitTarget", DbType="Decimal(10,5)")] System.Nullable<decimal> profitTarget, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccessRoleId", DbType="Int")] System.Nullable<int> accessRoleId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resName, uID, compId, compDepId, aId, positionId, managerId, employDate, resIni, email, userLogin, userPW, userAcountType, newResId, ignoreDup, forceResId, estimatedSalePrice, costPrice, profitTarget, accessRoleId);
			// newResId is the fourteenth argument, index 13, after resName at 0 through
			// userAcountType at 12.
			newResId = ((System.Nullable<int>)(result.GetParameterValue(13)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
