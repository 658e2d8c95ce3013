/*
 * Maps the user's quick menu items and the list of pickable entries for LINQ to SQL, gives a
 * DataContext on wbmaster, and exposes both through an RIA domain service for authenticated users
 * in role Employee. Both reads filter on CurrentUser.UserID, and an insert overwrites ResourceId
 * with it, so each call works on the caller's rows. Update and delete attach the client's entity
 * to the context, and the change is written when the change set is submitted. The list view is
 * never written: its update method accepts list changes and does nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Favorite
{
    /// <summary>A page or quick action a user has put in the quick menu (dbo.QuickMenuUserItem).</summary>
    [Table(Name = "dbo.QuickMenuUserItem")]
    public class QuickMenuUserItem
    {
        /// <summary>
        /// Set by the database on insert; Editable(false) keeps the client from editing it.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ItemId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ItemType { get; set; }
    }

    /// <summary>A quick menu entry a user can pick, with whether it is one of the user's favourites (dbo.QuickMenuUserItemList).</summary>
    [Table(Name = "dbo.QuickMenuUserItemList")]
    public partial class QuickMenuUserItemList
    {
        /// <summary>
        /// Together with ItemId this forms a two-part key, so the list holds one entry per user and
        /// item.
        /// </summary>
        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Key]
        [Editable(false)]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ItemId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ItemName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ItemType { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AppUrl { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string IconFile32 { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsFavourite { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool ConsolidationCompanyEnabled { get; set; }
    }

    [Database(Name = "wbmaster")]
    public class FavoriteDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Built once from the attributes and shared by every context instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry; if that entry is absent, the indexer yields null and
        /// the constructor throws NullReferenceException.
        /// </summary>
        public FavoriteDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public FavoriteDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public Table<QuickMenuUserItem> QuickMenuUserItems
        {
            get { return this.GetTable<QuickMenuUserItem>(); }
        }

        public Table<QuickMenuUserItemList> QuickMenuUserItemLists
        {
            get { return this.GetTable<QuickMenuUserItemList>(); }
        }
    }

    /// <summary>
    /// The user's quick menu (the client's FavoriteDomainContext): the entries it can hold and the ones the user put in it,
    /// which the favourites control adds and removes.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class FavoriteDomainService : WorkBookDomainService<FavoriteDataClassesDataContext>
    {
        public IQueryable<QuickMenuUserItem> GetQuickMenuUserItem()
        {
            // Copied to a local so the query carries the id as a value parameter.
            var userId = CurrentUser.UserID;
            return DataContext.QuickMenuUserItems.Where(x => x.ResourceId == userId);
        }

        public IQueryable<QuickMenuUserItemList> GetQuickMenuUserItemList()
        {
            var userId = CurrentUser.UserID;
            return DataContext.QuickMenuUserItemLists.Where(x => x.ResourceId == userId).OrderBy(x => x.ItemName);
        }

        public void InsertQuickMenuUserItem(QuickMenuUserItem item)
        {
            // Any ResourceId the client sent is replaced, so the new item belongs to the caller.
            item.ResourceId = CurrentUser.UserID;
            DataContext.QuickMenuUserItems.InsertOnSubmit(item);
        }

        public void UpdateQuickMenuUserItem(QuickMenuUserItem item)
        {
            // Attaching with the original lets LINQ to SQL compare the two and update only the
            // columns that changed.
            DataContext.QuickMenuUserItems.Attach(item, this.ChangeSet.GetOriginal(item));
        }

        public void DeleteQuickMenuUserItem(QuickMenuUserItem item)
        {
            // The entity comes from the client, so it has to be attached before DeleteOnSubmit can
            // queue it.
            DataContext.QuickMenuUserItems.Attach(item);
            DataContext.QuickMenuUserItems.DeleteOnSubmit(item);
        }

        /// <summary>The list's favourite mark follows the QuickMenuUserItem rows that the same submit adds or removes; the view itself is not written.</summary>
        public void UpdateQuickMenuUserItemList(QuickMenuUserItemList item)
        {
        }
    }
}
