/*
 * Maps saved views and their detail values for LINQ to SQL, gives a DataContext on wbmaster, and
 * exposes them through an RIA domain service for authenticated users in role Employee. A read
 * returns the caller's views for one ViewReference, ordered by Title. Their details are loaded in
 * the same query and are sent along because of Include. Inserts queue a view stamped with the
 * caller's id and queue its details separately; both are written when the change set is submitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FavoriteView
{
    /// <summary>A view setting a user saved under a title for a screen (ViewReference), with its values (dbo.FavoriteView).</summary>
    [Table(Name = "dbo.FavoriteView")]
    public class FavoriteView
    {
        /// <summary>
        /// Created together with the object, so the collection is never null; the setter copies
        /// into it with Assign instead of replacing it.
        /// </summary>
        private EntitySet<FavoriteViewDetail> _FavoriteViewDetails = new EntitySet<FavoriteViewDetail>();

        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FavoriteViewId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ViewReference { get; set; }

        /// <summary>
        /// Include makes RIA serialize the details with their view; GetFavoriteViews makes sure
        /// they are loaded by using LoadWith.
        /// </summary>
        [Include]
        [System.Data.Linq.Mapping.Association(Name = "FavoriteView_FavoriteViewDetail", Storage = "_FavoriteViewDetails", ThisKey = "FavoriteViewId", OtherKey = "FavoriteViewId")]
        public EntitySet<FavoriteViewDetail> FavoriteViewDetails
        {
            get { return this._FavoriteViewDetails; }
            set { this._FavoriteViewDetails.Assign(value); }
        }
    }

    /// <summary>One value of a saved view setting (dbo.FavoriteViewDetail): a code and its value of one kind.</summary>
    [Table(Name = "dbo.FavoriteViewDetail")]
    public class FavoriteViewDetail
    {
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int FavoriteViewId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Code { get; set; }

        /// <summary>
        /// The four value columns are all nullable, so a detail can leave any of them empty.
        /// </summary>
        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ValueDate { get; set; }

        [Column(DbType = "Decimal(18,4)")]
        public Nullable<decimal> ValueDecimal { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ValueInt { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string ValueString { get; set; }
    }

    [Database(Name = "wbmaster")]
    public class FavoriteViewDataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry; if that entry is missing, this throws
        /// NullReferenceException.
        /// </summary>
        public FavoriteViewDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public FavoriteViewDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<FavoriteView> FavoriteViews
        {
            get { return this.GetTable<FavoriteView>(); }
        }

        public Table<FavoriteViewDetail> FavoriteViewDetails
        {
            get { return this.GetTable<FavoriteViewDetail>(); }
        }
    }

    /// <summary>The user's saved view settings of a screen (the client's FavoriteViewDomainContext), and saving a new one.</summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class FavoriteViewDomainService : WorkBookDomainService<FavoriteViewDataClassesDataContext>
    {
        public IQueryable<FavoriteView> GetFavoriteViews(string viewReference)
        {
            var userId = CurrentUser.UserID;
            // LoadOptions must be set before the context runs its first query; otherwise LINQ to
            // SQL throws InvalidOperationException.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<FavoriteView>(x => x.FavoriteViewDetails);
            this.DataContext.LoadOptions = loadOptions;
            // userId is captured as a local so the query holds it as a parameter.
            return DataContext.FavoriteViews.Where(x => x.ResourceId == userId && x.ViewReference == viewReference).OrderBy(x => x.Title);
        }

        public void InsertFavoriteView(FavoriteView favoriteView)
        {
            // The client's ResourceId is replaced, so the view belongs to the caller.
            favoriteView.ResourceId = CurrentUser.UserID;
            DataContext.FavoriteViews.InsertOnSubmit(favoriteView);
        }

        /// <summary>A value of a new view setting; its FavoriteViewId follows the view's through the view's FavoriteViewDetails.</summary>
        public void InsertFavoriteViewDetail(FavoriteViewDetail detail)
        {
            DataContext.FavoriteViewDetails.InsertOnSubmit(detail);
        }
    }
}
