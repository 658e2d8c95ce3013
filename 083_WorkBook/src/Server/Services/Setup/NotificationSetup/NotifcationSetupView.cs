/*
 * Defines a client-side entity that holds one row of notification setup data and tracks edits to
 * it. It derives from the RIA Services Entity base class. Each public property wraps a private
 * field, and every setter does the same steps in order. It skips the work when the value is
 * unchanged, reports the pending change, validates the new value against the property's
 * attributes, stores it, and then reports that the change is done. ReferenceType is the only key
 * and is handled differently: its setter raises a plain property-changed notification, and
 * GetIdentity returns its value as the entity's identity.
 */
namespace WorkBook.Server.Services.Setup.NotificationSetup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Represents the NotifcationSetupView Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.NotificationSetup")]
    public sealed partial class NotifcationSetupView : Entity
    {
        
        /// <summary>
        /// Backing fields are written only through their property setters, which keeps change
        /// tracking and validation in step with the stored value; writing a field directly would
        /// bypass both.
        /// </summary>
        private string _actionDescription;
        
        private Nullable<int> _agentId;
        
        private Nullable<int> _agentSetupId;
        
        private string _agentType;
        
        private Nullable<int> _approvalTypeId;
        
        private Nullable<int> _devStatus;
        
        private Nullable<int> _groupType;
        
        private string _iconFile;
        
        private Nullable<bool> _isActive;
        
        private Nullable<bool> _isRequired;
        
        private string _notificationImportanceText;
        
        private string _notificationTypeText;
        
        private string _referenceName;
        
        /// <summary>
        /// Holds the key value; as a non-nullable int it is 0 until set, so every new instance
        /// starts with the identity 0 returned by GetIdentity.
        /// </summary>
        private int _referenceType;
        
        private Nullable<int> _sysVarId;
        
        private string _triggerMethod;
        
        private string _vaerdi;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        
        /// <summary>
        /// Initializes a new instance of the NotifcationSetupView class.
        /// </summary>
        public NotifcationSetupView()
        {
            // Runs the partial OnCreated hook after construction; if no other part of this partial
            // class implements it, the call is removed and the constructor does nothing.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ActionDescription' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ActionDescription
        {
            get
            {
                return this._actionDescription;
            }
            set
            {
                // Equal values return early, so setting a property to its current value raises no
                // events and runs no validation.
                if ((this._actionDescription != value))
                {
                    // Reported before validation and assignment, so the base class is told about
                    // the coming change while the old value is still in the field.
                    this.RaiseDataMemberChanging("ActionDescription");
                    // Checks the value against the property's validation attributes before the
                    // field is written; if this call throws, the assignment and the changed
                    // notification below never run and the old value stays.
                    this.ValidateProperty("ActionDescription", value);
                    this._actionDescription = value;
                    // Reported only after the field holds the new value, so listeners reading
                    // ActionDescription see the updated text.
                    this.RaiseDataMemberChanged("ActionDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AgentId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> AgentId
        {
            get
            {
                return this._agentId;
            }
            set
            {
                // Uses the lifted comparison for nullable ints: null to null counts as equal and
                // skips the update, while null to 0 counts as a change.
                if ((this._agentId != value))
                {
                    this.RaiseDataMemberChanging("AgentId");
                    this.ValidateProperty("AgentId", value);
                    this._agentId = value;
                    this.RaiseDataMemberChanged("AgentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AgentSetupId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> AgentSetupId
        {
            get
            {
                return this._agentSetupId;
            }
            set
            {
                if ((this._agentSetupId != value))
                {
                    // Change events take the property name as a literal string, so renaming the
                    // property without updating these strings would report changes under a name
                    // that no longer exists.
                    this.RaiseDataMemberChanging("AgentSetupId");
                    this.ValidateProperty("AgentSetupId", value);
                    this._agentSetupId = value;
                    this.RaiseDataMemberChanged("AgentSetupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AgentType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(264)]
        public string AgentType
        {
            get
            {
                return this._agentType;
            }
            set
            {
                // The StringLength(264) limit is enforced here; for example a 264-character value
                // passes, while a 265-character value fails the check and leaves the field
                // unchanged.
                if ((this._agentType != value))
                {
                    this.RaiseDataMemberChanging("AgentType");
                    this.ValidateProperty("AgentType", value);
                    this._agentType = value;
                    this.RaiseDataMemberChanged("AgentType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalTypeId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ApprovalTypeId
        {
            get
            {
                return this._approvalTypeId;
            }
            set
            {
                // Same order as every other tracked setter: changing, validate, assign, changed;
                // swapping validation and assignment would let an invalid value be stored.
                if ((this._approvalTypeId != value))
                {
                    this.RaiseDataMemberChanging("ApprovalTypeId");
                    this.ValidateProperty("ApprovalTypeId", value);
                    this._approvalTypeId = value;
                    this.RaiseDataMemberChanged("ApprovalTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DevStatus' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DevStatus
        {
            get
            {
                return this._devStatus;
            }
            set
            {
                if ((this._devStatus != value))
                {
                    this.RaiseDataMemberChanging("DevStatus");
                    this.ValidateProperty("DevStatus", value);
                    this._devStatus = value;
                    this.RaiseDataMemberChanged("DevStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GroupType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> GroupType
        {
            get
            {
                return this._groupType;
            }
            set
            {
                // A null GroupType is a valid value in its own right, since no Required attribute
                // is present; moving from 3 to null is tracked like any other edit.
                if ((this._groupType != value))
                {
                    this.RaiseDataMemberChanging("GroupType");
                    this.ValidateProperty("GroupType", value);
                    this._groupType = value;
                    this.RaiseDataMemberChanged("GroupType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IconFile' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string IconFile
        {
            get
            {
                return this._iconFile;
            }
            set
            {
                // String comparison here is by value, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._iconFile != value))
                {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<bool> IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Nullable bool has three states; moving from null to false is a change and is
                // tracked, though both may read as "not active" to callers.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsRequired' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<bool> IsRequired
        {
            get
            {
                return this._isRequired;
            }
            set
            {
                if ((this._isRequired != value))
                {
                    this.RaiseDataMemberChanging("IsRequired");
                    this.ValidateProperty("IsRequired", value);
                    this._isRequired = value;
                    this.RaiseDataMemberChanged("IsRequired");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NotificationImportanceText' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string NotificationImportanceText
        {
            get
            {
                return this._notificationImportanceText;
            }
            set
            {
                // NotificationImportanceText and NotificationTypeText share a 1000-character
                // limit, enforced by validation rather than by truncating the value.
                if ((this._notificationImportanceText != value))
                {
                    this.RaiseDataMemberChanging("NotificationImportanceText");
                    this.ValidateProperty("NotificationImportanceText", value);
                    this._notificationImportanceText = value;
                    this.RaiseDataMemberChanged("NotificationImportanceText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NotificationTypeText' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string NotificationTypeText
        {
            get
            {
                return this._notificationTypeText;
            }
            set
            {
                if ((this._notificationTypeText != value))
                {
                    this.RaiseDataMemberChanging("NotificationTypeText");
                    // An empty string passes validation here, since only the length is constrained
                    // for this property.
                    this.ValidateProperty("NotificationTypeText", value);
                    this._notificationTypeText = value;
                    this.RaiseDataMemberChanged("NotificationTypeText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReferenceName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string ReferenceName
        {
            get
            {
                return this._referenceName;
            }
            set
            {
                // ReferenceName is the only property marked Required, so validation rejects null
                // and, by that attribute's default, empty or whitespace-only strings, in addition
                // to anything over 1000 characters.
                if ((this._referenceName != value))
                {
                    this.RaiseDataMemberChanging("ReferenceName");
                    this.ValidateProperty("ReferenceName", value);
                    this._referenceName = value;
                    this.RaiseDataMemberChanged("ReferenceName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReferenceType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ReferenceType
        {
            get
            {
                return this._referenceType;
            }
            set
            {
                // ReferenceType is the key, and its Editable(false, AllowInitialValue=true)
                // attribute permits only an initial assignment; validation enforces that rule.
                if ((this._referenceType != value))
                {
                    // This setter calls no RaiseDataMemberChanging, so setting the key goes
                    // through validation and notification but is not reported as a tracked
                    // data-member edit.
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    // Raises only the plain property-changed notification, so bound views still
                    // refresh when the key is first assigned.
                    this.RaisePropertyChanged("ReferenceType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SysVarId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SysVarId
        {
            get
            {
                return this._sysVarId;
            }
            set
            {
                if ((this._sysVarId != value))
                {
                    this.RaiseDataMemberChanging("SysVarId");
                    this.ValidateProperty("SysVarId", value);
                    this._sysVarId = value;
                    this.RaiseDataMemberChanged("SysVarId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TriggerMethod' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string TriggerMethod
        {
            get
            {
                return this._triggerMethod;
            }
            set
            {
                if ((this._triggerMethod != value))
                {
                    this.RaiseDataMemberChanging("TriggerMethod");
                    // TriggerMethod holds any text up to 255 characters; nothing in this class
                    // checks that it names a real method.
                    this.ValidateProperty("TriggerMethod", value);
                    this._triggerMethod = value;
                    this.RaiseDataMemberChanged("TriggerMethod");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Vaerdi' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string Vaerdi
        {
            get
            {
                return this._vaerdi;
            }
            set
            {
                // Vaerdi follows the same change-tracking path as the other optional strings.
                if ((this._vaerdi != value))
                {
                    this.RaiseDataMemberChanging("Vaerdi");
                    // Values longer than 500 characters fail validation here, before the field
                    // changes.
                    this.ValidateProperty("Vaerdi", value);
                    this._vaerdi = value;
                    this.RaiseDataMemberChanged("Vaerdi");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the NotifcationSetupView instance. This value should be used only as a
        /// key, for example to cache instances in a Dictionary, and not be persisted using any mechanism.
        /// </summary>
        /// <returns>An object containing the key values.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key value, so two instances with the same ReferenceType, for
            // example 7 and 7, report equal identities; this value must stay consistent with the
            // Key attribute on ReferenceType.
            return this._referenceType;
        }
    }
}
