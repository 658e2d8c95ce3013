/*
 * Client-side entity types for WCF RIA Services that carry approval-rule rows and resource rows
 * between the domain service and the client, using DataContract serialization. Every data member's
 * setter follows the same sequence: skip if unchanged, announce the change, validate against the
 * data annotations, store, then announce completion. This lets the Entity base class track edits
 * and original values. Key properties skip the data-member events and raise plain property-changed
 * notifications instead. GetIdentity returns the key values so an entity set recognises the same
 * record across loads, and the ToString overrides give display text.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Every data member here has ConcurrencyCheck and RoundtripOriginal. On update each original
    /// value travels back with the change set and takes part in the optimistic concurrency
    /// comparison, so a change to any column by someone else can make the submit conflict.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Comp" +
        "anySettings.GeneralApprove")]
    public sealed class GeneralApprovalResult : Entity
    {
        
        private bool _amountIsAllowed;
        
        private int? _dimensionRoleId;
        
        private bool _enableDimensionRole;
        
        private string _enumDescr;
        
        private bool _isActive;
        
        private string _isoCode;
        
        private int? _limitToCustomerId;
        
        private int? _limitToInvoiceType;
        
        private int? _limitToJobid;
        
        private int? _limitToTaskPriority;
        
        private int? _priority;
        
        /// <summary>
        /// Holds the first half of the composite key returned by GetIdentity; it is only meaningful
        /// together with _roleId.
        /// </summary>
        private int _recordId;
        
        private int? _resourceId;
        
        private bool _resourceIsRequired;
        
        private int _roleId;
        
        /// <summary>
        /// Nullable decimal, so "no amount" (null) is kept distinct from an amount of zero.
        /// </summary>
        private decimal? _triggerAmount;
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AmountIsAllowed
        {
            get
            {
                return this._amountIsAllowed;
            }
            set
            {
                // When the value is unchanged, no events fire and no validation runs. Assigning
                // the current value therefore does not mark the entity as modified.
                if ((this._amountIsAllowed != value))
                {
                    // Called before the field is overwritten, so the base class still sees the old
                    // value and can keep it as the original for the round trip and concurrency
                    // check. Moving this after the assignment would lose that old value.
                    this.RaiseDataMemberChanging("AmountIsAllowed");
                    // Checks the incoming value against the property's annotations before it is
                    // stored. Bool properties like this one carry none of their own, so it is
                    // mostly a hook here.
                    this.ValidateProperty("AmountIsAllowed", value);
                    this._amountIsAllowed = value;
                    // Signals that the new value is stored. The base class then raises
                    // property-changed notifications for bindings and treats the entity as having
                    // pending changes.
                    this.RaiseDataMemberChanged("AmountIsAllowed");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? DimensionRoleId
        {
            get
            {
                return this._dimensionRoleId;
            }
            set
            {
                // Lifted nullable comparison: null against 5 counts as a change, while null
                // against null does not. So clearing an already empty DimensionRoleId is a no-op.
                if ((this._dimensionRoleId != value))
                {
                    this.RaiseDataMemberChanging("DimensionRoleId");
                    this.ValidateProperty("DimensionRoleId", value);
                    this._dimensionRoleId = value;
                    this.RaiseDataMemberChanged("DimensionRoleId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool EnableDimensionRole
        {
            get
            {
                return this._enableDimensionRole;
            }
            set
            {
                if ((this._enableDimensionRole != value))
                {
                    this.RaiseDataMemberChanging("EnableDimensionRole");
                    this.ValidateProperty("EnableDimensionRole", value);
                    this._enableDimensionRole = value;
                    this.RaiseDataMemberChanged("EnableDimensionRole");
                }
            }
        }
        
        /// <summary>
        /// Required is the only annotation in this type beyond key and concurrency markers.
        /// ValidateProperty in the setter checks it, so a null description fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // String != compares by value, not by reference. Assigning an equal string from
                // another instance raises no events.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? LimitToCustomerId
        {
            get
            {
                return this._limitToCustomerId;
            }
            set
            {
                // The LimitTo properties are all nullable ints. Each follows the same null-aware
                // comparison, so null and zero count as different values.
                if ((this._limitToCustomerId != value))
                {
                    this.RaiseDataMemberChanging("LimitToCustomerId");
                    this.ValidateProperty("LimitToCustomerId", value);
                    this._limitToCustomerId = value;
                    this.RaiseDataMemberChanged("LimitToCustomerId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? LimitToInvoiceType
        {
            get
            {
                return this._limitToInvoiceType;
            }
            set
            {
                if ((this._limitToInvoiceType != value))
                {
                    this.RaiseDataMemberChanging("LimitToInvoiceType");
                    this.ValidateProperty("LimitToInvoiceType", value);
                    this._limitToInvoiceType = value;
                    this.RaiseDataMemberChanged("LimitToInvoiceType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? LimitToJobid
        {
            get
            {
                return this._limitToJobid;
            }
            set
            {
                if ((this._limitToJobid != value))
                {
                    this.RaiseDataMemberChanging("LimitToJobid");
                    this.ValidateProperty("LimitToJobid", value);
                    this._limitToJobid = value;
                    this.RaiseDataMemberChanged("LimitToJobid");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? LimitToTaskPriority
        {
            get
            {
                return this._limitToTaskPriority;
            }
            set
            {
                if ((this._limitToTaskPriority != value))
                {
                    this.RaiseDataMemberChanging("LimitToTaskPriority");
                    this.ValidateProperty("LimitToTaskPriority", value);
                    this._limitToTaskPriority = value;
                    this.RaiseDataMemberChanged("LimitToTaskPriority");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Key together with Editable(false, AllowInitialValue=true): the value may be set while
        /// the entity is new, but after that it is not meant to be edited. The setter raises only
        /// RaisePropertyChanged, so assigning it is not recorded as a data-member change.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Plain property-changed notification, with no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged, unlike the non-key setters.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool ResourceIsRequired
        {
            get
            {
                return this._resourceIsRequired;
            }
            set
            {
                if ((this._resourceIsRequired != value))
                {
                    this.RaiseDataMemberChanging("ResourceIsRequired");
                    this.ValidateProperty("ResourceIsRequired", value);
                    this._resourceIsRequired = value;
                    this.RaiseDataMemberChanged("ResourceIsRequired");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key; same edit rules and notification pattern as RecordId.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int RoleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                if ((this._roleId != value))
                {
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaisePropertyChanged("RoleId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal? TriggerAmount
        {
            get
            {
                return this._triggerAmount;
            }
            set
            {
                // Decimal equality ignores scale. Changing 1.0 to 1.00 compares equal, so nothing
                // is raised and the stored value keeps its old scale.
                if ((this._triggerAmount != value))
                {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
        
        /// <summary>
        /// Builds a two-part key from the backing fields rather than the properties. For example,
        /// RecordId 7 with RoleId 3 is a different identity from RecordId 7 with RoleId 4, while
        /// two instances both holding 7 and 3 are treated as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._recordId, this._roleId);
        }
    }
    
    /// <summary>
    /// Resource row whose members carry RoundtripOriginal but, unlike GeneralApprovalResult, no
    /// ConcurrencyCheck. Original values are sent back on update without being marked as
    /// concurrency tokens.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Comp" +
        "anySettings.GeneralApprove")]
    public sealed class Ress : Entity
    {
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private int? _userAcountType;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// The key is marked DatabaseGenerated(Identity), so on insert the database supplies it.
        /// Editable(false, AllowInitialValue=true) allows only the initial assignment, such as when
        /// the entity is materialised from the server.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Validated on every real change. A null value fails Required, and a value longer than 255
        /// characters fails StringLength.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [RequiredAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Short rather than int, so values must fit the range -32768 to 32767.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Single-part identity: the boxed RessID value alone identifies the entity within its set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
        
        /// <summary>
        /// Falls back to an empty string when RessNavn is null, so callers that display the result
        /// never receive null from this override.
        /// </summary>
        public override string ToString()
        {
            return this.RessNavn ?? "";
        }
    }
    
    /// <summary>
    /// Same data members as Ress plus ResInitials, with the same attributes on the shared ones. It
    /// is a separate entity type, so its instances are tracked apart from Ress instances even when
    /// RessID matches.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Comp" +
        "anySettings.GeneralApprove")]
    public sealed class RessWithInitials : Entity
    {
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private int? _userAcountType;
        
        /// <summary>
        /// Limited to 50 characters and not Required, so null is a valid value. ToString relies on
        /// that to choose its format.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Same key pattern as Ress.RessID: only property-changed is raised, and the value
                // is not recorded as a data-member edit.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [RequiredAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Identity is RessID alone, so two RessWithInitials rows with the same RessID collapse to
        /// one entity in a set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
        
        public override string ToString()
        {
            // Checks only for null initials. RessNavn "Alpha" with ResInitials "AL" gives "Alpha
            // (@AL)", and with null initials gives "Alpha". An empty ResInitials still takes the
            // second branch and gives "Alpha (@)". Unlike Ress.ToString, the result can be null
            // when RessNavn is null and ResInitials is null.
            return this.ResInitials == null ? RessNavn : RessNavn + " (@" + ResInitials + ")";
        }
    }
}
