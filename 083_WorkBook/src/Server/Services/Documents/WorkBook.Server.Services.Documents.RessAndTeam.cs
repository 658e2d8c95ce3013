/*
 * Defines client-side entity types for resources, resource-project links, rich-text records tied
 * to mail imports, and teams, each derived from the RIA Services Entity base. Scalar setters all
 * follow one order: return if the value is unchanged, raise the changing notification, validate,
 * store, then raise the changed notification. Key setters skip the changing notification and raise
 * only PropertyChanged. Association members are created on first read: an EntityCollection or
 * EntityRef is given a filter that matches foreign keys against this entity's key, and
 * Attach/Detach callbacks that set the reverse reference on the other side. The foreign-key
 * reference setters keep both ends in step by removing the entity from the old owner's collection,
 * copying the key, storing the reference and adding the entity to the new owner's collection, in
 * that order.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Stays null until ArchivedMailImports is first read; after that the same collection
        /// instance is returned on every read.
        /// </summary>
        private EntityCollection<MailImport> _archivedMailImports;

        private EntityCollection<Ress> _childRess;

        private string _email;

        private EntityCollection<MailImport> _mailImports;

        /// <summary>
        /// Nullable foreign key to another Ress; null means the resource has no parent, and
        /// FilterParentRess and the parent's FilterChildRess then match nothing.
        /// </summary>
        private Nullable<int> _parentResId;

        /// <summary>
        /// Created on the first read of ParentRess; its Entity is what the ParentRess getter
        /// returns.
        /// </summary>
        private EntityRef<Ress> _parentRess;

        private string _resInitials;

        private bool _ressAktiv;

        private int _ressID;

        private string _ressNavn;

        private EntityCollection<RessProjekter> _ressProjekters;

        private short _ressTypeID;

        private Nullable<int> _userAcountType;

        public Ress() {
        }
        
        /// <summary>
        /// Gets the 'ArchivedMailImports' value.
        /// </summary>
        [AssociationAttribute("Ress_MailImport1", "RessID", "ArchivedRefId")]
        public EntityCollection<MailImport> ArchivedMailImports {
            get {
                if ((this._archivedMailImports == null)) {
                    // The filter decides which MailImport entities already loaded count as
                    // members; the attach and detach callbacks update the reverse ArchiveResource
                    // reference when members are added or removed.
                    this._archivedMailImports = new EntityCollection<MailImport>(this, "ArchivedMailImports", this.FilterArchivedMailImports, this.AttachArchivedMailImports, this.DetachArchivedMailImports);
                }
                return this._archivedMailImports;
            }
        }

        /// <summary>
        /// Callback for the collection: points the added MailImport's ArchiveResource at this
        /// resource, so both ends of the "Ress_MailImport1" association agree.
        /// </summary>
        private void AttachArchivedMailImports(MailImport entity) {
            entity.ArchiveResource = this;
        }

        /// <summary>
        /// Reverse of AttachArchivedMailImports: clears ArchiveResource on a MailImport that leaves
        /// the collection.
        /// </summary>
        private void DetachArchivedMailImports(MailImport entity) {
            entity.ArchiveResource = null;
        }

        private bool FilterArchivedMailImports(MailImport entity) {
            Nullable<int> value = entity.ArchivedRefId;
            int other = this.RessID;
            // GetValueOrDefault turns a null ArchivedRefId into 0, so the HasValue test is what
            // stops an unarchived import from matching a resource whose RessID is 0. Example:
            // ArchivedRefId null, RessID 0 gives true && false, so the import is excluded;
            // ArchivedRefId 7, RessID 7 gives true && true.
            return (value.GetValueOrDefault() == other) && value.HasValue;
        }
        
        /// <summary>
        /// Gets the 'ChildRess' value.
        /// </summary>
        [AssociationAttribute("Ress_Ress", "RessID", "ParentResId")]
        public EntityCollection<Ress> ChildRess {
            get {
                if ((this._childRess == null)) {
                    // Self-referencing association: the children are other Ress entities whose
                    // ParentResId equals this RessID.
                    this._childRess = new EntityCollection<Ress>(this, "ChildRess", this.FilterChildRess, this.AttachChildRess, this.DetachChildRess);
                }
                return this._childRess;
            }
        }

        private void AttachChildRess(Ress entity) {
            // Assigns ParentRess on the child. When the ParentRess setter itself adds the child to
            // this collection, it has already stored the new parent in _parentRess, so this
            // assignment meets the equality guard in that setter and returns without recursing.
            entity.ParentRess = this;
        }

        private void DetachChildRess(Ress entity) {
            // Clearing ParentRess here also sets the child's ParentResId to null through the
            // ParentRess setter.
            entity.ParentRess = null;
        }

        private bool FilterChildRess(Ress entity) {
            Nullable<int> value = entity.ParentResId;
            int other = this.RessID;
            // Same null guard as FilterArchivedMailImports: a child with null ParentResId never
            // matches, even a parent whose RessID is 0.
            return (value.GetValueOrDefault() == other) && value.HasValue;
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                // Strings compare by value, so assigning an equal string raises no events and
                // skips validation. ValidateProperty runs before the field is written; if it
                // throws, for example on more than 255 characters under StringLength, the old
                // value stays in place and no changed notification is raised.
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'MailImports' value.
        /// </summary>
        [AssociationAttribute("Ress_MailImport", "RessID", "SuggestedResourceId")]
        public EntityCollection<MailImport> MailImports {
            get {
                if ((this._mailImports == null)) {
                    // Members are imports whose SuggestedResourceId equals this RessID; the
                    // callbacks set or clear SuggestedResource on each import.
                    this._mailImports = new EntityCollection<MailImport>(this, "MailImports", this.FilterMailImports, this.AttachMailImports, this.DetachMailImports);
                }
                return this._mailImports;
            }
        }

        private void AttachMailImports(MailImport entity) {
            // Keeps the import's SuggestedResource reference in step with its membership in this
            // collection.
            entity.SuggestedResource = this;
        }

        private void DetachMailImports(MailImport entity) {
            entity.SuggestedResource = null;
        }

        private bool FilterMailImports(MailImport entity) {
            Nullable<int> value = entity.SuggestedResourceId;
            int other = this.RessID;
            // Null SuggestedResourceId is excluded by the HasValue test rather than being read as
            // 0.
            return (value.GetValueOrDefault() == other) && value.HasValue;
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                // Lifted comparison of nullable ints: null to null is no change, and null to 5
                // counts as a change. The ParentRess setter writes through this property, so
                // detaching or attaching a parent raises these changing and changed notifications
                // for ParentResId.
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentRess' value.
        /// </summary>
        [AssociationAttribute("Ress_Ress", "ParentResId", "RessID", IsForeignKey=true)]
        public Ress ParentRess {
            get {
                if ((this._parentRess == null)) {
                    // The EntityRef resolves its Entity using FilterParentRess, so which parent it
                    // finds depends on the current ParentResId.
                    this._parentRess = new EntityRef<Ress>(this, "ParentRess", this.FilterParentRess);
                }
                return this._parentRess.Entity;
            }
            set {
                // Guard that ends recursion: AttachChildRess and DetachChildRess call back into
                // this setter, and by then the stored reference already equals value, so nothing
                // runs twice.
                if ((this.ParentRess != value)) {
                    this.ValidateProperty("ParentRess", value);
                    Ress previousValue = this.ParentRess;
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's ChildRess.Remove, so
                        // when DetachChildRess sets ParentRess to null it finds null already
                        // stored and returns at the guard.
                        this._parentRess.Entity = null;
                        previousValue.ChildRess.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the new parent's key into the foreign key. Example: parent RessID
                        // 42 gives ParentResId 42; a null parent gives ParentResId null rather
                        // than 0.
                        this.ParentResId = value.RessID;
                    }
                    else {
                        this.ParentResId = default(Nullable<int>);
                    }
                    // Stored before the Add below so the Attach callback that Add triggers finds
                    // this parent already in place.
                    this._parentRess.Entity = value;
                    if ((value != null)) {
                        value.ChildRess.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference itself; the data change to
                    // be saved is carried by ParentResId, which raised its own notifications
                    // above.
                    this.RaisePropertyChanged("ParentRess");
                }
            }
        }

        private bool FilterParentRess(Ress entity) {
            int value = entity.RessID;
            Nullable<int> other = this.ParentResId;
            // Compares from the child's side: with ParentResId null no Ress matches, and with
            // ParentResId 42 only the Ress with RessID 42 matches.
            return (value == other.GetValueOrDefault()) && other.HasValue;
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    // A null or empty value passes here; StringLength limits only the upper length
                    // to 50, and ToString treats empty initials differently.
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                // Read by ToString: an inactive resource is always shown with the planning suffix,
                // whatever its account type.
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    // Key setter: raises no changing notification, only PropertyChanged. Changing
                    // RessID does not rewrite the foreign keys held by children or imports; the
                    // filters simply compare against the new value on their next evaluation.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    // RequiredAttribute makes ValidateProperty reject a null value here;
                    // StringLength caps the name at 255 characters.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'RessProjekters' value.
        /// </summary>
        [AssociationAttribute("Ress_RessProjekter", "RessID", "RessID")]
        public EntityCollection<RessProjekter> RessProjekters {
            get {
                if ((this._ressProjekters == null)) {
                    // Links are matched on RessID equal to RessID; the callbacks set or clear
                    // RessProjekter.Ress.
                    this._ressProjekters = new EntityCollection<RessProjekter>(this, "RessProjekters", this.FilterRessProjekters, this.AttachRessProjekters, this.DetachRessProjekters);
                }
                return this._ressProjekters;
            }
        }

        private void AttachRessProjekters(RessProjekter entity) {
            entity.Ress = this;
        }

        private void DetachRessProjekters(RessProjekter entity) {
            entity.Ress = null;
        }

        private bool FilterRessProjekters(RessProjekter entity) {
            // Both sides are non-nullable ints, so no HasValue test is needed; a resource with
            // RessID 0 matches every link whose RessID is 0.
            return (entity.RessID == this.RessID);
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    // RessTypeID is a short; its meaning is not interpreted anywhere in this
                    // class.
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    // Null and each integer are distinct values here; ToString reads this value
                    // against the threshold 4.
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed RessID alone, so every new resource has identity 0 until a key
            // is assigned to it.
            return this._ressID;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString() {
            // First branch: an inactive resource, or one with UserAcountType 4 or more, gets the
            // planning suffix. Example: RessNavn "Ann", ResInitials "AK", RessAktiv false gives
            // "Ann (AK) - Planning resources". A null UserAcountType makes the lifted >= false, so
            // only RessAktiv decides here.
            if (!this.RessAktiv || ((this.UserAcountType >= 4) && this.UserAcountType.HasValue))
            {
                // Null initials print as an empty pair, for example "Ann () - Planning resources".
                return string.Format("{0} ({1}) - Planning resources", this.RessNavn, this.ResInitials);
            }
            else if (this.UserAcountType < 4 && this.UserAcountType.HasValue && this.RessAktiv)
            {
                if (!string.IsNullOrEmpty(this.ResInitials))
                {
                    // Example: active, UserAcountType 2, ResInitials "AK" gives "Ann (AK)".
                    return string.Format("{0} ({1})", this.RessNavn, this.ResInitials);
                }
                else
                {
                    // Initials null or empty fall back to the key. Example: RessID 17 gives "Ann
                    // (17)".
                    return string.Format("{0} ({1})", this.RessNavn, this.RessID);
                }
            }
            else
            {
                // Reached for an active resource with null UserAcountType; it shows the key even
                // when initials are set, for example "Ann (17)".
                return string.Format("{0} ({1})", this.RessNavn, this.RessID);
            }
        }
    }
    
    /// <summary>
    /// The 'Ress1' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class Ress1 : Entity {
        
        private string _email;

        private Nullable<int> _parentResId;

        private string _resInitials;

        private bool _ressAktiv;

        private int _ressID;

        private string _ressNavn;

        private short _ressTypeID;

        /// <summary>
        /// Ress1 carries the same scalar fields and attributes as Ress but has no associations, no
        /// account type and no collections, so nothing is attached or detached when it changes.
        /// </summary>
        public Ress1() {
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    // ValidateProperty enforces the 255-character limit before the field is
                    // written, as in Ress.Email.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    // Key setter: no changing notification and no foreign-key updates elsewhere,
                    // since Ress1 has no associations.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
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
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is RessID alone; two Ress1 instances with the same RessID share one
            // identity.
            return this._ressID;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString() {
            // Returns the name only, so a Ress1 with a null RessNavn yields null from ToString.
            return this.RessNavn;
        }
    }
    
    /// <summary>
    /// The 'RessProjekter' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class RessProjekter : Entity {
        
        /// <summary>
        /// Jobs are linked by ProjektID, not by RessID, so the collection depends only on this
        /// link's project key.
        /// </summary>
        private EntityCollection<Job> _jobs;

        /// <summary>
        /// Key field; GetIdentity returns it, so identity depends on the project alone and not on
        /// the resource.
        /// </summary>
        private int _projektID;

        private EntityRef<Ress> _ress;

        private int _ressID;

        public RessProjekter() {
        }
        
        /// <summary>
        /// Gets the 'Jobs' value.
        /// </summary>
        [AssociationAttribute("RessProjekter_Job", "ProjektID", "ProjektID")]
        public EntityCollection<Job> Jobs {
            get {
                if ((this._jobs == null)) {
                    // Members are Job entities whose ProjektID equals this ProjektID; the
                    // callbacks set or clear Job.RessProjekter.
                    this._jobs = new EntityCollection<Job>(this, "Jobs", this.FilterJobs, this.AttachJobs, this.DetachJobs);
                }
                return this._jobs;
            }
        }

        private void AttachJobs(Job entity) {
            // Sets the reverse reference on the job so it points at this link while it is in Jobs.
            entity.RessProjekter = this;
        }

        private void DetachJobs(Job entity) {
            entity.RessProjekter = null;
        }

        private bool FilterJobs(Job entity) {
            // Plain int comparison: a link with ProjektID 0 matches every job whose ProjektID is
            // 0.
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProjektID {
            // ConcurrencyCheck with RoundtripOriginal means the original ProjektID travels with an
            // update for conflict detection; Editable(false, AllowInitialValue) allows only the
            // first assignment of the key.
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Ress' value.
        /// </summary>
        [AssociationAttribute("Ress_RessProjekter", "RessID", "RessID", IsForeignKey=true)]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    // Resolved through FilterRess, which matches the Ress whose RessID equals this
                    // link's RessID.
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Guard that ends re-entry from AttachRessProjekters and DetachRessProjekters,
                // which assign this property again.
                if ((this.Ress != value)) {
                    this.ValidateProperty("Ress", value);
                    Ress previousValue = this.Ress;
                    if ((previousValue != null)) {
                        // Cleared before Remove so DetachRessProjekters, setting Ress to null,
                        // finds null already stored and returns at the guard.
                        this._ress.Entity = null;
                        previousValue.RessProjekters.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the resource key into the foreign key. Example: a Ress with
                        // RessID 42 sets RessID 42.
                        this.RessID = value.RessID;
                    }
                    else {
                        // RessID is not nullable, so detaching writes 0; FilterRess would then
                        // match a Ress whose RessID is 0 if one is loaded.
                        this.RessID = 0;
                    }
                    // Stored before Add so AttachRessProjekters finds the same resource and stops
                    // at the guard.
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.RessProjekters.Add(this);
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }

        private bool FilterRess(Ress entity) {
            // Both keys are plain ints; no null case exists on this side of the association.
            return (entity.RessID == this.RessID);
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    // Unlike a key, this foreign key raises changing and changed notifications, so
                    // assigning Ress records the change through here.
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity uses ProjektID only; RessID is not part of it.
            return this._projektID;
        }
    }
    
    /// <summary>
    /// The 'RichTextStorage' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class RichTextStorage : Entity {
        
        /// <summary>
        /// Created on the first read of MailImport and resolved by FilterMailImport against RefId.
        /// </summary>
        private EntityRef<MailImport> _mailImport;

        private string _plainText;

        /// <summary>
        /// Foreign key to MailImport.MailImportId, kept in step by the MailImport setter; 0 means
        /// no import attached.
        /// </summary>
        private int _refId;

        /// <summary>
        /// Stored and round-tripped only; nothing in this class reads RefType.
        /// </summary>
        private int _refType;

        private int _richTextStorageId;

        public RichTextStorage() {
        }
        
        /// <summary>
        /// Gets or sets the 'MailImport' value.
        /// </summary>
        [AssociationAttribute("MailImport_RichTextStorage", "RefId", "MailImportId", IsForeignKey=true)]
        public MailImport MailImport {
            get {
                if ((this._mailImport == null)) {
                    // Lazy creation; the filter compares MailImportId with the current RefId each
                    // time the reference is resolved.
                    this._mailImport = new EntityRef<MailImport>(this, "MailImport", this.FilterMailImport);
                }
                return this._mailImport.Entity;
            }
            set {
                // Equality guard that stops the recursion when MailImport's collection callbacks
                // assign this property back.
                if ((this.MailImport != value)) {
                    this.ValidateProperty("MailImport", value);
                    MailImport previousValue = this.MailImport;
                    if ((previousValue != null)) {
                        // The reference is cleared before removal from the old import's
                        // RichTextStorages, so a detach callback that sets this property to null
                        // finds it already null.
                        this._mailImport.Entity = null;
                        previousValue.RichTextStorages.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the import key. Example: MailImportId 9 sets RefId 9.
                        this.RefId = value.MailImportId;
                    }
                    else {
                        // RefId is a plain int, so detaching writes 0 instead of null.
                        this.RefId = 0;
                    }
                    this._mailImport.Entity = value;
                    if ((value != null)) {
                        // Added only after the reference is stored, so the reverse assignment made
                        // during Add sees no change.
                        value.RichTextStorages.Add(this);
                    }
                    this.RaisePropertyChanged("MailImport");
                }
            }
        }

        private bool FilterMailImport(MailImport entity) {
            // With RefId 0 this matches any MailImport whose MailImportId is 0.
            return (entity.MailImportId == this.RefId);
        }
        
        /// <summary>
        /// Gets or sets the 'PlainText' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string PlainText {
            get {
                return this._plainText;
            }
            set {
                // Strings compare by value; an equal text raises no events and skips validation.
                if ((this._plainText != value)) {
                    this.RaiseDataMemberChanging("PlainText");
                    this.ValidateProperty("PlainText", value);
                    this._plainText = value;
                    this.RaiseDataMemberChanged("PlainText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RefId' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RefType' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RichTextStorageId' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int RichTextStorageId {
            // Database-assigned identity key; every new record holds 0 until a value is set, and
            // only PropertyChanged is raised on change.
            get {
                return this._richTextStorageId;
            }
            set {
                if ((this._richTextStorageId != value)) {
                    this.ValidateProperty("RichTextStorageId", value);
                    this._richTextStorageId = value;
                    this.RaisePropertyChanged("RichTextStorageId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the storage key alone, independent of RefId and RefType.
            return this._richTextStorageId;
        }
    }
    
    /// <summary>
    /// The 'SysTeam' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class SysTeam : Entity {
        
        /// <summary>
        /// A plain flag; SysTeam has no associations, so no resource collection depends on it.
        /// </summary>
        private bool _allRessFlg;

        private string _externalCd;

        private Nullable<int> _externalNum;

        /// <summary>
        /// Byte array whose setter compares by reference.
        /// </summary>
        private byte[] _image64;

        private int _teamId;

        /// <summary>
        /// Nullable int with no EntityRef behind it; nothing here resolves it to a resource.
        /// </summary>
        private Nullable<int> _teamLeaderID;

        private string _teamNavn;

        private bool _teamStandardFlg;

        private bool _ticketTeam;

        public SysTeam() {
        }
        
        /// <summary>
        /// Gets or sets the 'AllRessFlg' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AllRessFlg {
            get {
                return this._allRessFlg;
            }
            set {
                if ((this._allRessFlg != value)) {
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    // Every SysTeam data member except Image64 carries ConcurrencyCheck, so its
                    // original value round-trips for conflict detection.
                    this._allRessFlg = value;
                    this.RaiseDataMemberChanged("AllRessFlg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(200)]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Image64' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public byte[] Image64 {
            get {
                return this._image64;
            }
            set {
                // Array comparison is by reference: assigning a new array with the same bytes
                // still raises both notifications, while changing bytes inside the current array
                // raises none.
                if ((this._image64 != value)) {
                    this.RaiseDataMemberChanging("Image64");
                    this.ValidateProperty("Image64", value);
                    this._image64 = value;
                    this.RaiseDataMemberChanged("Image64");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamId' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    // Key setter: raises no changing notification, and Editable(false,
                    // AllowInitialValue) allows only the first assignment.
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaisePropertyChanged("TeamId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamLeaderID' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> TeamLeaderID {
            get {
                return this._teamLeaderID;
            }
            set {
                if ((this._teamLeaderID != value)) {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamNavn' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string TeamNavn {
            get {
                return this._teamNavn;
            }
            set {
                if ((this._teamNavn != value)) {
                    this.RaiseDataMemberChanging("TeamNavn");
                    // Required makes null fail validation here, and StringLength caps the name at
                    // 250 characters.
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    this.RaiseDataMemberChanged("TeamNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamStandardFlg' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool TeamStandardFlg {
            get {
                return this._teamStandardFlg;
            }
            set {
                if ((this._teamStandardFlg != value)) {
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketTeam' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool TicketTeam {
            get {
                return this._ticketTeam;
            }
            set {
                if ((this._ticketTeam != value)) {
                    this.RaiseDataMemberChanging("TicketTeam");
                    // Same change order as the other setters: notify changing, validate, store,
                    // notify changed.
                    this.ValidateProperty("TicketTeam", value);
                    this._ticketTeam = value;
                    this.RaiseDataMemberChanged("TicketTeam");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed TeamId; new teams share identity 0 until a key is assigned.
            return this._teamId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString() {
            // Returns the team name as-is; a null TeamNavn yields null.
            return this.TeamNavn;
        }
    }
}
#pragma warning restore 1591
