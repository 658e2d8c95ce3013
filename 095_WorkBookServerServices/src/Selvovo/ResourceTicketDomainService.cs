// The resource's ticket mail domains: the service, data context and entity of the client's
// ResourceTicketDomainContext, which the resource book's and the contact card's ticket tabs call to list, add, edit
// and remove the mail domains whose mails become the resource's tickets. The rows are dbo.ResourceTicketDomains, the
// table 008's ResourceTicketDomains DTO names (RecordId, ResourceId, Domain).
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Selvovo
{
    [Table(Name = "dbo.ResourceTicketDomains")]
    public class ResourceTicketDomain
    {
        /// <summary>
        /// The database assigns this identity key. AutoSync.OnInsert copies the new value back into
        /// the entity after the insert, and Editable accepts a value only when the entity is first
        /// created.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Required and StringLength(250) reject an empty or over-long domain before it reaches the
        /// NVarChar(250) NOT NULL column.
        /// </summary>
        [Required]
        [StringLength(250)]
        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string Domain { get; set; }
    }

    [Database(Name = "wbmaster")]
    public partial class ResourceTicketDataClassesDataContext : DataContext
    {
        /// <summary>
        /// This field is static, so the attribute mapping is built once and shared by every context
        /// instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from configuration. If that entry is
        /// missing, the indexer returns null and this constructor throws.
        /// </summary>
        public ResourceTicketDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ResourceTicketDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public ResourceTicketDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public Table<ResourceTicketDomain> ResourceTicketDomains
        {
            get { return this.GetTable<ResourceTicketDomain>(); }
        }
    }

    /// <summary>
    /// Only signed-in callers in the Employee role can reach these operations.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class ResourceTicketDomainService : WorkBookDomainService<ResourceTicketDataClassesDataContext>
    {
        /// <summary>
        /// Returns a query, not rows: it runs only when enumerated, and it orders the resource's
        /// domains alphabetically.
        /// </summary>
        public IQueryable<ResourceTicketDomain> GetResourceTicketDomain(int RessId)
        {
            return DataContext.ResourceTicketDomains.Where(x => x.ResourceId == RessId).OrderBy(x => x.Domain);
        }

        public void InsertResourceTicketDomain(ResourceTicketDomain entity)
        {
            DataContext.ResourceTicketDomains.InsertOnSubmit(entity);
        }

        public void UpdateResourceTicketDomain(ResourceTicketDomain entity)
        {
            // Attaching the entity together with its original copy from the change set lets LINQ
            // to SQL compare the two and update only the changed columns.
            DataContext.ResourceTicketDomains.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public void DeleteResourceTicketDomain(ResourceTicketDomain entity)
        {
            // The entity arrives untracked, so it must be attached first; otherwise DeleteOnSubmit
            // throws for an unattached entity.
            DataContext.ResourceTicketDomains.Attach(entity);
            DataContext.ResourceTicketDomains.DeleteOnSubmit(entity);
        }
    }
}
