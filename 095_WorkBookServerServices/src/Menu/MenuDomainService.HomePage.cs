// The operation of the client's MenuDomainContext that MenuDomainService's first part does not declare:
// the entries of a parent menu that the scheduling home page and its top menu draw as tabs, for the user (the view
// dbo.ParentMenuHomePageList, the entity's name, with a row per resource that may open the entry).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Linq;

namespace WorkBook.Server.Services.Menu
{

    /// <summary>
    /// A row of dbo.ParentMenuHomePageList (the members of the client's ParentMenuHomePageList entity of this namespace: AppUrl, IconFile, IconFile32, key ItemId, ItemName, ItemPlace, key ParentId, key ResourceId, ToolTipDescription).
    /// </summary>
    [Table(Name = "dbo.ParentMenuHomePageList")]
    public class ParentMenuHomePageList
    {
        [Column]
        [StringLength(250)]
        public string AppUrl { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(128)]
        public string IconFile { get; set; }

        [Column]
        [StringLength(128)]
        public string IconFile32 { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ItemId { get; set; }

        [Column]
        [StringLength(255)]
        public string ItemName { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(50)]
        public string ItemPlace { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int? ParentId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column]
        [StringLength(500)]
        public string ToolTipDescription { get; set; }
    }

    public partial class MenuDomainService
    {
        public IQueryable<ParentMenuHomePageList> GetParentMenuHomePageList(int menuId)
        {
            return DataContext.GetTable<ParentMenuHomePageList>()
                .Where(x => x.ParentId == menuId && x.ResourceId == CurrentUser.UserID)
                .OrderBy(x => x.ItemPlace);
        }
    }
}
