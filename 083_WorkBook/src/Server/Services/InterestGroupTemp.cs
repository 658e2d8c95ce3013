/*
 * A client-side entity for one interest-group row, identified by the pair Id and Parent and
 * exchanged with the server through the data contract namespace above. Each property setter
 * follows the same sequence: compare, validate, store, notify, so an unchanged value causes no
 * validation and no events. Id and Parent are key members that only raise PropertyChanged, while
 * the other members bracket the write with RaiseDataMemberChanging and RaiseDataMemberChanged.
 * GetIdentity combines the two key fields into an EntityKey once Parent is known.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'InterestGroupTemp' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class InterestGroupTemp : Entity {
        
        /// <summary>
        /// First half of the composite key, combined with _parent in GetIdentity.
        /// </summary>
        private int _id;
        
        private Nullable<int> _interestGroupId;
        
        private Nullable<int> _interestId;
        
        private bool _isChecked;
        
        /// <summary>
        /// Second half of the composite key; while it is null the entity reports no identity.
        /// </summary>
        private Nullable<int> _parent;
        
        private string _title;
        
        public InterestGroupTemp() {
        }

        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true), so the value is meant to be set once
        /// when the entity is created and not edited afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Setting the current value again returns here, so no validation runs and no event
                // is raised.
                if ((this._id != value)) {
                    // Validation runs before the field is written, so a value that fails the
                    // attributes leaves the old Id in place.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Unlike the non-key members, only PropertyChanged is raised here, with no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged around the write.
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> InterestGroupId {
            get {
                return this._interestGroupId;
            }
            set {
                // For Nullable<int>, null compared with null is equal, so assigning null twice
                // does nothing the second time.
                if ((this._interestGroupId != value)) {
                    // Changing is raised before validation and the write, and Changed only after
                    // the field holds the new value, so the base class sees both sides of the
                    // change.
                    this.RaiseDataMemberChanging("InterestGroupId");
                    this.ValidateProperty("InterestGroupId", value);
                    this._interestGroupId = value;
                    this.RaiseDataMemberChanged("InterestGroupId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> InterestId {
            get {
                return this._interestId;
            }
            set {
                if ((this._interestId != value)) {
                    this.RaiseDataMemberChanging("InterestId");
                    this.ValidateProperty("InterestId", value);
                    this._interestId = value;
                    this.RaiseDataMemberChanged("InterestId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsChecked {
            get {
                return this._isChecked;
            }
            set {
                if ((this._isChecked != value)) {
                    this.RaiseDataMemberChanging("IsChecked");
                    this.ValidateProperty("IsChecked", value);
                    this._isChecked = value;
                    this.RaiseDataMemberChanged("IsChecked");
                }
            }
        }

        /// <summary>
        /// Nullable second key member; while it is null, GetIdentity returns null even when Id is
        /// set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Parent {
            get {
                return this._parent;
            }
            set {
                if ((this._parent != value)) {
                    this.ValidateProperty("Parent", value);
                    this._parent = value;
                    this.RaisePropertyChanged("Parent");
                }
            }
        }

        /// <summary>
        /// Required makes ValidateProperty reject a null or empty Title, and ConcurrencyCheck with
        /// RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    // A rejected Title, for example null, fails here before _title is overwritten.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets the identity of this entity.
        /// </summary>
        /// <returns>Returns the identity of this entity.  This may return null if
        /// the entity has no known identity.</returns>
        public override object GetIdentity() {
            // Without Parent the key is incomplete, so the entity has no known identity yet.
            if ((this._parent == null)) {
                return null;
            }
            // Example: Id 7 and Parent 3 give a two-part key of (7, 3), and Id 0 with Parent 3
            // still gives a valid key of (0, 3).
            return EntityKey.Create(this._id, this._parent);
        }
    }
}
