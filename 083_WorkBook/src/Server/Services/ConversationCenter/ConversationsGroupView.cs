/*
 * ConversationsGroupView is a client-side entity for one conversation group row, with a group id
 * key, a required name, a type, an active flag and optional creator, owner, reference and
 * creation-date values. Every property setter returns early when the new value equals the stored
 * one, so repeated assignments raise no events. A real change runs validation against the
 * property's attributes before the field is written. The key property and the ordinary data
 * members raise different change notifications, which the base Entity uses to track edits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using WorkBook.Server.Services.ConversationCenter;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.ConversationCenter {
    /// <summary>
    /// The data contract namespace fixes the XML namespace used when instances are serialized, so
    /// renaming the CLR namespace alone leaves the wire format unchanged.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsGroupView : Entity {
        /// <summary>
        /// Backing fields are meant to be written only through the property setters, because a
        /// direct write would skip validation and change notification.
        /// </summary>
        private DateTime? _createDate;
        private int? _createResourceId;
        private int _groupId;
        private string _groupName;
        private int? _groupRefId;
        private int _groupType;
        private bool _isActive;
        private int? _ownerResourceId;

        public ConversationsGroupView() {
        }

        /// <summary>
        /// GroupId is the entity key. Editable(false, AllowInitialValue=true) lets validation
        /// accept a first assignment but not a later edit. Its setter raises only PropertyChanged
        /// and never RaiseDataMemberChanging, unlike the other members.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int GroupId {
            get {
                return this._groupId;
            }
            set {
                // Example: assigning 7 when _groupId is already 7 does nothing; assigning 8
                // validates, stores 8 and raises the change once.
                if ((this._groupId != value)) {
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaisePropertyChanged("GroupId");
                }
            }
        }

        /// <summary>
        /// Each non-key data member is sent back with its original value and used in the
        /// concurrency check, so a conflicting server-side change to any of them can fail an
        /// update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public DateTime? CreateDate {
            get {
                return this._createDate;
            }
            set {
                // The order matters: Changing is raised before validation and the write, so the
                // base Entity can record the original state before the field changes, and Changed
                // is raised only after the new value is stored.
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }

        /// <summary>
        /// Required rejects null and empty names, and StringLength caps the name at 1000
        /// characters; both checks run in ValidateProperty inside the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginalAttribute()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string GroupName {
            get {
                return this._groupName;
            }
            set {
                if ((this._groupName != value)) {
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? GroupRefId {
            get {
                return this._groupRefId;
            }
            set {
                if ((this._groupRefId != value)) {
                    this.RaiseDataMemberChanging("GroupRefId");
                    this.ValidateProperty("GroupRefId", value);
                    this._groupRefId = value;
                    this.RaiseDataMemberChanged("GroupRefId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int GroupType {
            get {
                return this._groupType;
            }
            set {
                if ((this._groupType != value)) {
                    this.RaiseDataMemberChanging("GroupType");
                    this.ValidateProperty("GroupType", value);
                    this._groupType = value;
                    this.RaiseDataMemberChanged("GroupType");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? OwnerResourceId {
            get {
                return this._ownerResourceId;
            }
            set {
                if ((this._ownerResourceId != value)) {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this Entity instance.</returns>
        public override object GetIdentity() {
            // The int key is boxed, so two instances with the same GroupId have equal identities.
            return this._groupId;
        }

        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        public override string ToString() {
            // A null GroupName gives an empty string instead of null, so display code never
            // receives null.
            return this.GroupName ?? string.Empty;
        }
    }
}
