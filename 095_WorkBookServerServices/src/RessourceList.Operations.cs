// The operations of the client's RessourceListDomainContext that RessourceListDomainService does not declare:
// the resource list's company and responsible lists, the search for a resource's children and the city
// of a post code; the entities written from the client's proxies of this namespace.
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services
{

    /// <summary>
    /// A row of dbo.Comp (the members of the client's CompAll entity of this namespace: key CompID, CompInitial, CompName, IsActive).
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class CompAll
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int CompID { get; set; }

        [Column]
        [StringLength(50)]
        public string CompInitial { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(250)]
        public string CompName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// A row of dbo.Ress (the members of the client's Responsible entity of this namespace: key RessID, RessNavn, RessTypeID).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Responsible
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int? RessID { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string RessNavn { get; set; }

        [Column]
        public short RessTypeID { get; set; }
    }

    /// <summary>
    /// The client's ResourceChildSearchResult of this namespace (key ParentResId).
    /// </summary>
    public class ResourceChildSearchResult
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int? ParentResId { get; set; }
    }

    public partial class RessourceListDataClassesDataContext
    {
        public Table<CompAll> CompAlls
        {
            get { return this.GetTable<CompAll>(); }
        }

        public Table<Responsible> Responsibles
        {
            get { return this.GetTable<Responsible>(); }
        }

        [Function(Name = "dbo.ResourceChildSearch")]
        public ISingleResult<ResourceChildSearchResult> ResourceChildSearch([Parameter(Name = "SearchString", DbType = "NVarChar(200)")] string searchString, [Parameter(Name = "ResourceType", DbType = "Int")] int? resourceType)
        {
            return (ISingleResult<ResourceChildSearchResult>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), searchString, resourceType).ReturnValue;
        }
    }

    public partial class RessourceListDomainService
    {
        [Invoke]
        public string GetCityFromFunction(int? countryId, string countryCode, string postCode)
        {
            return DataContext.GetCity(countryId, countryCode, postCode);
        }

        public IQueryable<CompAll> GetCompAll()
        {
            return DataContext.CompAlls.OrderBy(x => x.CompName);
        }

        /// <summary>The parents of the resources whose name has the search text (of a resource type when given).</summary>
        public IQueryable<ResourceChildSearchResult> GetResourceChildSearch(string searchText, int? ressType)
        {
            return DataContext.ResourceChildSearch(searchText, ressType).ToList().AsQueryable();
        }

        /// <summary>The employees (resource type 2) that can be responsible for a resource.</summary>
        public IQueryable<Responsible> GetResponsible()
        {
            return DataContext.Responsibles.Where(x => x.RessTypeID == 2).OrderBy(x => x.RessNavn);
        }
    }
}
