/*
 * Defines client-side RIA Services entities for resource search results, parent-resource lookups,
 * user favorites and responsible-resource records. Each property setter does nothing when the
 * value is unchanged; otherwise it runs ValidateProperty against the property's attributes before
 * storing, then raises change notifications. GetIdentity returns the key value or values the
 * entity container uses to tell entities apart. ResourceFavorite and Responsible reach a Ressource
 * through a lazily created EntityRef. That EntityRef uses a filter on a foreign-key property, and
 * each association setter updates the matching member on the Ressource so both sides stay in step.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Represents the result of a quick resource search.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class QuickSearhResourceData : Entity {
        
        /// <summary>
        /// Half of the composite identity; GetIdentity pairs it with _resourceId.
        /// </summary>
        private int _empId;
        
        private bool _isActive;
        
        private int _resourceId;
        
        private string _resourceNameClean;
        
        private short _resourceTypeId;

        /// <summary>
        /// Initializes a new instance of the QuickSearhResourceData class.
        /// </summary>
        public QuickSearhResourceData() {
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be set when the entity is
        /// first populated but not edited later. Unlike the non-key members, the setter raises only
        /// RaisePropertyChanged, not RaiseDataMemberChanging/Changed.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    // Validation runs before the assignment, so a value that ValidateProperty
                    // rejects never reaches the field.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    // The order is Changing, validate, store, then Changed. The Changing/Changed
                    // pair is what the entity uses to record an edit to a non-key member.
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(512) make ValidateProperty reject a null or empty name and any
        /// name longer than 512 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(512)]
        [ConcurrencyCheck()]
        public string ResourceNameClean {
            get {
                return this._resourceNameClean;
            }
            set {
                if ((this._resourceNameClean != value)) {
                    this.RaiseDataMemberChanging("ResourceNameClean");
                    this.ValidateProperty("ResourceNameClean", value);
                    this._resourceNameClean = value;
                    this.RaiseDataMemberChanged("ResourceNameClean");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short ResourceTypeId {
            get {
                return this._resourceTypeId;
            }
            set {
                if ((this._resourceTypeId != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        
        /// <summary>
        /// The key is composite: EmpId 7 and ResourceId 42 give the key (7, 42). Two instances with
        /// the same pair count as the same entity even if their other members differ.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._empId, this._resourceId);
        }
        
        /// <summary>
        /// An inactive resource shows its name in parentheses, so "Room A" becomes "(Room A)". With
        /// a null name this returns "()" when inactive and null when active.
        /// </summary>
        public override string ToString() {
            if (!IsActive)
                return "(" + ResourceNameClean + ")";
            return ResourceNameClean;
        }
    }

    /// <summary>
    /// Contains the parent resource ID from a search result.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class ResourceChildSearchResult : Entity {
        
        /// <summary>
        /// Nullable key, so GetIdentity can return null for a result with no parent.
        /// </summary>
        private Nullable<int> _parentResId;

        /// <summary>
        /// Initializes a new instance of the ResourceChildSearchResult class.
        /// </summary>
        public ResourceChildSearchResult() {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaisePropertyChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// The identity is the parent ID alone, so results sharing a parent ID collapse to one
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._parentResId;
        }
    }

    /// <summary>
    /// Contains the parent resource ID from a search result.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class ResourceCrossSearchResult : Entity {
        
        /// <summary>
        /// Same role as in ResourceChildSearchResult, but non-nullable, so a missing parent would
        /// appear as 0.
        /// </summary>
        private int _parentResId;

        /// <summary>
        /// Initializes a new instance of the ResourceCrossSearchResult class.
        /// </summary>
        public ResourceCrossSearchResult() {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaisePropertyChanged("ParentResId");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._parentResId;
        }
    }

    /// <summary>
    /// A favorite resource entry for a user.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class ResourceFavorite : Entity {
        
        /// <summary>
        /// Foreign key matched against Ressource.RessourceID by FilterRessource and by the
        /// association below.
        /// </summary>
        private int _favoriteResourceId;
        
        private int _recordId;
        
        private int _resourceId;
        
        private EntityRef<Ressource> _ressource;

        /// <summary>
        /// Initializes a new instance of the ResourceFavorite class.
        /// </summary>
        public ResourceFavorite() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int FavoriteResourceId {
            get {
                return this._favoriteResourceId;
            }
            set {
                if ((this._favoriteResourceId != value)) {
                    this.RaiseDataMemberChanging("FavoriteResourceId");
                    this.ValidateProperty("FavoriteResourceId", value);
                    this._favoriteResourceId = value;
                    this.RaiseDataMemberChanged("FavoriteResourceId");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks this key as assigned by the database. New favorites
        /// carry 0 until the server supplies the real value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// FavoriteResourceId on this side links to RessourceID on the Ressource; IsForeignKey
        /// marks this entity as the dependent end.
        /// </summary>
        [Association("Ressource_ResourceFavorite", "FavoriteResourceId", "RessourceID", IsForeignKey=true)]
        public Ressource Ressource {
            get {
                // The EntityRef is created on first access, so the setter's call to this.Ressource
                // also guarantees _ressource is non-null before it is written.
                if ((this._ressource == null)) {
                    this._ressource = new EntityRef<Ressource>(this, "Ressource", this.FilterRessource);
                }
                return this._ressource.Entity;
            }
            set {
                // Detach from the old Ressource's ResourceFavorites, copy the new key, point the
                // EntityRef at the new entity, then join the new Ressource's collection. Assigning
                // null resets FavoriteResourceId to 0.
                Ressource previous = this.Ressource;
                if ((previous != value)) {
                    this.ValidateProperty("Ressource", value);
                    if ((previous != null)) {
                        this._ressource.Entity = null;
                        previous.ResourceFavorites.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is updated before _ressource.Entity is assigned, so
                        // FilterRessource already matches the new Ressource when the reference is
                        // set.
                        this.FavoriteResourceId = value.RessourceID;
                    }
                    else {
                        this.FavoriteResourceId = default(int);
                    }
                    this._ressource.Entity = value;
                    if ((value != null)) {
                        value.ResourceFavorites.Add(this);
                    }
                    this.RaisePropertyChanged("Ressource");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the related Ressource from loaded entities: a
        /// Ressource with RessourceID 15 matches only while FavoriteResourceId is 15.
        /// </summary>
        private bool FilterRessource(Ressource entity) {
            return (entity.RessourceID == this.FavoriteResourceId);
        }
        
        /// <summary>
        /// Identity is RecordId alone; FavoriteResourceId and ResourceId do not take part.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }

    /// <summary>
    /// The responsible resource.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class Responsible : Entity {
        
        /// <summary>
        /// The key, the foreign key for the Ressource association, and the value GetIdentity
        /// returns, so it can be null.
        /// </summary>
        private Nullable<int> _ressID;
        
        private string _ressNavn;
        
        private EntityRef<Ressource> _ressource;
        
        private short _ressTypeID;

        /// <summary>
        /// Initializes a new instance of the Responsible class.
        /// </summary>
        public Responsible() {
        }
        
        /// <summary>
        /// Unlike the other keys, this setter raises RaiseDataMemberChanging/Changed, and the
        /// property has no Editable(false) restriction.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(255) make ValidateProperty reject a null or empty name and any
        /// name over 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link: RessID on this side matches RessAnsvar on the Ressource, which in turn
        /// holds a single Responsible rather than a collection.
        /// </summary>
        [Association("Ressource_Responsible", "RessID", "RessAnsvar", IsForeignKey=true)]
        public Ressource Ressource {
            get {
                if ((this._ressource == null)) {
                    this._ressource = new EntityRef<Ressource>(this, "Ressource", this.FilterRessource);
                }
                return this._ressource.Entity;
            }
            set {
                Ressource previous = this.Ressource;
                if ((previous != value)) {
                    this.ValidateProperty("Ressource", value);
                    if ((previous != null)) {
                        this._ressource.Entity = null;
                        // Clears the old Ressource's back-reference so it no longer points at this
                        // record.
                        previous.Responsible = null;
                    }
                    if ((value != null)) {
                        // RessID is copied from the Ressource's RessAnsvar, so this record's key
                        // follows the Ressource it is attached to. Assigning null sets RessID to
                        // null.
                        this.RessID = value.RessAnsvar;
                    }
                    else {
                        this.RessID = default(Nullable<int>);
                    }
                    this._ressource.Entity = value;
                    if ((value != null)) {
                        // Sets the new Ressource's back-reference, mirroring the collection Add
                        // used for favorites.
                        value.Responsible = this;
                    }
                    this.RaisePropertyChanged("Ressource");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Compares with lifted equality on RessID. While RessID is null, no Ressource with a
        /// non-null RessAnsvar matches.
        /// </summary>
        private bool FilterRessource(Ressource entity) {
            return (entity.RessAnsvar == this.RessID);
        }
        
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// Returns the name as stored, so an unset name yields null.
        /// </summary>
        public override string ToString() {
            return RessNavn;
        }
    }
}
