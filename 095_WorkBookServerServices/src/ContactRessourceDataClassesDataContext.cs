/*
 * Gives LINQ to SQL access to contact resources and their country state and county lookups in the
 * wbmasterV802080 database, plus two database routines. Constructors pass the connection to the
 * DataContext base and share one static attribute mapping source unless the caller supplies a
 * mapping. GetInitials wraps a composable scalar function, so it can appear inside LINQ queries as
 * well as be called on its own. ResDeleteContact runs a stored procedure and returns its integer
 * return value.
 */
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// Data context for contact resources.
    /// </summary>
    [Database(Name = "wbmasterV802080")]
    public partial class ContactRessourceDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One shared mapping source for all instances, so the attribute model is built once rather
        /// than for each context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Throws before the base constructor runs when the configuration lacks a connection string
        /// named ConnectionString, because the indexer then yields null.
        /// </summary>
        public ContactRessourceDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ContactRessourceDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public ContactRessourceDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public ContactRessourceDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public ContactRessourceDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property returns a fresh queryable over the same tracked table; queries run
        /// only when enumerated.
        /// </summary>
        public System.Data.Linq.Table<ContactRessource> ContactRessources
        {
            get
            {
                return this.GetTable<ContactRessource>();
            }
        }

        public System.Data.Linq.Table<ContactRessourceCountryCounty> ContactRessourceCountryCounties
        {
            get
            {
                return this.GetTable<ContactRessourceCountryCounty>();
            }
        }

        public System.Data.Linq.Table<ContactRessourceCountryState> ContactRessourceCountryStates
        {
            get
            {
                return this.GetTable<ContactRessourceCountryState>();
            }
        }

        /// <summary>
        /// IsComposable lets LINQ to SQL turn a call inside a query into SQL. The Parameter
        /// attributes fix each argument's SQL type, and str and ressUnique bind in declaration
        /// order.
        /// </summary>
        [Function(Name = "dbo.GetInitials", IsComposable = true)]
        public string GetInitials([Parameter(DbType = "NVarChar(255)")] string str, [Parameter(Name = "RessUnique", DbType = "Int")] System.Nullable<int> ressUnique)
        {
            // The current method's MethodInfo lets the base class read the Function and Parameter
            // attributes above, so renaming or reordering parameters changes the call sent to the
            // database.
            return (string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), str, ressUnique).ReturnValue);
        }

        [Function(Name = "dbo.ResDeleteContact")]
        public int ResDeleteContact([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId)
        {
            // uID and resourceId bind to the procedure's UID and ResourceId parameters. The
            // procedure's RETURN value comes back as ReturnValue.
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, resourceId);
            return ((int)(result.ReturnValue));
        }
    }
}
