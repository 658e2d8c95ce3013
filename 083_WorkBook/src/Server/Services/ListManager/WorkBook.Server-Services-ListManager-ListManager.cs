/*
 * Defines two client-side entity types for list data: Company, keyed by one integer, and
 * EnumValue, keyed by an integer pair. Each non-key setter follows the same order: skip if the
 * value is unchanged, signal the coming change, validate, store, then signal the change.
 * Signalling before the store lets the entity keep original values for the concurrency and
 * round-trip attributes. Key setters skip that signalling and raise only a plain property change.
 * GetIdentity supplies the key an entity set uses to match loaded rows to cached instances.
 */
namespace WorkBook.Server.Services.ListManager {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Data Transfer Object representing a single Company.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ListManager")]
    public sealed class Company : Entity {
        
        /// <summary>
        /// Holds the key value that GetIdentity returns.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Backs Initials, whose length is limited to 50 by the attribute on the property.
        /// </summary>
        private string _initials;
        
        /// <summary>
        /// Backs IsActive and defaults to false until a value is loaded or set.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// Backs Name, which is required and limited to 250 characters.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int Id {
            // Reading the key has no side effects.
            get {
                return this._id;
            }
            set {
                // An assignment that repeats the current value is skipped entirely, so it raises
                // no event and runs no validation.
                if ((this._id != value)) {
                    // Validation comes before the store, so a value the attributes reject is
                    // caught before the field changes. The Editable attribute allows a value only
                    // when the entity is first created.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // The key uses a plain property change rather than the data-member pair, so
                    // setting it does not go through change tracking the way the other fields do.
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Initials' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string Initials {
            get {
                return this._initials;
            }
            set {
                // Reference and value equality on strings both count here, so assigning an equal
                // string raises no events.
                if ((this._initials != value)) {
                    // Signalling before validation and the store lets the entity capture the
                    // original value for the concurrency and round-trip attributes.
                    this.RaiseDataMemberChanging("Initials");
                    this.ValidateProperty("Initials", value);
                    this._initials = value;
                    // The changed signal comes only after the store, so listeners read the new
                    // value.
                    this.RaiseDataMemberChanged("Initials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // For a bool, only a real flip from true to false or back passes this test.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Setting Name to null still passes this test when the current value is not null;
                // the Required attribute is then checked in the validation step that follows.
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'Company' instance.
        /// </summary>
        /// <returns>An object value that uniquely identifies the 'Company' instance.</returns>
        public override object GetIdentity() {
            // The single integer key is boxed and returned, so two Company instances with the same
            // Id are treated as the same entity.
            return this._id;
        }
    }
    
    /// <summary>
    /// Data Transfer Object representing a single EnumValue.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ListManager")]
    public sealed class EnumValue : Entity {
        
        /// <summary>
        /// One half of the composite key; Id alone does not identify an EnumValue.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// The other half of the composite key, paired with Id in GetIdentity.
        /// </summary>
        private int _listId;
        
        /// <summary>
        /// Nullable, so an entry may have no sort position at all.
        /// </summary>
        private int? _sortIndex;
        
        private string _text;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // This follows the same key pattern as Company.Id: the value is validated, then a
                // plain property change is raised.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ListId' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int ListId {
            get {
                return this._listId;
            }
            set {
                // ListId is a key too, so it is set only at creation and raises a plain property
                // change.
                if ((this._listId != value)) {
                    this.ValidateProperty("ListId", value);
                    this._listId = value;
                    this.RaisePropertyChanged("ListId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                // The lifted comparison treats null and null as equal, so assigning null twice in
                // a row raises no events, while changing null to 0 does.
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Text' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(500)]
        public string Text {
            get {
                return this._text;
            }
            set {
                // Text is required and limited to 500 characters; these checks run in the
                // validation step below.
                if ((this._text != value)) {
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'EnumValue' instance.
        /// </summary>
        /// <returns>An <see cref="EntityKey"/> instance that uniquely identifies the 'EnumValue' instance.</returns>
        public override object GetIdentity() {
            // The composite key means Id 3 in list 1 and Id 3 in list 2 are two different
            // entities, so neither overwrites the other when both are loaded.
            return EntityKey.Create(this._id, this._listId);
        }
    }
}
