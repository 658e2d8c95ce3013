namespace WorkBook.Server.Services.Setup
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Client;
	using System.ServiceModel.DomainServices.Client.ApplicationServices;
	
	
	/// <summary>
	/// The 'SetupListValueDomainContext' DomainContext.
	/// </summary>
	public sealed class SetupListValueDomainContext : DomainContext
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SetupListValueDomainContext"/> class.
		/// </summary>
		public SetupListValueDomainContext() : 
				this(new WebDomainClient<SetupListValueDomainContext.ISetupListValueDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-SetupListValueDomainService.svc", System.UriKind.Relative)))
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SetupListValueDomainContext"/> class.
		/// </summary>
		/// <param name="serviceUri">The service Uri.</param>
		public SetupListValueDomainContext(System.Uri serviceUri) : 
				this(new WebDomainClient<SetupListValueDomainContext.ISetupListValueDomainServiceContract>(serviceUri))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SetupListValueDomainContext"/> class.
		/// </summary>
		/// <param name="domainClient">The DomainClient instance to use for this context.</param>
		public SetupListValueDomainContext(DomainClient domainClient) : 
				base(domainClient)
		{
		}

		/// <summary>
		/// Gets the set of <see cref="Business"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Business> Businesses
		{
			get
			{
				// All of these properties return the same EntitySet instance for the life of the
				// context. Each query's Load merges into it rather than replacing it, so entities
				// from earlier loads stay in the set.
				return base.EntityContainer.GetEntitySet<Business>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="EnumTableResult1"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<EnumTableResult1> EnumTableResult1s
		{
			get
			{
				return base.EntityContainer.GetEntitySet<EnumTableResult1>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="Emp"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Emp> Emps
		{
			get
			{
				// GetEmpsQuery and GetCapPlanEmpQuery both load into this one set. Emp entities
				// from both are mixed, and an entity loaded by both appears only once.
				return base.EntityContainer.GetEntitySet<Emp>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="Comp"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Comp> Comps
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Comp>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="CustSegment"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<CustSegment> CustSegments
		{
			get
			{
				return base.EntityContainer.GetEntitySet<CustSegment>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="Division"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Division> Divisions
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Division>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="EmpPost"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<EmpPost> EmpPosts
		{
			get
			{
				return base.EntityContainer.GetEntitySet<EmpPost>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="FinBud"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<FinBud> FinBuds
		{
			get
			{
				return base.EntityContainer.GetEntitySet<FinBud>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="FinAccount"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<FinAccount> FinAccounts
		{
			get
			{
				return base.EntityContainer.GetEntitySet<FinAccount>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="PipelineForecastSummaryFinanceAccount"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<PipelineForecastSummaryFinanceAccount> PipelineForecastSummaryFinanceAccounts
		{
			get
			{
				return base.EntityContainer.GetEntitySet<PipelineForecastSummaryFinanceAccount>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="Platform"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Platform> Platforms
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Platform>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="ProspectRating"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<ProspectRating> ProspectRatings
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ProspectRating>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="PipelineStatus"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<PipelineStatus> PipelineStatus
		{
			// This property shares its name with the PipelineStatus type, so inside this class the
			// bare name means the property. Qualify the type name when needed.
			get
			{
				return base.EntityContainer.GetEntitySet<PipelineStatus>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="QualityLevel"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<QualityLevel> QualityLevels
		{
			get
			{
				return base.EntityContainer.GetEntitySet<QualityLevel>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="Region"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Region> Regions
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Region>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="ResActType"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<ResActType> ResActTypes
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ResActType>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="ResourceActivityCategory"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<ResourceActivityCategory> ResourceActivityCategories
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ResourceActivityCategory>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="ResourceActivityList"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<ResourceActivityList> ResourceActivityLists
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ResourceActivityList>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="ResourceActivityType"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<ResourceActivityType> ResourceActivityTypes
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ResourceActivityType>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="ResRole"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<ResRole> ResRoles
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ResRole>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="Ress"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<Ress> Resses
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Ress>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="SysJobProduct"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<SysJobProduct> SysJobProducts
		{
			get
			{
				return base.EntityContainer.GetEntitySet<SysJobProduct>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="SysJobProStatus"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<SysJobProStatus> SysJobProStatus
		{
			// This property has the same name as the SysJobProStatus type and the same clash
			// applies. Qualify the type when using it inside this class.
			get
			{
				return base.EntityContainer.GetEntitySet<SysJobProStatus>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="SysProcSaleType"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<SysProcSaleType> SysProcSaleTypes
		{
			get
			{
				return base.EntityContainer.GetEntitySet<SysProcSaleType>();
			}
		}
		
		/// <summary>
		/// Gets the set of <see cref="SysRessGrp"/> entities that can be queried using
		/// this <see cref="DomainContext"/>.
		/// </summary>
		public EntitySet<SysRessGrp> SysRessGrps
		{
			get
			{
				return base.EntityContainer.GetEntitySet<SysRessGrp>();
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetEnumTableQuery operation.
		/// </summary>
		public EntityQuery<EnumTableResult1> GetEnumTableQuery()
		{
			this.ValidateMethod("GetEnumTableQuery", null);
			return base.CreateQuery<EnumTableResult1>("GetEnumTable", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetBusinessesQuery operation.
		/// </summary>
		public EntityQuery<Business> GetBusinessesQuery()
		{
			// ValidateMethod checks the arguments against any validation attributes on this method
			// before a request is built. The name passed must be the client method name, including
			// "Query".
			this.ValidateMethod("GetBusinessesQuery", null);
			// The two flags are hasSideEffects = false, so this is a read and may be sent as GET,
			// and isComposable = true, so LINQ operators can be added to it. The operation name
			// string must match the service query name without the "Query" suffix.
			return base.CreateQuery<Business>("GetBusinesses", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetCapPlanEmpQuery operation.
		/// </summary>
		public EntityQuery<Emp> GetCapPlanEmpQuery()
		{
			this.ValidateMethod("GetCapPlanEmpQuery", null);
			return base.CreateQuery<Emp>("GetCapPlanEmp", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetCompaniesQuery operation.
		/// </summary>
		public EntityQuery<Comp> GetCompaniesQuery()
		{
			this.ValidateMethod("GetCompaniesQuery", null);
			return base.CreateQuery<Comp>("GetCompanies", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetCustSegmentsQuery operation.
		/// </summary>
		public EntityQuery<CustSegment> GetCustSegmentsQuery()
		{
			this.ValidateMethod("GetCustSegmentsQuery", null);
			return base.CreateQuery<CustSegment>("GetCustSegments", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetDivisionsQuery operation.
		/// </summary>
		public EntityQuery<Division> GetDivisionsQuery()
		{
			this.ValidateMethod("GetDivisionsQuery", null);
			return base.CreateQuery<Division>("GetDivisions", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetEmpPostsQuery operation.
		/// </summary>
		public EntityQuery<EmpPost> GetEmpPostsQuery()
		{
			this.ValidateMethod("GetEmpPostsQuery", null);
			return base.CreateQuery<EmpPost>("GetEmpPosts", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetEmpsQuery operation.
		/// </summary>
		public EntityQuery<Emp> GetEmpsQuery()
		{
			this.ValidateMethod("GetEmpsQuery", null);
			return base.CreateQuery<Emp>("GetEmps", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetFinanceBudgetsQuery operation.
		/// </summary>
		public EntityQuery<FinBud> GetFinanceBudgetsQuery(bool active)
		{
			// Parameter names are case-sensitive and must match the service signature. For
			// example, "active" must not be sent as "Active".
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("active", active);
			this.ValidateMethod("GetFinanceBudgetsQuery", parameters);
			// Each different value of active gives a separate query. Loading both into the same
			// FinBuds set merges the results, so the set alone does not show which filter an
			// entity came from.
			return base.CreateQuery<FinBud>("GetFinanceBudgets", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetForecastFinAccountsQuery operation.
		/// </summary>
		public EntityQuery<FinAccount> GetForecastFinAccountsQuery(bool excludeUsed)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// excludeUsed is a filter applied on the server. The client sends only the flag.
			parameters.Add("excludeUsed", excludeUsed);
			this.ValidateMethod("GetForecastFinAccountsQuery", parameters);
			return base.CreateQuery<FinAccount>("GetForecastFinAccounts", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetForecastSummaryAccountsQuery operation.
		/// </summary>
		public EntityQuery<PipelineForecastSummaryFinanceAccount> GetForecastSummaryAccountsQuery()
		{
			this.ValidateMethod("GetForecastSummaryAccountsQuery", null);
			return base.CreateQuery<PipelineForecastSummaryFinanceAccount>("GetForecastSummaryAccounts", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetPlatformsQuery operation.
		/// </summary>
		public EntityQuery<Platform> GetPlatformsQuery()
		{
			this.ValidateMethod("GetPlatformsQuery", null);
			return base.CreateQuery<Platform>("GetPlatforms", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetProspectRatingsQuery operation.
		/// </summary>
		public EntityQuery<ProspectRating> GetProspectRatingsQuery()
		{
			this.ValidateMethod("GetProspectRatingsQuery", null);
			return base.CreateQuery<ProspectRating>("GetProspectRatings", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetProspectStatusQuery operation.
		/// </summary>
		public EntityQuery<PipelineStatus> GetProspectStatusQuery()
		{
			this.ValidateMethod("GetProspectStatusQuery", null);
			return base.CreateQuery<PipelineStatus>("GetProspectStatus", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetQualityLevelsQuery operation.
		/// </summary>
		public EntityQuery<QualityLevel> GetQualityLevelsQuery()
		{
			this.ValidateMethod("GetQualityLevelsQuery", null);
			return base.CreateQuery<QualityLevel>("GetQualityLevels", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetRegionsQuery operation.
		/// </summary>
		public EntityQuery<Region> GetRegionsQuery()
		{
			this.ValidateMethod("GetRegionsQuery", null);
			return base.CreateQuery<Region>("GetRegions", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetResActTypesQuery operation.
		/// </summary>
		public EntityQuery<ResActType> GetResActTypesQuery()
		{
			this.ValidateMethod("GetResActTypesQuery", null);
			return base.CreateQuery<ResActType>("GetResActTypes", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetResourceActivityCategoriesQuery operation.
		/// </summary>
		public EntityQuery<ResourceActivityCategory> GetResourceActivityCategoriesQuery()
		{
			this.ValidateMethod("GetResourceActivityCategoriesQuery", null);
			return base.CreateQuery<ResourceActivityCategory>("GetResourceActivityCategories", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetResourceActivityListsQuery operation.
		/// </summary>
		public EntityQuery<ResourceActivityList> GetResourceActivityListsQuery()
		{
			this.ValidateMethod("GetResourceActivityListsQuery", null);
			return base.CreateQuery<ResourceActivityList>("GetResourceActivityLists", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetResourceActivityTypesQuery operation.
		/// </summary>
		public EntityQuery<ResourceActivityType> GetResourceActivityTypesQuery()
		{
			this.ValidateMethod("GetResourceActivityTypesQuery", null);
			return base.CreateQuery<ResourceActivityType>("GetResourceActivityTypes", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetResRolesQuery operation.
		/// </summary>
		public EntityQuery<ResRole> GetResRolesQuery()
		{
			this.ValidateMethod("GetResRolesQuery", null);
			return base.CreateQuery<ResRole>("GetResRoles", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetRessesQuery operation.
		/// </summary>
		public EntityQuery<Ress> GetRessesQuery()
		{
			this.ValidateMethod("GetRessesQuery", null);
			return base.CreateQuery<Ress>("GetResses", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetSysJobProductsQuery operation.
		/// </summary>
		public EntityQuery<SysJobProduct> GetSysJobProductsQuery()
		{
			this.ValidateMethod("GetSysJobProductsQuery", null);
			return base.CreateQuery<SysJobProduct>("GetSysJobProducts", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetSysJobProStatusQuery operation.
		/// </summary>
		public EntityQuery<SysJobProStatus> GetSysJobProStatusQuery()
		{
			this.ValidateMethod("GetSysJobProStatusQuery", null);
			return base.CreateQuery<SysJobProStatus>("GetSysJobProStatus", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetSysProcSaleTypesQuery operation.
		/// </summary>
		public EntityQuery<SysProcSaleType> GetSysProcSaleTypesQuery()
		{
			this.ValidateMethod("GetSysProcSaleTypesQuery", null);
			return base.CreateQuery<SysProcSaleType>("GetSysProcSaleTypes", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// GetSysRessGrpsQuery operation.
		/// </summary>
		public EntityQuery<SysRessGrp> GetSysRessGrpsQuery()
		{
			this.ValidateMethod("GetSysRessGrpsQuery", null);
			return base.CreateQuery<SysRessGrp>("GetSysRessGrps", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> query for the
		/// SetupTestDeleteQuery operation.
		/// </summary>
		public EntityQuery<SysJobProduct> SetupTestDeleteQuery(int RefId, int RecordID, int ReplacementID)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// RefId, RecordID and ReplacementID keep their exact casing. The dictionary keys must
			// equal the service method's parameter names, or the server cannot bind them.
			parameters.Add("RefId", RefId);
			parameters.Add("RecordID", RecordID);
			parameters.Add("ReplacementID", ReplacementID);
			this.ValidateMethod("SetupTestDeleteQuery", parameters);
			// The arguments after the parameters are hasSideEffects = false and isComposable =
			// true. So this is routed like the other read queries, and callers may add Where or
			// OrderBy clauses that run on the server.
			return base.CreateQuery<SysJobProduct>("SetupTestDelete", parameters, false, true);
		}
		
		/// <summary>
		/// Invokes the BusinessDeleteAndReplace operation.
		/// </summary>
		/// <param name="deleteId">The deleteId value to use for this invocation.  Cannot be null.</param>
		/// <param name="replaceId">The replaceId value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation BusinessDeleteAndReplace(IEnumerable<int> deleteId, int replaceId, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// deleteId must not be null; the parameter documentation requires it. The whole
			// sequence goes in one call, together with the single replaceId.
			parameters.Add("deleteId", deleteId);
			parameters.Add("replaceId", replaceId);
			this.ValidateMethod("BusinessDeleteAndReplace", parameters);
			// Passing hasSideEffects = true sends the call as POST. The void result type means the
			// callback only reports completion or an error.
			return base.InvokeOperation("BusinessDeleteAndReplace", typeof(void), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the BusinessDeleteAndReplace operation.
		/// </summary>
		/// <param name="deleteId">The deleteId value to use for this invocation.  Cannot be null.</param>
		/// <param name="replaceId">The replaceId value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation BusinessDeleteAndReplace(IEnumerable<int> deleteId, int replaceId)
		{
			// This overload has no callback. Completion and errors must be read from the returned
			// InvokeOperation (its Completed event, HasError or Error). If they are not handled, a
			// failure surfaces as an unhandled operation error.
			return this.BusinessDeleteAndReplace(deleteId, replaceId, null, null);
		}
		
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8 operation.
		/// </summary>
		/// <param name="data">The data value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// The array is serialized as the data parameter, and the converted bytes come back in
			// the operation's Value. Value is available only after completion and only when
			// HasError is false.
			return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8 operation.
		/// </summary>
		/// <param name="data">The data value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
		{
			// With no callback, the result is available only through the returned operation's
			// Value after Completed fires.
			return this.ConvertTextBytesToUTF8(data, null, null);
		}
		
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8String operation.
		/// </summary>
		/// <param name="data">The data value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			// Same input as ConvertTextBytesToUTF8, but the server returns the text as a string
			// instead of bytes.
			return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8String operation.
		/// </summary>
		/// <param name="data">The data value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
		{
			// The result is available only on the returned operation, once the call completes.
			return this.ConvertTextBytesToUTF8String(data, null, null);
		}
		
		/// <summary>
		/// Invokes the GetBasicSetting operation.
		/// </summary>
		/// <param name="nameOrNumber">The nameOrNumber value to use for this invocation.</param>
		/// <param name="throwException">The throwException value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			// throwException is passed through to the server. Whether a missing setting shows up
			// as an error on the operation or as a returned value depends on that flag, not on
			// anything in this client.
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			// Setting values always arrive as strings. Callers parse them into numbers, booleans
			// and so on themselves.
			return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the GetBasicSetting operation.
		/// </summary>
		/// <param name="nameOrNumber">The nameOrNumber value to use for this invocation.</param>
		/// <param name="throwException">The throwException value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
		{
			// No callback here. Read Value or Error from the returned operation once it completes.
			return this.GetBasicSetting(nameOrNumber, throwException, null, null);
		}
		
		/// <summary>
		/// Invokes the GetCompanySetting operation.
		/// </summary>
		/// <param name="compId">The compId value to use for this invocation.</param>
		/// <param name="nameOrNumber">The nameOrNumber value to use for this invocation.</param>
		/// <param name="throwException">The throwException value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// The company id goes first, then the same nameOrNumber and throwException pair as in
			// GetBasicSetting.
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the GetCompanySetting operation.
		/// </summary>
		/// <param name="compId">The compId value to use for this invocation.</param>
		/// <param name="nameOrNumber">The nameOrNumber value to use for this invocation.</param>
		/// <param name="throwException">The throwException value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
		{
			// Forwards with no callback or userState. The request is still sent immediately.
			return this.GetCompanySetting(compId, nameOrNumber, throwException, null, null);
		}
		
		/// <summary>
		/// Invokes the GetMessageByID operation.
		/// </summary>
		/// <param name="messageID">The messageID value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the GetMessageByID operation.
		/// </summary>
		/// <param name="messageID">The messageID value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetMessageByID(int messageID)
		{
			// Same request as the full overload, with no callback.
			return this.GetMessageByID(messageID, null, null);
		}
		
		/// <summary>
		/// Invokes the GetMessageByIDWithLcid operation.
		/// </summary>
		/// <param name="messageID">The messageID value to use for this invocation.</param>
		/// <param name="lcid">The lcid value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			// lcid selects the language of the returned text. GetMessageByID sends no lcid, so
			// which language it returns is decided on the server.
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the GetMessageByIDWithLcid operation.
		/// </summary>
		/// <param name="messageID">The messageID value to use for this invocation.</param>
		/// <param name="lcid">The lcid value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
		{
			// Same request as the full overload, with no callback.
			return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
		}
		
		/// <summary>
		/// Invokes the GetResourceSetting operation.
		/// </summary>
		/// <param name="resourceId">The resourceId value to use for this invocation.</param>
		/// <param name="settingId">The settingId value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			// Both ids are plain ints. The client does not check here that they exist.
			return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the GetResourceSetting operation.
		/// </summary>
		/// <param name="resourceId">The resourceId value to use for this invocation.</param>
		/// <param name="settingId">The settingId value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
		{
			// Same request as the full overload, with no callback.
			return this.GetResourceSetting(resourceId, settingId, null, null);
		}
		
		/// <summary>
		/// Invokes the PipelineRessourceActivityTypeDeleteSP operation.
		/// </summary>
		/// <param name="resourceActivityTypeIdOld">The resourceActivityTypeIdOld value to use for this invocation.</param>
		/// <param name="resourceActivityTypeIdNew">The resourceActivityTypeIdNew value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation PipelineRessourceActivityTypeDeleteSP(int resourceActivityTypeIdOld, int resourceActivityTypeIdNew, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// The old id is the type being removed, and the new id is the one it is replaced with.
			// Swapping the two arguments swaps which type gets deleted.
			parameters.Add("resourceActivityTypeIdOld", resourceActivityTypeIdOld);
			parameters.Add("resourceActivityTypeIdNew", resourceActivityTypeIdNew);
			this.ValidateMethod("PipelineRessourceActivityTypeDeleteSP", parameters);
			return base.InvokeOperation("PipelineRessourceActivityTypeDeleteSP", typeof(void), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the PipelineRessourceActivityTypeDeleteSP operation.
		/// </summary>
		/// <param name="resourceActivityTypeIdOld">The resourceActivityTypeIdOld value to use for this invocation.</param>
		/// <param name="resourceActivityTypeIdNew">The resourceActivityTypeIdNew value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation PipelineRessourceActivityTypeDeleteSP(int resourceActivityTypeIdOld, int resourceActivityTypeIdNew)
		{
			// Still sends the delete immediately. Only the callback is omitted.
			return this.PipelineRessourceActivityTypeDeleteSP(resourceActivityTypeIdOld, resourceActivityTypeIdNew, null, null);
		}
		
		/// <summary>
		/// Invokes the PipelineStatusAdd operation.
		/// </summary>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<Nullable<int>> PipelineStatusAdd(Action<InvokeOperation<Nullable<int>>> callback, object userState)
		{
			this.ValidateMethod("PipelineStatusAdd", null);
			// This call takes no parameters, so null is passed for both validation and the
			// request. The new id comes back in Value.
			return this.InvokeOperation<Nullable<int>>("PipelineStatusAdd", typeof(Nullable<int>), null, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the PipelineStatusAdd operation.
		/// </summary>
		/// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation<Nullable<int>> PipelineStatusAdd()
		{
			// The new id is read from the returned operation's Value after completion, and can be
			// null.
			return this.PipelineStatusAdd(null, null);
		}
		
		/// <summary>
		/// Invokes the PipelineStatusDelete operation.
		/// </summary>
		/// <param name="statusId">The statusId value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation PipelineStatusDelete(int statusId, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("statusId", statusId);
			this.ValidateMethod("PipelineStatusDelete", parameters);
			// The delete runs on the server. Any PipelineStatus entity already loaded in the local
			// set stays there until the set is reloaded or the entity is detached.
			return base.InvokeOperation("PipelineStatusDelete", typeof(void), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the PipelineStatusDelete operation.
		/// </summary>
		/// <param name="statusId">The statusId value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation PipelineStatusDelete(int statusId)
		{
			// Sends the delete immediately, with no callback.
			return this.PipelineStatusDelete(statusId, null, null);
		}
		
		/// <summary>
		/// Invokes the SetupDelete operation.
		/// </summary>
		/// <param name="RefId">The RefId value to use for this invocation.</param>
		/// <param name="RecordID">The RecordID value to use for this invocation.</param>
		/// <param name="ReplacementID">The ReplacementID value to use for this invocation.</param>
		/// <param name="callback">The result callback delegate.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the
		/// <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation SetupDelete(int RefId, int RecordID, int ReplacementID, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("RefId", RefId);
			parameters.Add("RecordID", RecordID);
			parameters.Add("ReplacementID", ReplacementID);
			this.ValidateMethod("SetupDelete", parameters);
			// RefId picks the kind of record, RecordID the record to delete, and ReplacementID its
			// substitute, all passed through unchanged. Local entity sets are not updated after
			// this call.
			return base.InvokeOperation("SetupDelete", typeof(void), parameters, true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the SetupDelete operation.
		/// </summary>
		/// <param name="RefId">The RefId value to use for this invocation.</param>
		/// <param name="RecordID">The RecordID value to use for this invocation.</param>
		/// <param name="ReplacementID">The ReplacementID value to use for this invocation.</param>
		/// <returns>An <see cref="InvokeOperation"/> that can be used to track
		/// the progress of the invocation.</returns>
		public InvokeOperation SetupDelete(int RefId, int RecordID, int ReplacementID)
		{
			// Sends the delete immediately, with no callback.
			return this.SetupDelete(RefId, RecordID, ReplacementID, null, null);
		}

		/// <summary>
		/// Instantiates the <see cref="EntityContainer"/> to be used by the <see cref="DomainContext"/>.
		/// </summary>
		protected override EntityContainer CreateEntityContainer()
		{
			// The container built here decides which entity types this context can hold. Any
			// EntitySet property below throws if its type is not registered in
			// SetupListValueDomainContextEntityContainer.
			return new SetupListValueDomainContextEntityContainer();
		}

		/// <summary>
		/// Operation contract the WebDomainClient uses to reach the service. Each operation is a
		/// Begin/End pair, and each Action and ReplyAction string must match the service's exactly,
		/// or the call fails at runtime. Several strings are split with "+" across lines; only the
		/// joined value counts, so edit the whole string, not one piece.
		/// </summary>
		[System.ServiceModel.ServiceContractAttribute()]
		public interface ISetupListValueDomainServiceContract
		{
			/// <summary>
			/// WebGetAttribute marks the query operations, which are sent as HTTP GET.
			/// </summary>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetBusinesses", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetBusinessesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetBusinessesDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetBusinesses(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// The End method returns a QueryResult. The domain client unpacks it into entities and
			/// merges them into the matching set.
			/// </summary>
			QueryResult<Business> EndGetBusinesses(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetEnumTable", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetEnumTableResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetEnumTableDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetEnumTable(System.AsyncCallback callback, object asyncState);
			
			QueryResult<EnumTableResult1> EndGetEnumTable(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetCapPlanEmp", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetCapPlanEmpResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetCapPlanEmpDomainServiceFau" +
				"lt", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetCapPlanEmp(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Emp> EndGetCapPlanEmp(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetCompanies", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetCompaniesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetCompaniesDomainService" +
				"Fault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Comp> EndGetCompanies(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetCustSegments", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetCustSegmentsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetCustSegmentsDomainServ" +
				"iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetCustSegments(System.AsyncCallback callback, object asyncState);
			
			QueryResult<CustSegment> EndGetCustSegments(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetDivisions", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetDivisionsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetDivisionsDomainService" +
				"Fault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetDivisions(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Division> EndGetDivisions(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetEmpPosts", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetEmpPostsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetEmpPostsDomainService" +
				"Fault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetEmpPosts(System.AsyncCallback callback, object asyncState);
			
			QueryResult<EmpPost> EndGetEmpPosts(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetEmps", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetEmpsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetEmpsDomainService" +
				"Fault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Emp> EndGetEmps(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetFinanceBudgets", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetFinanceBudgetsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetFinanceBudgetsDoma" +
				"inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetFinanceBudgets(bool active, System.AsyncCallback callback, object asyncState);
			
			QueryResult<FinBud> EndGetFinanceBudgets(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetForecastFinAccounts", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetForecastFinAccountsResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetForecastFinAccounts" +
				"DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetForecastFinAccounts(bool excludeUsed, System.AsyncCallback callback, object asyncState);
			
			QueryResult<FinAccount> EndGetForecastFinAccounts(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetForecastSummaryAccounts", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetForecastSummaryAccount" +
				"sResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetForecastSummaryAcco" +
				"untsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetForecastSummaryAccounts(System.AsyncCallback callback, object asyncState);
			
			QueryResult<PipelineForecastSummaryFinanceAccount> EndGetForecastSummaryAccounts(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetPlatforms", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetPlatformsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetPlatformsDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetPlatforms(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Platform> EndGetPlatforms(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetProspectRatings", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetProspectRatingsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetProspectRatingsDom" +
				"ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetProspectRatings(System.AsyncCallback callback, object asyncState);
			
			QueryResult<ProspectRating> EndGetProspectRatings(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetProspectStatus", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetProspectStatusResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetProspectStatusDoma" +
				"inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetProspectStatus(System.AsyncCallback callback, object asyncState);
			
			QueryResult<PipelineStatus> EndGetProspectStatus(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetQualityLevels", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetQualityLevelsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetQualityLevelsDoma" +
				"inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetQualityLevels(System.AsyncCallback callback, object asyncState);
			
			QueryResult<QualityLevel> EndGetQualityLevels(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetRegions", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetRegionsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetRegionsDomainServ" +
				"iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetRegions(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Region> EndGetRegions(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResActTypes", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetResActTypesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetResActTypesDomain" +
				"ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetResActTypes(System.AsyncCallback callback, object asyncState);
			
			QueryResult<ResActType> EndGetResActTypes(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResourceActivityCategories", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetResourceActivityCategoriesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetResourceActiv" +
				"ityCategoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetResourceActivityCategories(System.AsyncCallback callback, object asyncState);
			
			QueryResult<ResourceActivityCategory> EndGetResourceActivityCategories(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResourceActivityLists", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetResourceActivityListsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetResourceActiv" +
				"ityListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetResourceActivityLists(System.AsyncCallback callback, object asyncState);
			
			QueryResult<ResourceActivityList> EndGetResourceActivityLists(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResourceActivityTypes", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetResourceActivityTypesResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetResourceActiv" +
				"ityTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetResourceActivityTypes(System.AsyncCallback callback, object asyncState);
			
			QueryResult<ResourceActivityType> EndGetResourceActivityTypes(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResRoles", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetResRolesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetResRolesDomainS" +
				"erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetResRoles(System.AsyncCallback callback, object asyncState);
			
			QueryResult<ResRole> EndGetResRoles(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResses", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetRessesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetRessesDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
			
			QueryResult<Ress> EndGetResses(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetSysJobProducts", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetSysJobProductsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetSysJobProductsDo" +
				"mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetSysJobProducts(System.AsyncCallback callback, object asyncState);
			
			QueryResult<SysJobProduct> EndGetSysJobProducts(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetSysJobProStatus", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetSysJobProStatusResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetSysJobProStatusD" +
				"omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetSysJobProStatus(System.AsyncCallback callback, object asyncState);
			
			QueryResult<SysJobProStatus> EndGetSysJobProStatus(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetSysProcSaleTypes", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetSysProcSaleTypesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetSysProcSaleTypesD" +
				"omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetSysProcSaleTypes(System.AsyncCallback callback, object asyncState);
			
			QueryResult<SysProcSaleType> EndGetSysProcSaleTypes(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetSysRessGrps", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetSysRessGrpsResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetSysRessGrpsDomai" +
				"nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginGetSysRessGrps(System.AsyncCallback callback, object asyncState);
			
			QueryResult<SysRessGrp> EndGetSysRessGrps(System.IAsyncResult result);
			
			/// <summary>
			/// SetupTestDelete is declared as a GET query returning SysJobProduct rows, unlike
			/// SetupDelete. It takes the same three parameters, in the same order, and is routed as
			/// a query.
			/// </summary>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/SetupTestDelete", ReplyAction="http://tempuri.org/SetupListValueDomainService/SetupTestDeleteResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/SetupTestDeleteDomain" +
				"ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
			System.IAsyncResult BeginSetupTestDelete(int RefId, int RecordID, int ReplacementID, System.AsyncCallback callback, object asyncState);
			
			QueryResult<SysJobProduct> EndSetupTestDelete(System.IAsyncResult result);
			
			/// <summary>
			/// Invoke operations without WebGetAttribute are sent as POST. The ones with it (the
			/// queries above) are sent as GET, so their parameters travel in the request address.
			/// </summary>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/BusinessDeleteAndReplace", ReplyAction="http://tempuri.org/SetupListValueDomainService/BusinessDeleteAndReplaceResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/BusinessDeleteAndReplace" +
				"DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginBusinessDeleteAndReplace(System.Collections.Generic.IEnumerable<int> deleteId, int replaceId, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// The void End methods only finish the call. Any fault from the service comes back as
			/// a DomainServiceFault, listed in the FaultContract above.
			/// </summary>
			void EndBusinessDeleteAndReplace(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SetupListValueDomainService/ConvertTextBytesToUTF8Respon" +
				"se")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/ConvertTextBytesToU" +
				"TF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// The returned array replaces nothing locally. It is handed to the caller through the
			/// InvokeOperation.
			/// </summary>
			byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SetupListValueDomainService/ConvertTextBytesToUTF8StringR" +
				"esponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/ConvertTextBytesT" +
				"oUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// The string arrives as the operation's Value.
			/// </summary>
			string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetBasicSettingResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetBasicSettingDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
			
			string EndGetBasicSetting(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetCompanySettingResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetCompanySettingDomai" +
				"nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
			
			string EndGetCompanySetting(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetMessageByIDResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetMessageByIDDomainS" +
				"erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
			
			string EndGetMessageByID(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetMessageByIDWithLcidResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetMessageByIDWithL" +
				"cidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
			
			string EndGetMessageByIDWithLcid(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SetupListValueDomainService/GetResourceSettingResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/GetResourceSetting" +
				"DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
			
			string EndGetResourceSetting(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/PipelineRessourceActivityTypeDeleteSP", ReplyAction="http://tempuri.org/SetupListValueDomainService/PipelineRessourceActivityType" +
				"DeleteSPResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/PipelineRessourceA" +
				"ctivityTypeDeleteSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginPipelineRessourceActivityTypeDeleteSP(int resourceActivityTypeIdOld, int resourceActivityTypeIdNew, System.AsyncCallback callback, object asyncState);
			
			void EndPipelineRessourceActivityTypeDeleteSP(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/PipelineStatusAdd", ReplyAction="http://tempuri.org/SetupListValueDomainService/PipelineStatusAddResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/PipelineStatusAddDom" +
				"ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginPipelineStatusAdd(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// A null result is possible here because the return type is nullable. Callers must
			/// check HasValue before using the new status id.
			/// </summary>
			System.Nullable<int> EndPipelineStatusAdd(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/PipelineStatusDelete", ReplyAction="http://tempuri.org/SetupListValueDomainService/PipelineStatusDeleteResponse" +
				"")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/PipelineStatusDelet" +
				"eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginPipelineStatusDelete(int statusId, System.AsyncCallback callback, object asyncState);
			
			void EndPipelineStatusDelete(System.IAsyncResult result);
			
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/SetupDelete", ReplyAction="http://tempuri.org/SetupListValueDomainService/SetupDeleteResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/SetupDeleteDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginSetupDelete(int RefId, int RecordID, int ReplacementID, System.AsyncCallback callback, object asyncState);
			
			void EndSetupDelete(System.IAsyncResult result);

			/// <summary>
			/// SubmitChanges sends every pending change in the container as one change set. The
			/// entries that come back carry the server's results for each changed entity.
			/// </summary>
			[System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupListValueDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SetupListValueDomainService/SubmitChangesResponse")]
			[System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupListValueDomainService/SubmitChangesDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
			
			System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
		}

		/// <summary>
		/// Implementation of the <see cref="DomainContext.EntityContainer"/> used by <see cref="SetupListValueDomainContext"/>.
		/// </summary>
		internal sealed class SetupListValueDomainContextEntityContainer : EntityContainer
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="SetupListValueDomainContextEntityContainer"/> class.
			/// </summary>
			public SetupListValueDomainContextEntityContainer()
			{
				// The EntitySetOperations flag on each set decides which local changes the context
				// accepts. All allows add, edit and remove. Edit allows changes to loaded entities
				// only. None makes the set read-only, so adding, editing or removing an entity of
				// that type throws on the client before anything is submitted. Widen a flag only
				// when the service can accept that change in SubmitChanges.
				this.CreateEntitySet<Business>(EntitySetOperations.All);
				// Comp, FinAccount, FinBud and ResourceActivityList are read-only (None) here,
				// even though each has a property and a query. Screens can list them but cannot
				// submit changes to them.
				this.CreateEntitySet<Comp>(EntitySetOperations.None);
				this.CreateEntitySet<CustSegment>(EntitySetOperations.All);
				this.CreateEntitySet<Division>(EntitySetOperations.All);
				this.CreateEntitySet<Emp>(EntitySetOperations.All);
				this.CreateEntitySet<EmpPost>(EntitySetOperations.All);
				this.CreateEntitySet<EnumTableResult1>(EntitySetOperations.None);
				this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
				this.CreateEntitySet<FinBud>(EntitySetOperations.None);
				// FinYear has a set here but no property or query in this class. Entities of this
				// type can still be held and tracked by the container, and are read-only (None).
				this.CreateEntitySet<FinYear>(EntitySetOperations.None);
				// PipelineForecastSummaryFinanceAccount allows All, unlike the read-only
				// FinAccount it sits next to. Changes to it can be submitted even though
				// FinAccount cannot be changed here.
				this.CreateEntitySet<PipelineForecastSummaryFinanceAccount>(EntitySetOperations.All);
				// PipelineStatus allows edits only, so adding or removing one through the entity
				// set throws. New and removed statuses go through the PipelineStatusAdd and
				// PipelineStatusDelete operations instead.
				this.CreateEntitySet<PipelineStatus>(EntitySetOperations.Edit);
				this.CreateEntitySet<Platform>(EntitySetOperations.All);
				this.CreateEntitySet<ProspectRating>(EntitySetOperations.All);
				this.CreateEntitySet<QualityLevel>(EntitySetOperations.All);
				this.CreateEntitySet<Region>(EntitySetOperations.All);
				this.CreateEntitySet<ResActType>(EntitySetOperations.All);
				this.CreateEntitySet<ResourceActivityCategory>(EntitySetOperations.All);
				this.CreateEntitySet<ResourceActivityList>(EntitySetOperations.None);
				this.CreateEntitySet<ResourceActivityType>(EntitySetOperations.All);
				this.CreateEntitySet<ResRole>(EntitySetOperations.All);
				this.CreateEntitySet<Ress>(EntitySetOperations.All);
				this.CreateEntitySet<SysJobProduct>(EntitySetOperations.All);
				this.CreateEntitySet<SysJobProStatus>(EntitySetOperations.All);
				this.CreateEntitySet<SysProcSaleType>(EntitySetOperations.All);
				this.CreateEntitySet<SysRessGrp>(EntitySetOperations.All);
			}
		}
	}
}
