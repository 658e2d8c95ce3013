/*
 * Defines two client-side WCF RIA Services entities. EnumInfoSource holds an ID and Name pair
 * keyed on ID plus RecID, and RecID also links it to one SearchExpressionCriteria. Resource holds
 * a contact record keyed on an identity ID and exposes two SearchResult collections, one matched
 * on ContactResourceId and one on ParentResourceId. Data-member setters follow the same order:
 * compare, raise changing, validate, store, raise changed. Association members are built lazily on
 * first read and kept in step with the other side through filter, attach and detach callbacks.
 */
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'EnumInfoSource' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSea" +
        "rches")]
    public sealed partial class EnumInfoSource : Entity {
        
        /// <summary>
        /// Backing field for ID; GetIdentity returns null while it is still null.
        /// </summary>
        private string _id;
        
        private string _name;
        
        /// <summary>
        /// Serves as both part of the composite key and the foreign key to
        /// SearchExpressionCriteria; assigning the association overwrites it.
        /// </summary>
        private int _recID;
        
        /// <summary>
        /// Stays null until the SearchExpressionCriteria getter first runs.
        /// </summary>
        private EntityRef<SearchExpressionCriteria> _searchExpressionCriteria;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumInfoSource"/> class.
        /// </summary>
        public EnumInfoSource() {
            this.OnCreated();
        }

        /// <summary>
        /// ID and RecID together form the key; RoundtripOriginal and ConcurrencyCheck mark the
        /// original value to be sent back with updates for comparison.
        /// </summary>
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string ID {
            get {
                return this._id;
            }
            set {
                // String inequality compares text, so assigning equal text raises no events and
                // runs no validation.
                if ((this._id != value)) {
                    // Changing is raised before validation and the store, and Changed only after
                    // the new value is in place, so listeners see the old value first.
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }

        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Holds 0 when the association setter is given null.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int RecID {
            get {
                return this._recID;
            }
            set {
                if ((this._recID != value)) {
                    this.RaiseDataMemberChanging("RecID");
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaiseDataMemberChanged("RecID");
                }
            }
        }

        /// <summary>
        /// Ties this RecID to SearchExpressionCriteria.RecID; IsForeignKey marks this side as the
        /// one holding the key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SearchExpressionCriteria_EnumInfoSource", "RecID", "RecID", IsForeignKey=true)]
        public SearchExpressionCriteria SearchExpressionCriteria {
            get {
                if ((this._searchExpressionCriteria == null)) {
                    // The filter passed in decides which loaded SearchExpressionCriteria this
                    // reference resolves to.
                    this._searchExpressionCriteria = new EntityRef<SearchExpressionCriteria>(this, "SearchExpressionCriteria", this.FilterSearchExpressionCriteria);
                }
                return this._searchExpressionCriteria.Entity;
            }
            set {
                // Reading through the getter creates the EntityRef, so the later writes to
                // _searchExpressionCriteria.Entity never see a null field.
                SearchExpressionCriteria previous = this.SearchExpressionCriteria;
                if ((previous != value)) {
                    this.ValidateProperty("SearchExpressionCriteria", value);
                    // Unlinks the old parent first, clearing the reference and removing this from
                    // its EnumInfoSources, so this is never listed under two parents.
                    if ((previous != null)) {
                        this._searchExpressionCriteria.Entity = null;
                        previous.EnumInfoSources.Remove(this);
                    }
                    // Copies the key through the RecID setter, which raises its own change events;
                    // for example a criteria with RecID 42 sets this RecID to 42, and null resets
                    // it to 0.
                    if ((value != null)) {
                        this.RecID = value.RecID;
                    }
                    else {
                        this.RecID = default(int);
                    }
                    // Set after RecID so the filter already matches the new parent when the
                    // reference is assigned.
                    this._searchExpressionCriteria.Entity = value;
                    if ((value != null)) {
                        value.EnumInfoSources.Add(this);
                    }
                    // Raises only PropertyChanged because the association itself is not a data
                    // member; the tracked change is the RecID update above.
                    this.RaisePropertyChanged("SearchExpressionCriteria");
                }
            }
        }
        
        /// <summary>
        /// Matches on RecID alone; the ID part of the key plays no role in linking.
        /// </summary>
        private bool FilterSearchExpressionCriteria(SearchExpressionCriteria entity) {
            return (entity.RecID == this.RecID);
        }

        /// <summary>
        /// Gets the identity of this instance.
        /// </summary>
        /// <returns>An 'EntityKey' representing this instance.</returns>
        public override object GetIdentity() {
            // An instance with no ID yet has no identity.
            if ((this._id == null)) {
                return null;
            }
            // The key combines both parts, so two instances with the same ID but different RecID
            // have different identities.
            return EntityKey.Create(this._id, this._recID);
        }

        public override string ToString() {
            return this.Name.ToString();
        }
    }
    
    /// <summary>
    /// The 'Resource' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSea" +
        "rches")]
    public sealed partial class Resource : Entity {
        
        private string _email;
        
        private int _id;
        
        private string _name;
        
        /// <summary>
        /// Nullable, so null is a valid value distinct from 0.
        /// </summary>
        private Nullable<int> _parentResId;
        
        private string _postTitle;
        
        private bool _ressAktiv;
        
        private short _ressTypeID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Resource"/> class.
        /// </summary>
        public Resource() {
            this.OnCreated();
        }

        /// <summary>
        /// StringLength(255) is checked by ValidateProperty in the setter.
        /// </summary>
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Marked as a database identity; Editable(false, AllowInitialValue=true) permits the first
        /// assignment only.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [DataMember()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // Unlike the other setters, raises only PropertyChanged and skips the
                    // DataMemberChanging and DataMemberChanged pair.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        [Required()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                // Lifted nullable comparison: null to 5 or 5 to null counts as a change, null to
                // null does not.
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public string PostTitle {
            get {
                return this._postTitle;
            }
            set {
                if ((this._postTitle != value)) {
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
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

        [RoundtripOriginal()]
        [DataMember()]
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
        /// Gets the identity of this instance.
        /// </summary>
        /// <returns>An 'EntityKey' representing this instance.</returns>
        public override object GetIdentity() {
            // Identity is the raw ID, so every instance whose ID was never set returns 0.
            return this._id;
        }

        public override string ToString() {
            return this.Name;
        }

        /// <summary>
        /// Backing field for SearchResults; created on first read of that property.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<SearchResult> _searchResults;

        /// <summary>
        /// Gets the collection of associated <see cref="SearchResult"/> entities (the other side of 'Resource_SearchResult').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("Resource_SearchResult", "ID", "ContactResourceId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<SearchResult> SearchResults {
            get {
                if ((this._searchResults == null)) {
                    // The filter picks which loaded SearchResult entities belong here; the attach
                    // and detach callbacks run when entities are added or removed through the
                    // collection.
                    this._searchResults = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SearchResult>(this, "SearchResults", this.FilterSearchResults, this.AttachSearchResults, this.DetachSearchResults);
                }
                return this._searchResults;
            }
        }

        /// <summary>
        /// Adding to SearchResults points the result's ContactResource back here, so both sides
        /// agree.
        /// </summary>
        private void AttachSearchResults(SearchResult entity) {
            entity.ContactResource = this;
        }

        /// <summary>
        /// Removing from SearchResults clears the result's ContactResource.
        /// </summary>
        private void DetachSearchResults(SearchResult entity) {
            entity.ContactResource = null;
        }

        /// <summary>
        /// For a Resource with ID 15, every loaded SearchResult whose ContactResourceId is 15 is
        /// included.
        /// </summary>
        private bool FilterSearchResults(SearchResult entity) {
            return (entity.ContactResourceId == this.ID);
        }

        /// <summary>
        /// Second collection of the same SearchResult type, linked by a different key, so one
        /// result can sit in one Resource's SearchResults and another's SearchResults1.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<SearchResult> _searchResults1;

        /// <summary>
        /// Gets the collection of associated <see cref="SearchResult"/> entities (the other side of 'Resource_SearchResult1').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("Resource_SearchResult1", "ID", "ParentResourceId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<SearchResult> SearchResults1 {
            get {
                if ((this._searchResults1 == null)) {
                    // Same lazy pattern as SearchResults, with callbacks working on the
                    // ParentResource side.
                    this._searchResults1 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SearchResult>(this, "SearchResults1", this.FilterSearchResults1, this.AttachSearchResults1, this.DetachSearchResults1);
                }
                return this._searchResults1;
            }
        }

        /// <summary>
        /// Adding to SearchResults1 points the result's ParentResource back here.
        /// </summary>
        private void AttachSearchResults1(SearchResult entity) {
            entity.ParentResource = this;
        }

        /// <summary>
        /// Removing from SearchResults1 clears the result's ParentResource.
        /// </summary>
        private void DetachSearchResults1(SearchResult entity) {
            entity.ParentResource = null;
        }

        /// <summary>
        /// For example a result with ContactResourceId 15 and ParentResourceId 3 appears in
        /// SearchResults of Resource 15 and SearchResults1 of Resource 3.
        /// </summary>
        private bool FilterSearchResults1(SearchResult entity) {
            return (entity.ParentResourceId == this.ID);
        }
    }
}
