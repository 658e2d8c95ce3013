/*
 * Holds one ticket role row on the client as a RIA Services entity keyed by a nullable long Id,
 * with a role number, role description, resource id and name, optional task and conversation ids,
 * and a link key. Each setter skips unchanged values, calls the partial Changing hook, notifies
 * the Entity base, validates, stores the field, notifies again and calls the partial Changed hook.
 * Three string properties carry length limits that ValidateProperty checks before a value is
 * stored, and every property is marked for concurrency checking and original-value roundtrip.
 * GetIdentity hands over the Id, which can be null.
 */
namespace WorkBook.Server.Services.Ticket {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TicketRoleView' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed partial class TicketRoleView : Entity {
        
        /// <summary>
        /// The id fields are nullable, so an unset id stays null rather than 0, and setting 0
        /// afterwards counts as a change.
        /// </summary>
        private System.Nullable<int> _conversationId;
        
        /// <summary>
        /// The key itself is nullable; GetIdentity shows what that yields while it has no value.
        /// </summary>
        private System.Nullable<long> _id;
        
        private string _linkKey;
        
        private System.Nullable<int> _resourceId;
        
        private string _resourceName;
        
        private string _roleDescr;
        
        private System.Nullable<int> _taskId;
        
        private int _ticketRole;
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks see the incoming value before the field changes and Changed hooks run
        /// after it is stored; without an implementing declaration their calls are removed.
        /// </summary>
        partial void OnConversationIdChanging(System.Nullable<int> value);
        partial void OnConversationIdChanged();
        partial void OnIdChanging(System.Nullable<long> value);
        partial void OnIdChanged();
        partial void OnLinkKeyChanging(string value);
        partial void OnLinkKeyChanged();
        partial void OnResourceIdChanging(System.Nullable<int> value);
        partial void OnResourceIdChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        partial void OnRoleDescrChanging(string value);
        partial void OnRoleDescrChanged();
        partial void OnTaskIdChanging(System.Nullable<int> value);
        partial void OnTaskIdChanged();
        partial void OnTicketRoleChanging(int value);
        partial void OnTicketRoleChanged();
        #endregion
        
        /// <summary>
        /// Only OnCreated runs; every field starts null except TicketRole, which starts at 0.
        /// </summary>
        public TicketRoleView() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ConversationId {
            get {
                return this._conversationId;
            }
            set {
                if ((this._conversationId != value)) {
                    this.OnConversationIdChanging(value);
                    this.RaiseDataMemberChanging("ConversationId");
                    this.ValidateProperty("ConversationId", value);
                    this._conversationId = value;
                    this.RaiseDataMemberChanged("ConversationId");
                    this.OnConversationIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Id is the key, marked editable only for its initial value; like every property here it
        /// also carries ConcurrencyCheck and RoundtripOriginal.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<long> Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIdChanging(value);
                    // The key setter validates and raises only a plain property-changed
                    // notification, without the data-member changing and changed pair used by the
                    // other setters.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(128) fails validation for a 129-character LinkKey but lets null through,
        /// since a null string has no length to check.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string LinkKey {
            get {
                return this._linkKey;
            }
            set {
                if ((this._linkKey != value)) {
                    this.OnLinkKeyChanging(value);
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                    this.OnLinkKeyChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A 308-character name is accepted, while a 309-character one fails ValidateProperty's
        /// check.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(308)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// RoleDescr allows up to 1000 characters, the longest limit of the three string
        /// properties.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RoleDescr {
            get {
                return this._roleDescr;
            }
            set {
                if ((this._roleDescr != value)) {
                    this.OnRoleDescrChanging(value);
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                    this.OnRoleDescrChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// TicketRole is the only non-nullable value here, so it cannot be cleared and holds 0
        /// until set.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TicketRole {
            get {
                return this._ticketRole;
            }
            set {
                if ((this._ticketRole != value)) {
                    // The Changing hook and the changing notification both run while the field
                    // still holds the old value, so code reading TicketRole at that point sees the
                    // previous role.
                    this.OnTicketRoleChanging(value);
                    this.RaiseDataMemberChanging("TicketRole");
                    this.ValidateProperty("TicketRole", value);
                    this._ticketRole = value;
                    this.RaiseDataMemberChanged("TicketRole");
                    this.OnTicketRoleChanged();
                }
            }
        }
        
        /// <summary>
        /// Boxing a Nullable&lt;long&gt; with no value yields a null reference, so an instance
        /// whose Id is unset reports a null identity; with Id 42 it reports the boxed long 42.
        /// </summary>
        public override Object GetIdentity() {
            return this._id;
        }
    }
}
