/*
 * Maps the resource search tables and procedures onto LINQ to SQL, so the search service can query
 * and change searches through one context. The context builds its mapping from the attributes on
 * the entity classes below. Its table properties return deferred queries, and its procedure
 * methods run a call at once and pass back the procedure's return code. Entities hold their
 * related rows in EntityRef and EntitySet fields that load on first access, along association
 * pairs joined by name. The classes marked with an empty table name only describe the shape of
 * returned rows. Properties without a Column attribute are not read from or written to the
 * database.
 */
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// LINQ to SQL context of the resource search domain service (ResourceSearchDomainService): the searches
    /// (dbo.ResourceSearch) with their expressions, criteria, approvals, attributes and results, the activities,
    /// activity types and categories, attributes, employees and resources it reads, and the ResourceSearch*
    /// procedures it calls. Tables and columns as 008's PipelineResourceSearch / PipelineActivity* models name them.
    /// </summary>
    [Database(Name = "wbMaster")]
    public class ResourceSearchDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so every context of this type shares one attribute mapping instead of rebuilding
        /// the mapping metadata for each new context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the application configuration. If that entry is
        /// missing, the indexer yields null and reading its ConnectionString throws before the
        /// context exists.
        /// </summary>
        public ResourceSearchDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ResourceSearchDataClassesDataContext(string connection) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Uses a connection the caller already holds, so the context can share that caller's
        /// connection and any transaction on it.
        /// </summary>
        public ResourceSearchDataClassesDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property returns the context's Table for that entity. Queries built on it run
        /// only when enumerated, and inserts or deletes on it take effect at SubmitChanges.
        /// </summary>
        public Table<Search> Searches { get { return this.GetTable<Search>(); } }

        public Table<SearchExpression> SearchExpressions { get { return this.GetTable<SearchExpression>(); } }

        public Table<ResourceSearchExpressionCriteria> ResourceSearchExpressionCriterias { get { return this.GetTable<ResourceSearchExpressionCriteria>(); } }

        public Table<SearchApproval> SearchApprovals { get { return this.GetTable<SearchApproval>(); } }

        public Table<SearchAttribute> SearchAttributes { get { return this.GetTable<SearchAttribute>(); } }

        public Table<SearchResult> SearchResults { get { return this.GetTable<SearchResult>(); } }

        public Table<SearchCriteriaText> SearchCriteriaTexts { get { return this.GetTable<SearchCriteriaText>(); } }

        public Table<Activity> Activities { get { return this.GetTable<Activity>(); } }

        public Table<ActivityType> ActivityTypes { get { return this.GetTable<ActivityType>(); } }

        public Table<ActivityCategory> ActivityCategories { get { return this.GetTable<ActivityCategory>(); } }

        public Table<Attribute> Attributes { get { return this.GetTable<Attribute>(); } }

        public Table<AttributeDetail> AttributeDetails { get { return this.GetTable<AttributeDetail>(); } }

        public Table<EmpListBasic> EmpListBasics { get { return this.GetTable<EmpListBasic>(); } }

        public Table<Resource> Resources { get { return this.GetTable<Resource>(); } }

        /// <summary>
        /// Null arguments are sent to the procedure as database NULLs, because every key parameter
        /// here is nullable.
        /// </summary>
        [Function(Name = "dbo.ResourceSearchDeactivate")]
        public int ResourceSearchDeactivate([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "Id", DbType = "Int")] System.Nullable<int> id, [Parameter(Name = "SetToDone", DbType = "Bit")] System.Nullable<bool> setToDone)
        {
            // ExecuteMethodCall finds the procedure name and parameter mapping from this method's
            // own attributes through GetCurrentMethod, passes the arguments in declaration order,
            // and returns the procedure's RETURN value cast to int.
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, id, setToDone).ReturnValue));
        }

        [Function(Name = "dbo.ResourceSearchDelete")]
        public int ResourceSearchDelete([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "Id", DbType = "Int")] System.Nullable<int> id)
        {
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, id).ReturnValue));
        }

        /// <summary>
        /// Wraps dbo.ResourceSearchDuplicate with the same return-code pattern as the other
        /// procedures. The title is sent as NVarChar(255).
        /// </summary>
        [Function(Name = "dbo.ResourceSearchDuplicate")]
        public int ResourceSearchDuplicate([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "Id", DbType = "Int")] System.Nullable<int> id, [Parameter(Name = "Title", DbType = "NVarChar(255)")] string title)
        {
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, id, title).ReturnValue));
        }

        [Function(Name = "dbo.ResourceSearchCriteriaAdd")]
        public int ResourceSearchCriteriaAdd([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "SearchId", DbType = "Int")] System.Nullable<int> searchId, [Parameter(Name = "ExpressionId", DbType = "Int")] System.Nullable<int> expressionId, [Parameter(Name = "ColumnId", DbType = "Int")] System.Nullable<int> columnId, [Parameter(Name = "Operator", DbType = "NVarChar(50)")] string @operator, [Parameter(Name = "Argument", DbType = "NVarChar(MAX)")] string argument)
        {
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, searchId, expressionId, columnId, @operator, argument).ReturnValue));
        }

        [Function(Name = "dbo.ResourceSearchDetailsDelete")]
        public int ResourceSearchDetailsDelete([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "SearchId", DbType = "Int")] System.Nullable<int> searchId, [Parameter(Name = "ExpressionId", DbType = "Int")] System.Nullable<int> expressionId, [Parameter(Name = "CriteriaId", DbType = "Int")] System.Nullable<int> criteriaId)
        {
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, searchId, expressionId, criteriaId).ReturnValue));
        }

        [Function(Name = "dbo.ResourceSearchActivityCreate")]
        public int ResourceSearchActivityCreate([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "Id", DbType = "Int")] System.Nullable<int> id)
        {
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, id).ReturnValue));
        }

        /// <summary>
        /// Takes only the search id and no user id, unlike the other procedure wrappers here.
        /// </summary>
        [Function(Name = "dbo.ResourceSearchExecute")]
        public int ResourceSearchExecute([Parameter(Name = "Id", DbType = "Int")] System.Nullable<int> id)
        {
            return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id).ReturnValue));
        }

        /// <summary>
        /// IsComposable marks this as a table-valued function, not a procedure. The result can be
        /// filtered or ordered further in LINQ and sent as one SQL statement.
        /// </summary>
        [Function(Name = "dbo.GetResourceSearchResults", IsComposable = true)]
        public IQueryable<GetResourceSearchResultsResult> GetResourceSearchResults([Parameter(Name = "SearchId", DbType = "Int")] System.Nullable<int> searchId)
        {
            // Nothing runs here. CreateMethodCallQuery only builds the query, and the database is
            // called when the caller enumerates it.
            return this.CreateMethodCallQuery<GetResourceSearchResultsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), searchId);
        }
    }

    /// <summary>A resource search (dbo.ResourceSearch). IsGenerated and SetToDone are filled by the service, not stored.</summary>
    [Table(Name = "dbo.ResourceSearch")]
    public class Search
    {
        /// <summary>
        /// Holds the linked activity type, which loads by a separate query the first time
        /// ActivityType is read on a search fetched by this context.
        /// </summary>
        private EntityRef<ActivityType> _ActivityType;

        /// <summary>
        /// Identity key: it stays 0 on a new search until SubmitChanges inserts the row.
        /// AutoSync.OnInsert then copies the generated value back into this property.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int ResourceSearchId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool LockedToOwner { get; set; }

        /// <summary>
        /// Nullable, so a search may have no owner resource. Code reading this must handle null.
        /// </summary>
        [Column(DbType = "Int")]
        public int? OwnerResourceId { get; set; }

        [Column(DbType = "Int")]
        public int? ActivityTypeId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string ActivityText { get; set; }

        [Column(DbType = "Int")]
        public int? ActivityResponsibleResourceId { get; set; }

        /// <summary>
        /// Nullable DateTime, matching the nullable DateTime column. Null means the search row
        /// holds no activity date.
        /// </summary>
        [Column(DbType = "DateTime")]
        public DateTime? ActivityDate { get; set; }

        [Column(DbType = "Int")]
        public int? ActivityContactsPerDay { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ActivityDone { get; set; }

        [Column(DbType = "Int")]
        public int? UpdateResourceId { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? UpdateDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string Comment { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime CreateDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string DataExportColumns { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool UseCustomerResponsible { get; set; }

        /// <summary>
        /// Required integer; every search row carries a CompId value.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool OnlyActiveResults { get; set; }

        /// <summary>
        /// Has no Column attribute, so it always starts false on loaded rows and is never saved.
        /// The same holds for SetToDone.
        /// </summary>
        public bool IsGenerated { get; set; }

        public bool SetToDone { get; set; }

        /// <summary>
        /// Joins ActivityTypeId to ActivityType.ID, which is mapped to the ResourceActivityTypeId
        /// column. When ActivityTypeId is null, the property returns null.
        /// </summary>
        [Association(Name = "ActivityType_Search", Storage = "_ActivityType", ThisKey = "ActivityTypeId", OtherKey = "ID", IsForeignKey = true)]
        public ActivityType ActivityType
        {
            get { return this._ActivityType.Entity; }
            set { this._ActivityType.Entity = value; }
        }
    }

    /// <summary>An expression of a search (dbo.ResourceSearchExpression).</summary>
    [Table(Name = "dbo.ResourceSearchExpression")]
    public class SearchExpression
    {
        /// <summary>
        /// Generated identity key, filled in on insert like the search key.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int ExpressionId { get; set; }

        /// <summary>
        /// Links the expression to its search by key only. There is no association property, so the
        /// search must be queried separately.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ResourceSearchId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ExpressionIndex { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ExpressionTitle { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Include { get; set; }
    }

    /// <summary>
    /// A criterion of an expression as the client shows it: the stored ResourceSearchExpressionCriteria with its
    /// column's name and, for criteria whose column has a value source, the values to choose from.
    /// </summary>
    [Table(Name = "")]
    public class SearchExpressionCriteria
    {
        /// <summary>
        /// Created with the object, so EnumInfoSources is an empty set rather than null on rows
        /// that never load it.
        /// </summary>
        private EntitySet<EnumInfoSource> _EnumInfoSources = new EntitySet<EnumInfoSource>();

        /// <summary>
        /// A key is required even on a row shape: within a context, rows with the same RecID
        /// resolve to one cached object.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int RecID { get; set; }

        [Column]
        public int ColumnId { get; set; }

        [Column]
        public string ColumnName { get; set; }

        [Column]
        public int ExpressionId { get; set; }

        [Column]
        public string Operator { get; set; }

        [Column]
        public string Argument { get; set; }

        /// <summary>
        /// Pairs RecID on both sides. Only the rows of EnumInfoSource whose RecID equals this
        /// criterion's RecID belong to it.
        /// </summary>
        [Association(Name = "SearchExpressionCriteria_EnumInfoSource", Storage = "_EnumInfoSources", ThisKey = "RecID", OtherKey = "RecID")]
        public EntitySet<EnumInfoSource> EnumInfoSources
        {
            get { return this._EnumInfoSources; }
            // Assign copies the given items into the existing set, so the object the context
            // tracks stays the same instance.
            set { this._EnumInfoSources.Assign(value); }
        }
    }

    /// <summary>An approver of a search (dbo.ResourceSearchApproval). ResourceName is filled by the service.</summary>
    [Table(Name = "dbo.ResourceSearchApproval")]
    public class SearchApproval
    {
        /// <summary>
        /// Generated identity key of the approval row, read back after insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceSearchId { get; set; }

        /// <summary>
        /// The approver's resource id. ResourceName is filled separately because there is no
        /// association to load it.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AuthorResourceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// Nullable; null where no approval date has been stored for the row.
        /// </summary>
        [Column(DbType = "DateTime")]
        public DateTime? ApprovalDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string AuthorComment { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string RejectComment { get; set; }

        /// <summary>
        /// Not mapped, so it is empty on every loaded row until the service sets it, and changes to
        /// it are never saved.
        /// </summary>
        public string ResourceName { get; set; }
    }

    /// <summary>An attribute requirement of a search (dbo.ResourceSearchAttribute).</summary>
    [Table(Name = "dbo.ResourceSearchAttribute")]
    public class SearchAttribute
    {
        /// <summary>
        /// Holds the linked attribute, loaded lazily on first read of Attribute.
        /// </summary>
        private EntityRef<Attribute> _Attribute;

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceSearchId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AttributeId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DefaultValue { get; set; }

        /// <summary>
        /// The association Name matches the one on Attribute.SearchAttributes, which is how LINQ to
        /// SQL pairs both ends of this link.
        /// </summary>
        [Association(Name = "Attribute_SearchAttribute", Storage = "_Attribute", ThisKey = "AttributeId", OtherKey = "AttributeId", IsForeignKey = true)]
        public Attribute Attribute
        {
            get { return this._Attribute.Entity; }
            set { this._Attribute.Entity = value; }
        }
    }

    /// <summary>A resource found by a search, or added to it by hand (dbo.ResourceSearchResult).</summary>
    [Table(Name = "dbo.ResourceSearchResult")]
    public class SearchResult
    {
        /// <summary>
        /// Two references to the same Resource type, one per key column. Each needs its own
        /// association name and storage field.
        /// </summary>
        private EntityRef<Resource> _ContactResource;

        private EntityRef<Resource> _ParentResource;

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int RecID { get; set; }

        /// <summary>
        /// Nullable, unlike the NOT NULL search key of expressions and approvals.
        /// </summary>
        [Column(DbType = "Int")]
        public int? ResourceSearchId { get; set; }

        [Column(DbType = "Int")]
        public int? ParentResourceId { get; set; }

        [Column(DbType = "Int")]
        public int? ContactResourceId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ManuallyAdded { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Include { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsPinned { get; set; }

        /// <summary>
        /// Joins ContactResourceId to Resource.ID; returns null when ContactResourceId is null.
        /// </summary>
        [Association(Name = "Resource_SearchResult", Storage = "_ContactResource", ThisKey = "ContactResourceId", OtherKey = "ID", IsForeignKey = true)]
        public Resource ContactResource
        {
            get { return this._ContactResource.Entity; }
            set { this._ContactResource.Entity = value; }
        }

        /// <summary>
        /// The "1" suffix only keeps this association name distinct from the contact one. This
        /// association joins ParentResourceId to Resource.ID.
        /// </summary>
        [Association(Name = "Resource_SearchResult1", Storage = "_ParentResource", ThisKey = "ParentResourceId", OtherKey = "ID", IsForeignKey = true)]
        public Resource ParentResource
        {
            get { return this._ParentResource.Entity; }
            set { this._ParentResource.Entity = value; }
        }
    }

    /// <summary>A search result as the client lists it: the result row with its parent's and contact's names.</summary>
    [Table(Name = "")]
    public class SearchResultList
    {
        /// <summary>
        /// Key of a row shape with no table. Rows sharing a RecID are treated as one object by the
        /// context's identity cache.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int RecID { get; set; }

        [Column]
        public int? SearchId { get; set; }

        [Column]
        public string ParentName { get; set; }

        [Column]
        public string ContactName { get; set; }

        [Column]
        public string PostTitle { get; set; }

        [Column]
        public bool Include { get; set; }

        /// <summary>
        /// Named Manual here, while SearchResult maps the same idea as ManuallyAdded. Whatever
        /// fills this shape must match these property names.
        /// </summary>
        [Column]
        public bool Manual { get; set; }

        [Column]
        public bool IsPinned { get; set; }

        [Column]
        public int? ParentResourceId { get; set; }

        [Column]
        public int? ContactResourceId { get; set; }

        [Column]
        public string Email { get; set; }
    }

    /// <summary>
    /// One row of a search's results with the parent's and contact's addresses (dbo.GetResourceSearchResults);
    /// the rows have no key of their own, so each gets a new RecId.
    /// </summary>
    [Table(Name = "")]
    public class ResourceSearchRecordSet
    {
        /// <summary>
        /// Runs before column values are copied in when a row is read, so each row starts with its
        /// own key.
        /// </summary>
        public ResourceSearchRecordSet()
        {
            // Each row gets a fresh Guid, so two rows equal in every column stay two distinct
            // objects instead of collapsing into one cached entity.
            this.RecId = Guid.NewGuid();
        }

        [Column(IsPrimaryKey = true)]
        public Guid RecId { get; set; }

        /// <summary>
        /// No Column names are given, so each property binds to the result column of the same name.
        /// A renamed column in the result would leave its property at its default.
        /// </summary>
        [Column] public int ResourceSearchId { get; set; }
        [Column] public string Title { get; set; }
        [Column] public string SearchOwnerName { get; set; }
        /// <summary>
        /// Non-nullable int, as is ContactResourceId. The result must not return null there, or
        /// reading the row fails to convert it.
        /// </summary>
        [Column] public int ParentResourceId { get; set; }
        [Column] public string ParentName { get; set; }
        [Column] public string ParentAddress1 { get; set; }
        [Column] public string ParentAddress2 { get; set; }
        [Column] public string ParentPostCode { get; set; }
        [Column] public string ParentCity { get; set; }
        [Column] public string ParentCountry { get; set; }
        [Column] public string ParentState { get; set; }
        [Column] public string ParentCounty { get; set; }
        [Column] public string ParentTel1 { get; set; }
        [Column] public string ParentTel2 { get; set; }
        [Column] public string ParentMobile { get; set; }
        [Column] public string ParentEmail { get; set; }
        [Column] public int ContactResourceId { get; set; }
        [Column] public string ContactName { get; set; }
        [Column] public string ContactTitle { get; set; }
        [Column] public string ContactAddress1 { get; set; }
        [Column] public string ContactAddress2 { get; set; }
        [Column] public string ContactPostCode { get; set; }
        [Column] public string ContactCity { get; set; }
        [Column] public string ContactCountry { get; set; }
        [Column] public string ContactState { get; set; }
        [Column] public string ContactCounty { get; set; }
        [Column] public string ContactTel1 { get; set; }
        [Column] public string ContactTel2 { get; set; }
        [Column] public string ContactMobile { get; set; }
        [Column] public string ContactEmail { get; set; }
        /// <summary>
        /// The only flag column in this shape; every other column holds ids or text.
        /// </summary>
        [Column] public bool ManuallyAdded { get; set; }
    }

    /// <summary>A value of a criterion's value source (the rows its EnumInfo query returns: Id, Name, Type).</summary>
    [Table(Name = "")]
    public class SearchCriteriaArgumentValue
    {
        /// <summary>
        /// Forms a composite key with Type. Id 5 with Type 1 and Id 5 with Type 2 are two distinct
        /// values, while repeating Id 5 with Type 1 gives one object.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column]
        public string Name { get; set; }

        [Column(IsPrimaryKey = true)]
        public int Type { get; set; }
    }

    /// <summary>The search of a resource activity (dbo.ResourceActivity), read to tell whether a search's activities were made.</summary>
    [Table(Name = "dbo.ResourceActivity")]
    public class Activity
    {
        /// <summary>
        /// The property ID maps to the column RessourceActivityId exactly as spelled there. LINQ
        /// filters on ID are translated to that column.
        /// </summary>
        [Column(Name = "RessourceActivityId", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int ID { get; set; }

        /// <summary>
        /// Nullable. A null means the activity row has no ResourceSearchId, and such rows never
        /// match a search id filter.
        /// </summary>
        [Column(Name = "ResourceSearchId", DbType = "Int")]
        public int? SearchId { get; set; }
    }

    /// <summary>A resource activity type (dbo.ResourceActivityType).</summary>
    [Table(Name = "dbo.ResourceActivityType")]
    public class ActivityType
    {
        /// <summary>
        /// Holds the linked category. Reading Search.ActivityType.ActivityCategory can cost two
        /// extra queries, one per lazy hop.
        /// </summary>
        private EntityRef<ActivityCategory> _ActivityCategory;

        /// <summary>
        /// The key column is ResourceActivityTypeId, which Search.ActivityTypeId points to through
        /// the association on Search.
        /// </summary>
        [Column(Name = "ResourceActivityTypeId", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int ID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ActivityName { get; set; }

        /// <summary>
        /// Maps the CategoryId column under a property spelled CategoryID. Association keys refer
        /// to the property name, not the column.
        /// </summary>
        [Column(Name = "CategoryId", DbType = "Int")]
        public int? CategoryID { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Joins CategoryID to ActivityCategory.ID, which is mapped to the same CategoryId column
        /// name in the category table.
        /// </summary>
        [Association(Name = "ActivityCategory_ActivityType", Storage = "_ActivityCategory", ThisKey = "CategoryID", OtherKey = "ID", IsForeignKey = true)]
        public ActivityCategory ActivityCategory
        {
            get { return this._ActivityCategory.Entity; }
            set { this._ActivityCategory.Entity = value; }
        }
    }

    /// <summary>A resource activity category (dbo.ResourceActivityCategory).</summary>
    [Table(Name = "dbo.ResourceActivityCategory")]
    public class ActivityCategory
    {
        /// <summary>
        /// Generated key, read back on insert. It maps the CategoryId column under the property
        /// name ID.
        /// </summary>
        [Column(Name = "CategoryId", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int ID { get; set; }

        /// <summary>
        /// Exposes the CategoryName column as Name.
        /// </summary>
        [Column(Name = "CategoryName", DbType = "NVarChar(255)")]
        public string Name { get; set; }
    }

    /// <summary>A resource attribute (dbo.Attribute) with its choices (data type 6) and the searches that require it.</summary>
    [Table(Name = "dbo.Attribute")]
    public class Attribute
    {
        /// <summary>
        /// Initialised with the object, so AttributeDetails is empty, not null, until its rows
        /// load.
        /// </summary>
        private EntitySet<AttributeDetail> _AttributeDetails = new EntitySet<AttributeDetail>();

        private EntitySet<SearchAttribute> _SearchAttributes = new EntitySet<SearchAttribute>();

        /// <summary>
        /// Generated key of the attribute, filled on insert. It is the key both association sets
        /// join on.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY")]
        public int AttributeId { get; set; }

        /// <summary>
        /// The mapping marks this column as never null. A new attribute needs a name before submit.
        /// </summary>
        [Column(DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string AttributeName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DataType { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DefaultValue { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Association(Name = "Attribute_AttributeDetail", Storage = "_AttributeDetails", ThisKey = "AttributeId", OtherKey = "AttributeId")]
        public EntitySet<AttributeDetail> AttributeDetails
        {
            get { return this._AttributeDetails; }
            // Replaces the whole set object, unlike SearchAttributes below, which copies items
            // into the set it already has.
            set { this._AttributeDetails = value; }
        }

        [Association(Name = "Attribute_SearchAttribute", Storage = "_SearchAttributes", ThisKey = "AttributeId", OtherKey = "AttributeId")]
        public EntitySet<SearchAttribute> SearchAttributes
        {
            get { return this._SearchAttributes; }
            // Assign keeps the tracked set instance and copies the given items into it.
            set { this._SearchAttributes.Assign(value); }
        }
    }

    /// <summary>A choice of an attribute (dbo.AttributeDetail).</summary>
    [Table(Name = "dbo.AttributeDetail")]
    public class AttributeDetail
    {
        /// <summary>
        /// Key without IsDbGenerated, so an insert must supply AttributeDetailId itself.
        /// </summary>
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AttributeDetailId { get; set; }

        /// <summary>
        /// Matched by Attribute.AttributeDetails to group details under their attribute.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int AttributeId { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string DetailName { get; set; }

        /// <summary>
        /// A required integer on each detail row; the mapping sets no range on it.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int DetailNum { get; set; }
    }

    /// <summary>An employee (dbo.EmpListBasic): approvers and search owners.</summary>
    [Table(Name = "dbo.EmpListBasic")]
    public class EmpListBasic
    {
        /// <summary>
        /// Key without IsDbGenerated: the employee id is read as stored, never generated by this
        /// mapping.
        /// </summary>
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int EmpId { get; set; }

        /// <summary>
        /// Declared NOT NULL and CanBeNull false, so each employee row carries a name.
        /// </summary>
        [Column(DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string EmpName { get; set; }

        /// <summary>
        /// Required flag on each employee row, read as stored.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Nullable, so the user account type may be absent on an employee row.
        /// </summary>
        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }

        /// <summary>
        /// Required integer on each employee row; the mapping gives no ordering rule.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int SortOrder { get; set; }
    }
}
