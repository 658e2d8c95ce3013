namespace WorkBook.Server.Services
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// This client-side proxy for the resource creation domain service is sealed. It exposes only
    /// read-only lookup sets, composable queries and side-effecting invoke operations.
    /// </summary>
    public sealed class RessourceCreationDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceCreationDomainContext"/> class.
        /// </summary>
        public RessourceCreationDomainContext() : 
                this(new WebDomainClient<RessourceCreationDomainContext.IRessourceCreationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-RessourceCreationDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceCreationDomainContext"/> class.
        /// </summary>
        public RessourceCreationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<RessourceCreationDomainContext.IRessourceCreationDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceCreationDomainContext"/> class.
        /// </summary>
        public RessourceCreationDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AccessRole"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<AccessRole> AccessRoles
        {
            get
            {
                // Each EntitySet property returns the set registered in the entity container. A
                // set stays empty until a query for its type is loaded, and loaded entities
                // accumulate in the set across loads.
                return base.EntityContainer.GetEntitySet<AccessRole>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AccountManager"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<AccountManager> AccountManagers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<AccountManager>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSel"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<RessSel> RessSels
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessSel>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysLand"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<SysLand> SysLands
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysLand>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<Currency> Currencies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSelAfd"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PrimaryActivity"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<PrimaryActivity> PrimaryActivities
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PrimaryActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobAdministrationFee"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<JobAdministrationFee> JobAdministrationFees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobAdministrationFee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<Lang> Langs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PostCode"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<PostCode> PostCodes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PostCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PriceList"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<PriceList> PriceLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PriceList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<SysTeam> SysTeams
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpPost"/> entities that can be queried using
        /// the current <see cref="DomainContext"/> object.
        /// </summary>
        public EntitySet<EmpPost> EmpPosts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpPost>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccessRole}"/> that can be used to query for
        /// instances of <see cref="AccessRole"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<AccessRole> GetAccessRolesQuery()
        {
            this.ValidateMethod("GetAccessRolesQuery", null);
            // In CreateQuery, false means the query has no side effects, so it may be sent as a
            // GET; the contract marks it WebGet for the same reason. True means the query is
            // composable, so callers may add Where, OrderBy, Skip or Take clauses that are
            // evaluated on the server.
            return base.CreateQuery<AccessRole>("GetAccessRoles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountManager}"/> that can be used to query for
        /// instances of <see cref="AccountManager"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<AccountManager> GetAccountManagerQuery()
        {
            this.ValidateMethod("GetAccountManagerQuery", null);
            return base.CreateQuery<AccountManager>("GetAccountManager", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSel}"/> that can be used to query for
        /// instances of <see cref="RessSel"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<RessSel> GetCompaniesQuery()
        {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<RessSel>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysLand}"/> that can be used to query for
        /// instances of <see cref="SysLand"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<SysLand> GetCountriesQuery()
        {
            this.ValidateMethod("GetCountriesQuery", null);
            return base.CreateQuery<SysLand>("GetCountries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Currency}"/> that can be used to query for
        /// instances of <see cref="Currency"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyListQuery()
        {
            this.ValidateMethod("GetCurrencyListQuery", null);
            return base.CreateQuery<Currency>("GetCurrencyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> that can be used to query for
        /// instances of <see cref="Ress"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<Ress> GetDataFromResourceQuery()
        {
            this.ValidateMethod("GetDataFromResourceQuery", null);
            return base.CreateQuery<Ress>("GetDataFromResource", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSelAfd}"/> that can be used to query for
        /// instances of <see cref="RessSelAfd"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<RessSelAfd> GetDepartmentsQuery(int company)
        {
            // The company id travels as a query parameter on the GET request. The int is never
            // null, so a company must always be chosen before departments can be loaded.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("company", company);
            this.ValidateMethod("GetDepartmentsQuery", parameters);
            return base.CreateQuery<RessSelAfd>("GetDepartments", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PrimaryActivity}"/> that can be used to query for
        /// instances of <see cref="PrimaryActivity"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<PrimaryActivity> GetEmployeePrimaryActivitiesQuery()
        {
            this.ValidateMethod("GetEmployeePrimaryActivitiesQuery", null);
            return base.CreateQuery<PrimaryActivity>("GetEmployeePrimaryActivities", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobAdministrationFee}"/> that can be used to query for
        /// instances of <see cref="JobAdministrationFee"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<JobAdministrationFee> GetJobAdministrationFeesQuery()
        {
            this.ValidateMethod("GetJobAdministrationFeesQuery", null);
            return base.CreateQuery<JobAdministrationFee>("GetJobAdministrationFees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Lang}"/> that can be used to query for
        /// instances of <see cref="Lang"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<Lang> GetLanguagesQuery()
        {
            this.ValidateMethod("GetLanguagesQuery", null);
            return base.CreateQuery<Lang>("GetLanguages", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> that can be used to query for
        /// instances of <see cref="Ress"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<Ress> GetNearestSupervisorsQuery()
        {
            this.ValidateMethod("GetNearestSupervisorsQuery", null);
            return base.CreateQuery<Ress>("GetNearestSupervisors", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PostCode}"/> that can be used to query for
        /// instances of <see cref="PostCode"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<PostCode> GetPostCodesQuery(string landeKode)
        {
            // landeKode may be null or empty. It is passed through unchanged, and only the server
            // decides what such a value returns.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("landeKode", landeKode);
            this.ValidateMethod("GetPostCodesQuery", parameters);
            return base.CreateQuery<PostCode>("GetPostCodes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PriceList}"/> that can be used to query for
        /// instances of <see cref="PriceList"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<PriceList> GetPriceListsQuery()
        {
            this.ValidateMethod("GetPriceListsQuery", null);
            return base.CreateQuery<PriceList>("GetPriceLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PrimaryActivity}"/> that can be used to query for
        /// instances of <see cref="PrimaryActivity"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<PrimaryActivity> GetPrimaryActivitiesQuery()
        {
            this.ValidateMethod("GetPrimaryActivitiesQuery", null);
            return base.CreateQuery<PrimaryActivity>("GetPrimaryActivities", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysTeam}"/> that can be used to query for
        /// instances of <see cref="SysTeam"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<SysTeam> GetSysTeamsQuery()
        {
            this.ValidateMethod("GetSysTeamsQuery", null);
            return base.CreateQuery<SysTeam>("GetSysTeams", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpPost}"/> that can be used to query for
        /// instances of <see cref="EmpPost"/> entities from the <see cref="RessourceCreationDomainService"/>.
        /// </summary>
        public EntityQuery<EmpPost> GetTitlesQuery()
        {
            this.ValidateMethod("GetTitlesQuery", null);
            return base.CreateQuery<EmpPost>("GetTitles", null, false, true);
        }
        
        /// <summary>
        /// Invokes the CreateNewResource operation.
        /// </summary>
        /// <param name="resName">The resName value to be passed to the operation.</param>
        /// <param name="resType">The resType value to be passed to the operation.</param>
        /// <param name="uID">The uID value to be passed to the operation.</param>
        /// <param name="resParentId">The resParentId value to be passed to the operation.</param>
        /// <param name="linkKey">The linkKey value to be passed to the operation.</param>
        /// <param name="newResId">The newResId value to be passed to the operation.</param>
        /// <param name="aId">The aId value to be passed to the operation.</param>
        /// <param name="forceCreateNew">The forceCreateNew value to be passed to the operation.</param>
        /// <param name="createFileFolders">The createFileFolders value to be passed to the operation.</param>
        /// <param name="resFoldername">The resFoldername value to be passed to the operation.</param>
        /// <param name="ignoreDup">The ignoreDup value to be passed to the operation.</param>
        /// <param name="callback">Callback method that will be invoked when the operation finishes.
        /// Specify null if no callback capability is needed.</param>
        /// <param name="userState">A user-defined parameter that will be passed to the callback
        /// method when the operation finishes.  Specify null if the user state is not needed.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> object representing the parameterized
        ///  method.</returns>
        public InvokeOperation<int> CreateNewResource(string resName, System.Nullable<int> resType, System.Nullable<int> uID, System.Nullable<int> resParentId, System.Nullable<int> linkKey, System.Nullable<int> newResId, int aId, System.Nullable<bool> forceCreateNew, System.Nullable<bool> createFileFolders, string resFoldername, System.Nullable<bool> ignoreDup, Action<InvokeOperation<int>> callback, object userState)
        {
            // The keys must match the server operation's parameter names exactly, since they are
            // serialized by name. Dictionary.Add throws on a repeated key, so each name may appear
            // only once. A null value for a nullable parameter is sent as null and does not drop
            // the key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("resType", resType);
            parameters.Add("uID", uID);
            parameters.Add("resParentId", resParentId);
            parameters.Add("linkKey", linkKey);
            parameters.Add("newResId", newResId);
            parameters.Add("aId", aId);
            parameters.Add("forceCreateNew", forceCreateNew);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("ignoreDup", ignoreDup);
            // ValidateMethod checks the parameter values against the validation rules declared for
            // the operation before anything is sent. A value that fails throws here on the
            // caller's thread, and no request is made.
            this.ValidateMethod("CreateNewResource", parameters);
            // The true argument marks the operation as having side effects. RIA Services sends
            // such calls as POST and never as a cacheable GET. Creating a resource changes server
            // state, so this flag must stay true.
            return base.InvokeOperation<int>("CreateNewResource", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateNewResource operation.
        /// </summary>
        /// <param name="resName">The resName value to be passed to the operation.</param>
        /// <param name="resType">The resType value to be passed to the operation.</param>
        /// <param name="uID">The uID value to be passed to the operation.</param>
        /// <param name="resParentId">The resParentId value to be passed to the operation.</param>
        /// <param name="linkKey">The linkKey value to be passed to the operation.</param>
        /// <param name="newResId">The newResId value to be passed to the operation.</param>
        /// <param name="aId">The aId value to be passed to the operation.</param>
        /// <param name="forceCreateNew">The forceCreateNew value to be passed to the operation.</param>
        /// <param name="createFileFolders">The createFileFolders value to be passed to the operation.</param>
        /// <param name="resFoldername">The resFoldername value to be passed to the operation.</param>
        /// <param name="ignoreDup">The ignoreDup value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> object representing the parameterized
        ///  method.</returns>
        public InvokeOperation<int> CreateNewResource(string resName, System.Nullable<int> resType, System.Nullable<int> uID, System.Nullable<int> resParentId, System.Nullable<int> linkKey, System.Nullable<int> newResId, int aId, System.Nullable<bool> forceCreateNew, System.Nullable<bool> createFileFolders, string resFoldername, System.Nullable<bool> ignoreDup)
        {
            // The parameter list and order mirror the callback overload above. If either overload
            // is changed, the other and BeginCreateNewResource in the contract must change with
            // it, or the call no longer binds to the server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("resType", resType);
            parameters.Add("uID", uID);
            parameters.Add("resParentId", resParentId);
            parameters.Add("linkKey", linkKey);
            parameters.Add("newResId", newResId);
            parameters.Add("aId", aId);
            parameters.Add("forceCreateNew", forceCreateNew);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("ignoreDup", ignoreDup);
            this.ValidateMethod("CreateNewResource", parameters);
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or its IsComplete, HasError and Value properties. The int result is
            // only readable after completion, and a server fault surfaces through the operation's
            // error rather than as a thrown exception here.
            return ((InvokeOperation<int>)(this.InvokeOperation("CreateNewResource", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // GetBasicSetting and GetBasicSettingAcceptNullValue take the same string key and
            // differ only in which server operation they call. Any difference in how a missing
            // setting is treated lies on the server.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return base.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid goes to the server as a plain int. No culture lookup or check happens on
            // the client.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the NameIsUnique operation.
        /// </summary>
        public InvokeOperation<bool> NameIsUnique(string name, Action<InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            this.ValidateMethod("NameIsUnique", parameters);
            // Uniqueness is checked at the moment the server answers. Nothing here reserves the
            // name, so a later create call can still meet a duplicate.
            return base.InvokeOperation<bool>("NameIsUnique", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the NameIsUnique operation.
        /// </summary>
        public InvokeOperation<bool> NameIsUnique(string name)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            this.ValidateMethod("NameIsUnique", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("NameIsUnique", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResCreateNewCustomer operation.
        /// </summary>
        public InvokeOperation<int> ResCreateNewCustomer(System.Nullable<int> resId, string resName, System.Nullable<int> custTypeId, System.Nullable<int> serverFolderId, string resFoldername, System.Nullable<int> empRespId, string projectName, System.Nullable<int> teamID, System.Nullable<int> payTermId, System.Nullable<int> pricelistId, System.Nullable<int> langId, System.Nullable<int> currencyID, System.Nullable<int> jobAdmFeeMatID, System.Nullable<int> matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, System.Nullable<int> custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, System.Nullable<bool> createFileFolders, System.Nullable<int> primaryCompId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("resName", resName);
            parameters.Add("custTypeId", custTypeId);
            parameters.Add("serverFolderId", serverFolderId);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("empRespId", empRespId);
            parameters.Add("projectName", projectName);
            parameters.Add("teamID", teamID);
            parameters.Add("payTermId", payTermId);
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("langId", langId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("jobAdmFeeMatID", jobAdmFeeMatID);
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("custCode1", custCode1);
            parameters.Add("custCode2", custCode2);
            parameters.Add("custCode3", custCode3);
            parameters.Add("custCode4", custCode4);
            parameters.Add("custCode5", custCode5);
            parameters.Add("custNo", custNo);
            parameters.Add("adrL1", adrL1);
            parameters.Add("adrL2", adrL2);
            parameters.Add("postCode", postCode);
            parameters.Add("countryCode", countryCode);
            parameters.Add("cityName", cityName);
            parameters.Add("tel1", tel1);
            parameters.Add("tel2", tel2);
            parameters.Add("fax", fax);
            parameters.Add("telMobile", telMobile);
            parameters.Add("webAdr", webAdr);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("primaryCompId", primaryCompId);
            this.ValidateMethod("ResCreateNewCustomer", parameters);
            // ResCreateNewCustomer has thirty-two named parameters, and all are nullable or
            // strings. Any of them may be left null, and the server receives an explicit null for
            // it. The result is the int returned by the server operation.
            return base.InvokeOperation<int>("ResCreateNewCustomer", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCreateNewCustomer operation.
        /// </summary>
        public InvokeOperation<int> ResCreateNewCustomer(System.Nullable<int> resId, string resName, System.Nullable<int> custTypeId, System.Nullable<int> serverFolderId, string resFoldername, System.Nullable<int> empRespId, string projectName, System.Nullable<int> teamID, System.Nullable<int> payTermId, System.Nullable<int> pricelistId, System.Nullable<int> langId, System.Nullable<int> currencyID, System.Nullable<int> jobAdmFeeMatID, System.Nullable<int> matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, System.Nullable<int> custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, System.Nullable<bool> createFileFolders, System.Nullable<int> primaryCompId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("resName", resName);
            parameters.Add("custTypeId", custTypeId);
            parameters.Add("serverFolderId", serverFolderId);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("empRespId", empRespId);
            parameters.Add("projectName", projectName);
            parameters.Add("teamID", teamID);
            parameters.Add("payTermId", payTermId);
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("langId", langId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("jobAdmFeeMatID", jobAdmFeeMatID);
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("custCode1", custCode1);
            parameters.Add("custCode2", custCode2);
            parameters.Add("custCode3", custCode3);
            parameters.Add("custCode4", custCode4);
            parameters.Add("custCode5", custCode5);
            parameters.Add("custNo", custNo);
            parameters.Add("adrL1", adrL1);
            parameters.Add("adrL2", adrL2);
            parameters.Add("postCode", postCode);
            parameters.Add("countryCode", countryCode);
            parameters.Add("cityName", cityName);
            parameters.Add("tel1", tel1);
            parameters.Add("tel2", tel2);
            parameters.Add("fax", fax);
            parameters.Add("telMobile", telMobile);
            parameters.Add("webAdr", webAdr);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("primaryCompId", primaryCompId);
            this.ValidateMethod("ResCreateNewCustomer", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ResCreateNewCustomer", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResCreateNewEmployee operation.
        /// </summary>
        public InvokeOperation<int> ResCreateNewEmployee(string resName, System.Nullable<int> compId, System.Nullable<int> compDepId, System.Nullable<int> aId, System.Nullable<int> positionId, System.Nullable<int> managerId, System.Nullable<System.DateTime> employDate, string resIni, string email, string userLogin, string userPW, System.Nullable<int> userAcountType, System.Nullable<int> accessRoleId, System.Nullable<int> newResId, System.Nullable<bool> ignoreDup, System.Nullable<bool> forceResId, System.Nullable<decimal> estimatedSalePrice, System.Nullable<decimal> costPrice, System.Nullable<decimal> profitTarget, Action<InvokeOperation<int>> callback, object userState)
        {
            // This call and its synchronous-style twin below build the same parameter set. The
            // login name and password are sent as ordinary operation parameters inside the
            // side-effecting request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("compId", compId);
            parameters.Add("compDepId", compDepId);
            parameters.Add("aId", aId);
            parameters.Add("positionId", positionId);
            parameters.Add("managerId", managerId);
            parameters.Add("employDate", employDate);
            parameters.Add("resIni", resIni);
            parameters.Add("email", email);
            parameters.Add("userLogin", userLogin);
            parameters.Add("userPW", userPW);
            parameters.Add("userAcountType", userAcountType);
            parameters.Add("accessRoleId", accessRoleId);
            parameters.Add("newResId", newResId);
            parameters.Add("ignoreDup", ignoreDup);
            parameters.Add("forceResId", forceResId);
            parameters.Add("estimatedSalePrice", estimatedSalePrice);
            parameters.Add("costPrice", costPrice);
            parameters.Add("profitTarget", profitTarget);
            this.ValidateMethod("ResCreateNewEmployee", parameters);
            // The returned int is only available in the callback or after the operation completes.
            // Reading Value earlier yields the default for int, not the result.
            return base.InvokeOperation<int>("ResCreateNewEmployee", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCreateNewEmployee operation.
        /// </summary>
        public InvokeOperation<int> ResCreateNewEmployee(string resName, System.Nullable<int> compId, System.Nullable<int> compDepId, System.Nullable<int> aId, System.Nullable<int> positionId, System.Nullable<int> managerId, System.Nullable<System.DateTime> employDate, string resIni, string email, string userLogin, string userPW, System.Nullable<int> userAcountType, System.Nullable<int> accessRoleId, System.Nullable<int> newResId, System.Nullable<bool> ignoreDup, System.Nullable<bool> forceResId, System.Nullable<decimal> estimatedSalePrice, System.Nullable<decimal> costPrice, System.Nullable<decimal> profitTarget)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("compId", compId);
            parameters.Add("compDepId", compDepId);
            parameters.Add("aId", aId);
            parameters.Add("positionId", positionId);
            parameters.Add("managerId", managerId);
            parameters.Add("employDate", employDate);
            parameters.Add("resIni", resIni);
            parameters.Add("email", email);
            parameters.Add("userLogin", userLogin);
            parameters.Add("userPW", userPW);
            parameters.Add("userAcountType", userAcountType);
            parameters.Add("accessRoleId", accessRoleId);
            parameters.Add("newResId", newResId);
            parameters.Add("ignoreDup", ignoreDup);
            parameters.Add("forceResId", forceResId);
            parameters.Add("estimatedSalePrice", estimatedSalePrice);
            parameters.Add("costPrice", costPrice);
            parameters.Add("profitTarget", profitTarget);
            this.ValidateMethod("ResCreateNewEmployee", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ResCreateNewEmployee", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UserLoginIsUnique operation.
        /// </summary>
        public InvokeOperation<bool> UserLoginIsUnique(string loginName, Action<InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("loginName", loginName);
            this.ValidateMethod("UserLoginIsUnique", parameters);
            // The same rule applies to logins: a true result is not a reservation. The create
            // operations receive their own ignoreDup flag.
            return base.InvokeOperation<bool>("UserLoginIsUnique", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UserLoginIsUnique operation.
        /// </summary>
        public InvokeOperation<bool> UserLoginIsUnique(string loginName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("loginName", loginName);
            this.ValidateMethod("UserLoginIsUnique", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("UserLoginIsUnique", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// DomainContext calls this once to build the container that backs every EntitySet property
        /// below. The sets it registers must cover every entity type a query can return, or loading
        /// that query fails.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new RessourceCreationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client proxy interface that will be generated.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRessourceCreationDomainServiceContract
        {
            /// <summary>
            /// Initiates an asynchronous call to the CreateNewResource operation.
            /// </summary>
            /// <param name="resName">The resName value to be passed to the operation.</param>
            /// <param name="resType">The resType value to be passed to the operation.</param>
            /// <param name="uID">The uID value to be passed to the operation.</param>
            /// <param name="resParentId">The resParentId value to be passed to the operation.</param>
            /// <param name="linkKey">The linkKey value to be passed to the operation.</param>
            /// <param name="newResId">The newResId value to be passed to the operation.</param>
            /// <param name="aId">The aId value to be passed to the operation.</param>
            /// <param name="forceCreateNew">The forceCreateNew value to be passed to the operation.</param>
            /// <param name="createFileFolders">The createFileFolders value to be passed to the operation.</param>
            /// <param name="resFoldername">The resFoldername value to be passed to the operation.</param>
            /// <param name="ignoreDup">The ignoreDup value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/CreateNewResource", ReplyAction="http://tempuri.org/RessourceCreationDomainService/CreateNewResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/CreateNewResourceDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewResource(string resName, System.Nullable<int> resType, System.Nullable<int> uID, System.Nullable<int> resParentId, System.Nullable<int> linkKey, System.Nullable<int> newResId, int aId, System.Nullable<bool> forceCreateNew, System.Nullable<bool> createFileFolders, string resFoldername, System.Nullable<bool> ignoreDup, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the CreateNewResource operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            int EndCreateNewResource(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetAccessRoles operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetAccessRoles", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetAccessRolesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetAccessRolesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccessRoles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetAccessRoles operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<AccessRole> EndGetAccessRoles(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetAccountManager operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetAccountManager", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetAccountManagerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetAccountManagerDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccountManager(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetAccountManager operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<AccountManager> EndGetAccountManager(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetBasicSetting operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetBasicSettingAcceptNullValue operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingAcceptNullValueRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingAcceptNullValue" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetBasicSettingAcceptNullValue operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetCompanies operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCompanies", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCompaniesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetCompanies operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSel> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetCountries operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCountries", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCountriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCountriesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetCountries operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysLand> EndGetCountries(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetCurrencyList operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCurrencyList", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCurrencyListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCurrencyListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetCurrencyList operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencyList(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetDataFromResource operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetDataFromResource", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetDataFromResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetDataFromResourceDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDataFromResource(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetDataFromResource operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetDataFromResource(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetDepartments operation.
            /// </summary>
            /// <param name="company">The company value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetDepartments", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetDepartmentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetDepartmentsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDepartments(int company, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetDepartments operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetDepartments(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetEmployeePrimaryActivities operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetEmployeePrimaryActivities" +
                "", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetEmployeePrimaryActivitiesRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetEmployeePrimaryActivities" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployeePrimaryActivities(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetEmployeePrimaryActivities operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PrimaryActivity> EndGetEmployeePrimaryActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetJobAdministrationFees operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetJobAdministrationFees" +
                "", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetJobAdministrationFeesRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetJobAdministrationFees" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobAdministrationFees(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetJobAdministrationFees operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobAdministrationFee> EndGetJobAdministrationFees(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetLanguages operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetLanguages", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetLanguagesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetLanguagesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetLanguages operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLanguages(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The messageID value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetMessageByID operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The messageID value to be passed to the operation.</param>
            /// <param name="lcid">The lcid value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetNearestSupervisors operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetNearestSupervisors", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetNearestSupervisorsRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetNearestSupervisorsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNearestSupervisors(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetNearestSupervisors operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetNearestSupervisors(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetPostCodes operation.
            /// </summary>
            /// <param name="landeKode">The landeKode value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetPostCodes", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetPostCodesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetPostCodesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPostCodes(string landeKode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetPostCodes operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PostCode> EndGetPostCodes(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetPriceLists operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetPriceLists", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetPriceListsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetPriceListsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPriceLists(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetPriceLists operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PriceList> EndGetPriceLists(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetPrimaryActivities operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetPrimaryActivities", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetPrimaryActivitiesResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetPrimaryActivitiesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPrimaryActivities(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetPrimaryActivities operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PrimaryActivity> EndGetPrimaryActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetSysTeams operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetSysTeams", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetSysTeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetSysTeamsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSysTeams(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetSysTeams operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetSysTeams(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the GetTitles operation.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetTitles", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetTitlesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetTitlesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTitles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the GetTitles operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpPost> EndGetTitles(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the NameIsUnique operation.
            /// </summary>
            /// <param name="name">The name value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/NameIsUnique", ReplyAction="http://tempuri.org/RessourceCreationDomainService/NameIsUniqueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/NameIsUniqueDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNameIsUnique(string name, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the NameIsUnique operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            bool EndNameIsUnique(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the ResCreateNewCustomer operation.
            /// </summary>
            /// <param name="resId">The resId value to be passed to the operation.</param>
            /// <param name="resName">The resName value to be passed to the operation.</param>
            /// <param name="custTypeId">The custTypeId value to be passed to the operation.</param>
            /// <param name="serverFolderId">The serverFolderId value to be passed to the operation.</param>
            /// <param name="resFoldername">The resFoldername value to be passed to the operation.</param>
            /// <param name="empRespId">The empRespId value to be passed to the operation.</param>
            /// <param name="projectName">The projectName value to be passed to the operation.</param>
            /// <param name="teamID">The teamID value to be passed to the operation.</param>
            /// <param name="payTermId">The payTermId value to be passed to the operation.</param>
            /// <param name="pricelistId">The pricelistId value to be passed to the operation.</param>
            /// <param name="langId">The langId value to be passed to the operation.</param>
            /// <param name="currencyID">The currencyID value to be passed to the operation.</param>
            /// <param name="jobAdmFeeMatID">The jobAdmFeeMatID value to be passed to the operation.</param>
            /// <param name="matGrpID">The matGrpID value to be passed to the operation.</param>
            /// <param name="custCode1">The custCode1 value to be passed to the operation.</param>
            /// <param name="custCode2">The custCode2 value to be passed to the operation.</param>
            /// <param name="custCode3">The custCode3 value to be passed to the operation.</param>
            /// <param name="custCode4">The custCode4 value to be passed to the operation.</param>
            /// <param name="custCode5">The custCode5 value to be passed to the operation.</param>
            /// <param name="custNo">The custNo value to be passed to the operation.</param>
            /// <param name="adrL1">The adrL1 value to be passed to the operation.</param>
            /// <param name="adrL2">The adrL2 value to be passed to the operation.</param>
            /// <param name="postCode">The postCode value to be passed to the operation.</param>
            /// <param name="countryCode">The countryCode value to be passed to the operation.</param>
            /// <param name="cityName">The cityName value to be passed to the operation.</param>
            /// <param name="tel1">The tel1 value to be passed to the operation.</param>
            /// <param name="tel2">The tel2 value to be passed to the operation.</param>
            /// <param name="fax">The fax value to be passed to the operation.</param>
            /// <param name="telMobile">The telMobile value to be passed to the operation.</param>
            /// <param name="webAdr">The webAdr value to be passed to the operation.</param>
            /// <param name="createFileFolders">The createFileFolders value to be passed to the operation.</param>
            /// <param name="primaryCompId">The primaryCompId value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewCustomer", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResCreateNewCustomerRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewCustomerD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCreateNewCustomer(System.Nullable<int> resId, string resName, System.Nullable<int> custTypeId, System.Nullable<int> serverFolderId, string resFoldername, System.Nullable<int> empRespId, string projectName, System.Nullable<int> teamID, System.Nullable<int> payTermId, System.Nullable<int> pricelistId, System.Nullable<int> langId, System.Nullable<int> currencyID, System.Nullable<int> jobAdmFeeMatID, System.Nullable<int> matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, System.Nullable<int> custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, System.Nullable<bool> createFileFolders, System.Nullable<int> primaryCompId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the ResCreateNewCustomer operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            int EndResCreateNewCustomer(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the ResCreateNewEmployee operation.
            /// </summary>
            /// <param name="resName">The resName value to be passed to the operation.</param>
            /// <param name="compId">The compId value to be passed to the operation.</param>
            /// <param name="compDepId">The compDepId value to be passed to the operation.</param>
            /// <param name="aId">The aId value to be passed to the operation.</param>
            /// <param name="positionId">The positionId value to be passed to the operation.</param>
            /// <param name="managerId">The managerId value to be passed to the operation.</param>
            /// <param name="employDate">The employDate value to be passed to the operation.</param>
            /// <param name="resIni">The resIni value to be passed to the operation.</param>
            /// <param name="email">The email value to be passed to the operation.</param>
            /// <param name="userLogin">The userLogin value to be passed to the operation.</param>
            /// <param name="userPW">The userPW value to be passed to the operation.</param>
            /// <param name="userAcountType">The userAcountType value to be passed to the operation.</param>
            /// <param name="accessRoleId">The accessRoleId value to be passed to the operation.</param>
            /// <param name="newResId">The newResId value to be passed to the operation.</param>
            /// <param name="ignoreDup">The ignoreDup value to be passed to the operation.</param>
            /// <param name="forceResId">The forceResId value to be passed to the operation.</param>
            /// <param name="estimatedSalePrice">The estimatedSalePrice value to be passed to the operation.</param>
            /// <param name="costPrice">The costPrice value to be passed to the operation.</param>
            /// <param name="profitTarget">The profitTarget value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewEmployee", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResCreateNewEmployeeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewEmployeeD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCreateNewEmployee(string resName, System.Nullable<int> compId, System.Nullable<int> compDepId, System.Nullable<int> aId, System.Nullable<int> positionId, System.Nullable<int> managerId, System.Nullable<System.DateTime> employDate, string resIni, string email, string userLogin, string userPW, System.Nullable<int> userAcountType, System.Nullable<int> accessRoleId, System.Nullable<int> newResId, System.Nullable<bool> ignoreDup, System.Nullable<bool> forceResId, System.Nullable<decimal> estimatedSalePrice, System.Nullable<decimal> costPrice, System.Nullable<decimal> profitTarget, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the ResCreateNewEmployee operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            int EndResCreateNewEmployee(System.IAsyncResult result);
            
            /// <summary>
            /// Initiates an asynchronous call to the UserLoginIsUnique operation.
            /// </summary>
            /// <param name="loginName">The loginName value to be passed to the operation.</param>
            /// <param name="callback">Callback to invoke when the operation completes</param>
            /// <param name="asyncState">Value to pass to the callback.</param>
            /// <returns>
            /// A reference to the pending asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/UserLoginIsUnique", ReplyAction="http://tempuri.org/RessourceCreationDomainService/UserLoginIsUniqueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/UserLoginIsUniqueDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUserLoginIsUnique(string loginName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous call to the UserLoginIsUnique operation.
            /// </summary>
            /// <returns>The operation return value.</returns>
            bool EndUserLoginIsUnique(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the entity container that will be included in the generated client proxy type.
        /// </summary>
        internal sealed class RessourceCreationDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Every entity set is created with EntitySetOperations.None, so all fourteen sets are
            /// read-only on the client. Adding, editing or removing an entity in any of them
            /// throws, and SubmitChanges has nothing to send. Records are created only through the
            /// invoke operations such as ResCreateNewEmployee and ResCreateNewCustomer, never by
            /// adding entities here.
            /// </summary>
            public RessourceCreationDomainContextEntityContainer()
            {
                this.CreateEntitySet<AccessRole>(EntitySetOperations.None);
                this.CreateEntitySet<AccountManager>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<EmpPost>(EntitySetOperations.None);
                this.CreateEntitySet<JobAdministrationFee>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<PostCode>(EntitySetOperations.None);
                this.CreateEntitySet<PriceList>(EntitySetOperations.None);
                this.CreateEntitySet<PrimaryActivity>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<RessSel>(EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                this.CreateEntitySet<SysLand>(EntitySetOperations.None);
                this.CreateEntitySet<SysTeam>(EntitySetOperations.None);
            }
        }
    }
}
