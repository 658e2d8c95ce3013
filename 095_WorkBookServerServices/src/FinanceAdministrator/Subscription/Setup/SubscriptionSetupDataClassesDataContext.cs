/*
 * Opens the subscription setup's LINQ to SQL context on the database named wbmaster. It exposes a
 * typed table for each mapped entity and wrappers for two composable SQL functions and one stored
 * procedure. The table properties and the function wrappers build queries that run only when they
 * are enumerated. SubsItemDel instead runs its procedure at once and returns the procedure's
 * return code. Every constructor reuses one static attribute mapping source, so the mapping is
 * read from the entity attributes rather than from a file.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// LINQ to SQL context of SubscriptionSetupDomainService (the client's SubscriptionSetupDomainContext), written from
    /// the service: the subscription setup's tables (this namespace's entities; LanguageActivated, DimensionStructure and
    /// EnumTableResult of the enclosing FinanceAdministrator namespaces), dbo.EnumTable, dbo.GetSubsDimensions and
    /// dbo.SubsItemDel.
    /// </summary>
    [Database(Name = "wbmaster")]
    public class SubscriptionSetupDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static and shared so that the attribute mapping of each entity type is built once and
        /// reused by every context instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the application config; if that entry is absent,
        /// the indexer yields null and this constructor throws before the base runs.
        /// </summary>
        public SubscriptionSetupDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// For callers that supply their own connection string, for example in tests, while keeping
        /// the same attribute mapping.
        /// </summary>
        public SubscriptionSetupDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Wraps an already created connection; the context uses it as given and leaves its
        /// lifetime to the caller.
        /// </summary>
        public SubscriptionSetupDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the context's table for the type, so repeated reads of this property
        /// hand back the same tracked table, not a fresh copy.
        /// </summary>
        public Table<Sub> Subs
        {
            get { return this.GetTable<Sub>(); }
        }

        public Table<SubsAttribute> SubsAttributes
        {
            get { return this.GetTable<SubsAttribute>(); }
        }

        public Table<SubsDeleveryType> SubsDeleveryTypes
        {
            get { return this.GetTable<SubsDeleveryType>(); }
        }

        public Table<SubsDim> SubsDims
        {
            get { return this.GetTable<SubsDim>(); }
        }

        public Table<SubsItemDependent> SubsItemDependents
        {
            get { return this.GetTable<SubsItemDependent>(); }
        }

        public Table<SubsItemGroup> SubsItemGroups
        {
            get { return this.GetTable<SubsItemGroup>(); }
        }

        public Table<SubsItemLang> SubsItemLangs
        {
            get { return this.GetTable<SubsItemLang>(); }
        }

        public Table<SubsItemListPrice> SubsItemListPrices
        {
            get { return this.GetTable<SubsItemListPrice>(); }
        }

        public Table<SubsItemList> SubsItemLists
        {
            get { return this.GetTable<SubsItemList>(); }
        }

        public Table<SubsItem> SubsItems
        {
            get { return this.GetTable<SubsItem>(); }
        }

        public Table<SubsSeq> SubsSeqs
        {
            get { return this.GetTable<SubsSeq>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }

        public Table<Lang> Langs
        {
            get { return this.GetTable<Lang>(); }
        }

        public Table<LanguageActivated> LanguageActivateds
        {
            get { return this.GetTable<LanguageActivated>(); }
        }

        public Table<ArpAccount> ArpAccounts
        {
            get { return this.GetTable<ArpAccount>(); }
        }

        /// <summary>
        /// ActPx, Attribute and DimensionPx are mapped from their class attributes like the rest,
        /// so each needs a [Table] and a primary key column to be queried here.
        /// </summary>
        public Table<ActPx> ActPxes
        {
            get { return this.GetTable<ActPx>(); }
        }

        public Table<Attribute> Attributes
        {
            get { return this.GetTable<Attribute>(); }
        }

        public Table<DimensionPx> DimensionPxes
        {
            get { return this.GetTable<DimensionPx>(); }
        }

        public Table<DimensionDetailNameList> DimensionDetailNameLists
        {
            get { return this.GetTable<DimensionDetailNameList>(); }
        }

        public Table<DimensionSetupView> DimensionSetupViews
        {
            get { return this.GetTable<DimensionSetupView>(); }
        }

        public Table<DimensionStructure> DimensionStructures
        {
            get { return this.GetTable<DimensionStructure>(); }
        }

        /// <summary>
        /// Composable, so the returned IQueryable can be filtered, joined or projected further and
        /// the whole query still runs as one SQL statement.
        /// </summary>
        [Function(Name = "dbo.EnumTable", IsComposable = true)]
        public IQueryable<EnumTableResult> EnumTable([Parameter(Name = "EnumHdrId", DbType = "Int")] System.Nullable<int> enumHdrId)
        {
            // GetCurrentMethod passes this method's own Function and Parameter attributes, which
            // tell LINQ to SQL the SQL name and parameter types; a null id is sent as SQL NULL.
            return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
        }

        /// <summary>
        /// Composable like EnumTable; a null subsId reaches the function as NULL, and what rows
        /// that yields is up to the function.
        /// </summary>
        [Function(Name = "dbo.GetSubsDimensions", IsComposable = true)]
        public IQueryable<GetSubsDimensionsResult> GetSubsDimensions([Parameter(Name = "SubsId", DbType = "Int")] System.Nullable<int> subsId)
        {
            return this.CreateMethodCallQuery<GetSubsDimensionsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subsId);
        }

        /// <summary>
        /// Not composable: a stored procedure call that runs immediately, outside the context's
        /// change tracking and before any pending SubmitChanges.
        /// </summary>
        [Function(Name = "dbo.SubsItemDel")]
        public int SubsItemDel([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "ItemId", DbType = "Int")] System.Nullable<int> itemId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, itemId);
            // The procedure's RETURN value, which callers can test as a status code.
            return ((int)(result.ReturnValue));
        }
    }
}
