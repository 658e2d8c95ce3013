/*
 * Exposes a LINQ to SQL context over the wbMaster database. It gives typed tables for accounts,
 * emp records, license values, resource tokens, password logs, IP blacklist rows and related
 * entities, plus two scalar database functions. Callers create a context, query its tables or call
 * the functions, and the context turns those calls into SQL against the connection it was built
 * with.
 */
namespace WorkBook.Utility.Authentication
{
    using WorkBook.Utility.Authentication.EntityModels;

    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    internal class AuthenticationDataClassesDataContext : System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// Static, so every instance built through the constructors that don't take a mapping
        /// source shares one attribute-based mapping source, which reads the mapping attributes on
        /// this class and the entity types.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Uses the connection string embedded here, with Windows integrated security; the other
        /// constructors let callers supply their own connection.
        /// </summary>
        public AuthenticationDataClassesDataContext() : 
                base(@"Data Source=dbserver.example;Initial Catalog=wbMaster;Integrated Security=True", mappingSource)
        {
        }

        public AuthenticationDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }

        public AuthenticationDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// These two overloads replace the shared mapping source with the caller's, so entity
        /// mapping can differ from the attributes.
        /// </summary>
        public AuthenticationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        public AuthenticationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<Account> Accounts
        {
            get
            {
                // GetTable returns a queryable table; nothing runs against the database until a
                // query over it is enumerated.
                return this.GetTable<Account>();
            }
        }

        public System.Data.Linq.Table<ResourcePasswordLog> ResourcePasswordLogs
        {
            get
            {
                return this.GetTable<ResourcePasswordLog>();
            }
        }

        public System.Data.Linq.Table<RessSelCompany> RessSelCompanies
        {
            get
            {
                return this.GetTable<RessSelCompany>();
            }
        }

        public System.Data.Linq.Table<Emp> Emps
        {
            get
            {
                return this.GetTable<Emp>();
            }
        }

        public System.Data.Linq.Table<LicenseValue> LicenseValues
        {
            get
            {
                return this.GetTable<LicenseValue>();
            }
        }

        public System.Data.Linq.Table<ResourceToken> ResourceTokens
        {
            get
            {
                return this.GetTable<ResourceToken>();
            }
        }

        public System.Data.Linq.Table<EmpComp> EmpComps
        {
            get
            {
                return this.GetTable<EmpComp>();
            }
        }

        public System.Data.Linq.Table<IPBlacklist> IPBlacklists
        {
            get
            {
                return this.GetTable<IPBlacklist>();
            }
        }

        /// <summary>
        /// IsComposable marks a scalar SQL function, so a call inside a LINQ query is translated
        /// into SQL rather than run in .NET.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
        public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="nvarchar(255)")] string nameOrNumber)
        {
            // ExecuteMethodCall reads this method's Function and Parameter attributes through
            // reflection, so the argument order must match the declared parameters.
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
        public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
        {
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
        }
    }
}
