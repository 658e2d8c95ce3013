// The keyboard shortcuts of the client's MySettingsDomainContext (MyShortCuts and KeyMappingHelper): the key mapping
// setups (dbo.KeyMappingSetup), their key bindings (dbo.KeyMapping) and the relations that give a setup to the
// system (no company, no resource), a company or a resource (dbo.KeyMappingRelation), the tables 008's KeyMapping,
// KeyMappingSetup and KeyMappingRelation name and 031's KeyMappingService joins the same way.
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Topbar.MySettings
{
    public partial class MySettingsDomainService
    {
        /// <summary>
        /// Filters by setup in the database; an unknown setup id yields an empty result, not an
        /// error.
        /// </summary>
        public IQueryable<KeyMapping> GetKeyMapping(int setup)
        {
            return DataContext.GetTable<KeyMapping>().Where(x => x.KeyMappingSetupId == setup);
        }

        /// <summary>
        /// Returns every relation of every owner unfiltered. Because it is an IQueryable, any
        /// narrowing composed onto it still runs in the database.
        /// </summary>
        public IQueryable<KeyMappingRelation> GetKeyMappingRelation()
        {
            return DataContext.GetTable<KeyMappingRelation>();
        }

        /// <summary>
        /// The setups the resource may use: the system's, the companies' (relations without a resource) and its own;
        /// with no resource, the system's and the companies'.
        /// </summary>
        public IQueryable<KeyMappingSetup> GetKeyMappingSetup(int? RessId)
        {
            // The relation table is used inside the setup query, so Any becomes a subquery. Each
            // setup is listed once however many of its relations match, sorted by name.
            var relations = DataContext.GetTable<KeyMappingRelation>();
            return DataContext.GetTable<KeyMappingSetup>()
                .Where(s => relations.Any(r => r.KeyMappingSetupId == s.Id && (r.ResourceId == null || r.ResourceId == RessId)))
                .OrderBy(s => s.Name);
        }

        /// <summary>
        /// The current user's default setup first: the user's own, else the user's company's, else the system's.
        /// </summary>
        public IQueryable<KeyMappingSetup> GetKeyMappingSetupForUser()
        {
            int userId = CurrentUser.UserID;
            int compId = CurrentUser.CompId;
            // Each matching default relation yields its setup, ranked 0 for a resource relation, 1
            // for a company relation and 2 for a system relation. For example, user 7 in company 3
            // with defaults on (resource 7), (company 3) and (neither) gets the three setups in
            // that order. A user's own relation matches whatever its CompanyId. Another company's
            // relation never matches. A setup appears once per matching relation.
            return (from s in DataContext.GetTable<KeyMappingSetup>()
                    join r in DataContext.GetTable<KeyMappingRelation>() on s.Id equals r.KeyMappingSetupId
                    where r.IsDefault && (r.ResourceId == userId || (r.ResourceId == null && (r.CompanyId == compId || r.CompanyId == null)))
                    orderby (r.ResourceId != null ? 0 : r.CompanyId != null ? 1 : 2)
                    select s);
        }

        /// <summary>
        /// Copies the setup and its key bindings, for the user or, with no user, for the current user's company.
        /// </summary>
        [Invoke]
        public KeyMappingSetup DuplicateSetup(int KeyMappingSetupId, int? userId)
        {
            // Single throws when the id matches no setup or more than one, so such an id fails
            // before anything is written.
            var source = DataContext.GetTable<KeyMappingSetup>().Single(s => s.Id == KeyMappingSetupId);
            // Only the name is copied; the copy gets its own identity.
            var copy = new KeyMappingSetup { Name = source.Name };
            DataContext.GetTable<KeyMappingSetup>().InsertOnSubmit(copy);
            // This first save is needed because Id is generated by the database and read back on
            // insert. Before it, copy.Id is still 0. The source bindings are then materialized
            // with ToList and projected into new objects in memory, because LINQ to SQL does not
            // allow constructing an entity type inside a query.
            DataContext.SubmitChanges();
            // The copy's bindings and relation take its new identity.
            DataContext.GetTable<KeyMapping>().InsertAllOnSubmit(DataContext.GetTable<KeyMapping>()
                .Where(m => m.KeyMappingSetupId == KeyMappingSetupId).ToList()
                .Select(m => new KeyMapping { KeyMappingSetupId = copy.Id, CommandId = m.CommandId, KeyCode = m.KeyCode, ModifierCode = m.ModifierCode }));
            // With a user id the copy belongs to that user and CompanyId stays null. With none it
            // belongs to the current user's company with no resource. IsDefault is false, so the
            // copy does not take over the owner's default.
            DataContext.GetTable<KeyMappingRelation>().InsertOnSubmit(new KeyMappingRelation
            {
                KeyMappingSetupId = copy.Id,
                ResourceId = userId,
                CompanyId = userId == null ? CurrentUser.CompId : (int?)null,
                IsDefault = false
            });
            // The second save writes the copied bindings and the relation; copy is returned with
            // its generated Id.
            DataContext.SubmitChanges();
            return copy;
        }

        public void InsertKeyMapping(KeyMapping entity)
        {
            // Only queued; the row is written when the change set is submitted, and its identity
            // is read back then.
            DataContext.GetTable<KeyMapping>().InsertOnSubmit(entity);
        }

        public void UpdateKeyMapping(KeyMapping entity)
        {
            // Attaching with the original lets LINQ to SQL compare the two and update only the
            // changed columns.
            DataContext.GetTable<KeyMapping>().Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public void DeleteKeyMapping(KeyMapping entity)
        {
            // The entity arrives untracked, so it must be attached before DeleteOnSubmit can mark
            // it.
            DataContext.GetTable<KeyMapping>().Attach(entity);
            DataContext.GetTable<KeyMapping>().DeleteOnSubmit(entity);
        }

        public void InsertKeyMappingRelation(KeyMappingRelation entity)
        {
            DataContext.GetTable<KeyMappingRelation>().InsertOnSubmit(entity);
        }

        /// <summary>
        /// A relation made the default takes the default from the owner's other relations.
        /// </summary>
        public void UpdateKeyMappingRelation(KeyMappingRelation entity)
        {
            var relations = DataContext.GetTable<KeyMappingRelation>();
            if (entity.IsDefault)
            {
                // Other default relations of the same ResourceId and CompanyId are loaded and
                // tracked, so clearing their flag queues updates that are saved in the same
                // submit. For example, making B a company's default turns off the flag on the
                // relation that made A its default.
                foreach (var other in relations.Where(r => r.Id != entity.Id && r.IsDefault && r.ResourceId == entity.ResourceId && r.CompanyId == entity.CompanyId))
                {
                    other.IsDefault = false;
                }
            }
            // Attached after the loop; the loop leaves this relation out by its Id.
            relations.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public void DeleteKeyMappingRelation(KeyMappingRelation entity)
        {
            // Untracked on arrival, so it is attached before being marked for deletion.
            DataContext.GetTable<KeyMappingRelation>().Attach(entity);
            DataContext.GetTable<KeyMappingRelation>().DeleteOnSubmit(entity);
        }

        public void InsertKeyMappingSetup(KeyMappingSetup entity)
        {
            DataContext.GetTable<KeyMappingSetup>().InsertOnSubmit(entity);
        }

        public void UpdateKeyMappingSetup(KeyMappingSetup entity)
        {
            // The original from the change set lets only the changed columns be written.
            DataContext.GetTable<KeyMappingSetup>().Attach(entity, ChangeSet.GetOriginal(entity));
        }

        /// <summary>
        /// A setup goes with its key bindings and relations.
        /// </summary>
        public void DeleteKeyMappingSetup(KeyMappingSetup entity)
        {
            // The bindings and relations are found by query now and marked for deletion, so one
            // submit removes the setup together with them.
            DataContext.GetTable<KeyMapping>().DeleteAllOnSubmit(DataContext.GetTable<KeyMapping>().Where(m => m.KeyMappingSetupId == entity.Id));
            DataContext.GetTable<KeyMappingRelation>().DeleteAllOnSubmit(DataContext.GetTable<KeyMappingRelation>().Where(r => r.KeyMappingSetupId == entity.Id));
            DataContext.GetTable<KeyMappingSetup>().Attach(entity);
            DataContext.GetTable<KeyMappingSetup>().DeleteOnSubmit(entity);
        }
    }

    /// <summary>
    /// Setup row; Include sends both sets to the client along with the setup, each filled through
    /// Id = KeyMappingSetupId.
    /// </summary>
    [Table(Name = "dbo.KeyMappingSetup")]
    public class KeyMappingSetup
    {
        /// <summary>
        /// Readonly and created once; the setters replace the contents through Assign, so each
        /// association keeps a single set instance.
        /// </summary>
        private readonly EntitySet<KeyMapping> _KeyMappings = new EntitySet<KeyMapping>();
        private readonly EntitySet<KeyMappingRelation> _KeyMappingRelations = new EntitySet<KeyMappingRelation>();

        /// <summary>
        /// Generated by the database and read back after insert; AllowInitialValue lets a client
        /// set it only on a new entity.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Name { get; set; }

        [Include]
        [System.Data.Linq.Mapping.Association(Name = "KeyMappingSetup_KeyMapping", Storage = "_KeyMappings", ThisKey = "Id", OtherKey = "KeyMappingSetupId")]
        public EntitySet<KeyMapping> KeyMappings
        {
            get { return _KeyMappings; }
            set { _KeyMappings.Assign(value); }
        }

        [Include]
        [System.Data.Linq.Mapping.Association(Name = "KeyMappingSetup_KeyMappingRelation", Storage = "_KeyMappingRelations", ThisKey = "Id", OtherKey = "KeyMappingSetupId")]
        public EntitySet<KeyMappingRelation> KeyMappingRelations
        {
            get { return _KeyMappingRelations; }
            set { _KeyMappingRelations.Assign(value); }
        }
    }

    /// <summary>
    /// One binding of a setup: a key code and a modifier code, with the command they trigger.
    /// </summary>
    [Table(Name = "dbo.KeyMapping")]
    public class KeyMapping
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int KeyMappingSetupId { get; set; }

        /// <summary>
        /// Nullable, so a binding may exist with no command.
        /// </summary>
        [Column(DbType = "Int")]
        public int? CommandId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int KeyCode { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ModifierCode { get; set; }
    }

    [Table(Name = "dbo.KeyMappingRelation")]
    public class KeyMappingRelation
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int KeyMappingSetupId { get; set; }

        [Column(DbType = "Int")]
        public int? ResourceId { get; set; }

        [Column(DbType = "Int")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// When this is switched on, UpdateKeyMappingRelation clears it on the owner's other
        /// relations; GetKeyMappingSetupForUser reads only relations where it is set.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsDefault { get; set; }
    }
}
