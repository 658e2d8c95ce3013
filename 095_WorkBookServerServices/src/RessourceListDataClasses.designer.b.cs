/*
 * Maps a LINQ to SQL data context onto the database named "wbsoftware": one property per table,
 * plus wrappers for three database routines, along with the row class for
 * dbo.PipelineEmployeeAccess. Every constructor hands a connection and a mapping source to
 * DataContext and then calls the OnCreated hook. Callers query the tables or call the wrappers,
 * and the wrappers translate arguments into database calls through their attributes. Warning 1591
 * (missing XML comments on public members) is switched off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbsoftware")]
	public partial class RessourceListDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static attribute-based mapping source is shared by every instance, so the mapping
		/// read from the attributes below is built once; only the two constructors taking their own
		/// mappingSource use a different one.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook with no body here; if no other part of this class implements it, the calls to
    /// it do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the connection string named "ConnectionString" from the application configuration;
		/// when that entry is missing, the indexer yields null and reading .ConnectionString throws
		/// NullReferenceException.
		/// </summary>
		public RessourceListDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public RessourceListDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RessourceListDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RessourceListDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RessourceListDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns a queryable table; no SQL runs until a query over it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Ressource> Ressources
		{
			get
			{
				return this.GetTable<Ressource>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<EmployeeRessource> EmployeeRessources
		{
			get
			{
				return this.GetTable<EmployeeRessource>();
			}
		}
		
		public System.Data.Linq.Table<CustomerRessource> CustomerRessources
		{
			get
			{
				return this.GetTable<CustomerRessource>();
			}
		}
		
		public System.Data.Linq.Table<CompanyRessource> CompanyRessources
		{
			get
			{
				return this.GetTable<CompanyRessource>();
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
		
		public System.Data.Linq.Table<PipelineEmployeeAccess> PipelineEmployeeAccesses
		{
			get
			{
				return this.GetTable<PipelineEmployeeAccess>();
			}
		}
		
		public System.Data.Linq.Table<EmpResponsible> EmpResponsibles
		{
			get
			{
				return this.GetTable<EmpResponsible>();
			}
		}
		
		public System.Data.Linq.Table<ResourceFavorite> ResourceFavorites
		{
			get
			{
				return this.GetTable<ResourceFavorite>();
			}
		}
		
		public System.Data.Linq.Table<RessToEmpJoinTable> RessToEmpJoinTables
		{
			get
			{
				return this.GetTable<RessToEmpJoinTable>();
			}
		}
		
		/// <summary>
		/// Being composable, this scalar function can also be used inside a LINQ query and
		/// translated into the SQL; calling it directly runs it on its own and returns its string
		/// result, which may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCity", IsComposable=true)]
		public string GetCity([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCd", DbType="NVarChar(100)")] string countryCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="NVarChar(100)")] string postCode)
		{
			// ExecuteMethodCall reads the Function and Parameter attributes from the current
			// MethodInfo, so the arguments must be passed in the same order as the declared
			// parameters.
			return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), countryId, countryCd, postCode).ReturnValue));
		}
		
		/// <summary>
		/// Maps a stored procedure whose integer return value becomes the method's result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCheckDuplicateName")]
		public int ResCheckDuplicateName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceName", DbType="NVarChar(255)")] string resourceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceParentId", DbType="Int")] System.Nullable<int> resourceParentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceName, resourceParentId);
			// ReturnValue is cast straight to int, so a procedure that returned no value would
			// make this cast throw.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceCrossSearch")]
		public ISingleResult<ResourceCrossSearchResult> ResourceCrossSearch([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchString", DbType="NVarChar(200)")] string searchString, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceType", DbType="Int")] System.Nullable<int> resourceType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActiveStage", DbType="Int")] System.Nullable<int> activeStage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Area", DbType="Int")] System.Nullable<int> area)
		{
			// The result holds a single result set mapped to ResourceCrossSearchResult; LINQ to
			// SQL lets it be enumerated only once, so callers needing it twice should copy it into
			// a list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), searchString, resourceType, activeStage, area);
			return ((ISingleResult<ResourceCrossSearchResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineEmployeeAccess")]
	public partial class PipelineEmployeeAccess
	{
		
		/// <summary>
		/// Backing fields for the three mapped int columns, named by the Storage settings below so
		/// LINQ to SQL fills them directly when loading rows.
		/// </summary>
		private int _ResourceId;
		
		private int _EmpId;
		
		private int _Display;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnResourceIdChanging(int value);
    partial void OnResourceIdChanged();
    partial void OnEmpIdChanging(int value);
    partial void OnEmpIdChanged();
    partial void OnDisplayChanging(int value);
    partial void OnDisplayChanged();
    #endregion

		public PipelineEmployeeAccess()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No column in this class is marked IsPrimaryKey, and LINQ to SQL refuses to insert,
		/// update or delete rows of a type without one; reading works.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				// The hooks fire only on a real change: setting ResourceId from 5 to 5 does
				// nothing, while 5 to 7 calls OnResourceIdChanging(7), stores 7, then calls
				// OnResourceIdChanged.
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this._ResourceId = value;
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this._EmpId = value;
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Int NOT NULL")]
		public int Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					// The Changing hook runs before the field is assigned, so during it _Display
					// still holds the old value.
					this.OnDisplayChanging(value);
					this._Display = value;
					this.OnDisplayChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
