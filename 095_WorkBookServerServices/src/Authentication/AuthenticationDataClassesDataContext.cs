/*
 * Exposes a LINQ to SQL gateway to the database named in DatabaseAttribute: typed tables for each
 * mapped entity and wrappers for database functions and stored procedures. The constructors differ
 * only in where the connection comes from and which mapping source is used, and all other members
 * route through the base DataContext. Table properties return queryable tables whose queries run
 * only when enumerated. The function wrappers build each call from the attributes on their own
 * method.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Authentication
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
    public class AuthenticationDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static so every context built without an explicit source shares one attribute-based
        /// mapping, letting the mapping read from the entity attributes be built once and reused.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        
        /// <summary>
        /// Reads the connection string entry named ConnectionString from configuration; if that
        /// entry is absent the indexer returns null and construction fails with a
        /// NullReferenceException.
        /// </summary>
        public AuthenticationDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }
        
        /// <summary>
        /// The string goes straight to the base, which accepts either a connection string or a
        /// database file path.
        /// </summary>
        public AuthenticationDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// Commands run on the supplied connection instead of one built from a string.
        /// </summary>
        public AuthenticationDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// The parameter hides the static field of the same name, so the caller's mapping source is
        /// the one passed to the base.
        /// </summary>
        public AuthenticationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public AuthenticationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property asks the base for the table of that entity type. Nothing is queried
        /// until the table is enumerated, and staged inserts or deletes reach the database only on
        /// SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<AppSetting> AppSettings
        {
            get
            {
                return this.GetTable<AppSetting>();
            }
        }
        
        public System.Data.Linq.Table<SysComp> SysComps
        {
            get
            {
                return this.GetTable<SysComp>();
            }
        }
        
        public System.Data.Linq.Table<Lang> Langs
        {
            get
            {
                return this.GetTable<Lang>();
            }
        }
        
        public System.Data.Linq.Table<Account> Accounts
        {
            get
            {
                return this.GetTable<Account>();
            }
        }
        
        public System.Data.Linq.Table<WorkBookMsg> WorkBookMsgs
        {
            get
            {
                return this.GetTable<WorkBookMsg>();
            }
        }
        
        public System.Data.Linq.Table<RessSelCompany> RessSelCompanies
        {
            get
            {
                return this.GetTable<RessSelCompany>();
            }
        }
        
        public System.Data.Linq.Table<BasicSetting> BasicSettings
        {
            get
            {
                return this.GetTable<BasicSetting>();
            }
        }
        
        public System.Data.Linq.Table<Emp> Emps
        {
            get
            {
                return this.GetTable<Emp>();
            }
        }
        
        public System.Data.Linq.Table<CompanyCurrency> CompanyCurrencies
        {
            get
            {
                return this.GetTable<CompanyCurrency>();
            }
        }
        
        public System.Data.Linq.Table<Currency> Currencies
        {
            get
            {
                return this.GetTable<Currency>();
            }
        }
        
        public System.Data.Linq.Table<AccessRoleToPage> AccessRoleToPages
        {
            get
            {
                return this.GetTable<AccessRoleToPage>();
            }
        }
        
        public System.Data.Linq.Table<AccessPageUrl> AccessPageUrls
        {
            get
            {
                return this.GetTable<AccessPageUrl>();
            }
        }
        
        public System.Data.Linq.Table<ResSetting> ResSettings
        {
            get
            {
                return this.GetTable<ResSetting>();
            }
        }
        
        public System.Data.Linq.Table<ResourcePasswordLog> ResourcePasswordLogs
        {
            get
            {
                return this.GetTable<ResourcePasswordLog>();
            }
        }
        
        public System.Data.Linq.Table<IPBlacklist> IPBlacklists
        {
            get
            {
                return this.GetTable<IPBlacklist>();
            }
        }
        
        public System.Data.Linq.Table<wbVersion> wbVersions
        {
            get
            {
                return this.GetTable<wbVersion>();
            }
        }
        
        public System.Data.Linq.Table<Comp> Comps
        {
            get
            {
                return this.GetTable<Comp>();
            }
        }
        
        public System.Data.Linq.Table<LanguageLayerLookup> LanguageLayerLookups
        {
            get
            {
                return this.GetTable<LanguageLayerLookup>();
            }
        }
        
        public System.Data.Linq.Table<LanguageLayer> LanguageLayers
        {
            get
            {
                return this.GetTable<LanguageLayer>();
            }
        }
        
        public System.Data.Linq.Table<LicenseValue> LicenseValues
        {
            get
            {
                return this.GetTable<LicenseValue>();
            }
        }
        
        public System.Data.Linq.Table<LoginSession> LoginSessions
        {
            get
            {
                return this.GetTable<LoginSession>();
            }
        }
        
        public System.Data.Linq.Table<LicenseKey> LicenseKeys
        {
            get
            {
                return this.GetTable<LicenseKey>();
            }
        }
        
        public System.Data.Linq.Table<LanguageLayerBasic> LanguageLayerBasics
        {
            get
            {
                return this.GetTable<LanguageLayerBasic>();
            }
        }
        
        public System.Data.Linq.Table<LanguageLayerCustom> LanguageLayerCustoms
        {
            get
            {
                return this.GetTable<LanguageLayerCustom>();
            }
        }
        
        public System.Data.Linq.Table<wbEnum> wbEnums
        {
            get
            {
                return this.GetTable<wbEnum>();
            }
        }
        
        public System.Data.Linq.Table<EmpComp> EmpComps
        {
            get
            {
                return this.GetTable<EmpComp>();
            }
        }
        
        public System.Data.Linq.Table<SysVariabler> SysVariablers
        {
            get
            {
                return this.GetTable<SysVariabler>();
            }
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDatabaseType", IsComposable=true)]
        public System.Nullable<int> GetDatabaseType()
        {
            // GetCurrentMethod must stay inside this method: ExecuteMethodCall reads this method's
            // FunctionAttribute to know which database function to call, so moving the call into a
            // shared helper would resolve the helper instead. A NULL result comes back as null.
            return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDatabaseVersionString", IsComposable=true)]
        public string GetDatabaseVersionString()
        {
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDatabaseVersionTable", IsComposable=true)]
        public IQueryable<GetDatabaseVersionTableResult> GetDatabaseVersionTable()
        {
            // CreateMethodCallQuery does not run the table-valued function now; it returns a query
            // that runs when enumerated and can be extended with further operators translated into
            // the same SQL.
            return this.CreateMethodCallQuery<GetDatabaseVersionTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsProductionDatabase", IsComposable=true)]
        public System.Nullable<bool> IsProductionDatabase()
        {
            // Null means the function returned NULL, so callers must handle it apart from false.
            return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GenerelUpdateRun")]
        public int GenerelUpdateRun([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            // Without IsComposable this is treated as a stored procedure, so ReturnValue holds the
            // procedure's integer return code; a null uID is sent as NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
        public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="nvarchar(255)")] string nameOrNumber)
        {
            // Arguments after the MethodInfo are matched to this method's parameters in
            // declaration order, so adding or reordering parameters means changing this call the
            // same way.
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber)).ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SystemIsClosed", IsComposable=true)]
        public System.Nullable<bool> SystemIsClosed()
        {
            return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
        public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
        {
            // messageID and lCID are passed in the order their ParameterAttributes declare; either
            // may be null and is then sent as NULL.
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID)).ReturnValue);
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageLayerLookupFill")]
        public int LanguageLayerLookupFill([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            // Same stored procedure pattern as GenerelUpdateRun: the return code is cast to int.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
            return ((int)(result.ReturnValue));
        }
    }
}
