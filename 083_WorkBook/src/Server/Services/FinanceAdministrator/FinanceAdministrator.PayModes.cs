/*
 * Client-side entity classes for a finance administration service: employee edit permissions,
 * finance accounts, general-ledger resources, languages, credit and debit payment modes, and
 * payment-mode list entries. Every class derives from the RIA Services client Entity. Each data
 * property setter follows the same order: an equality guard, the change-tracking "changing"
 * signal, validation against the property's attributes, the field write, then the "changed"
 * signal. Key properties skip the changing/changed pair and raise a plain property notification.
 * Five of the classes expose a lazily built EntityCollection<ArpAccount>, which matches accounts
 * by foreign key and sets or clears the account's back-reference. GetIdentity supplies each
 * entity's key for identity tracking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Employee<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Emp : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Emp()
        {
        }
        
        /// <summary>
        /// Backing field for AllowCreditorEdit. It stays false until the entity is deserialized or
        /// the setter runs, because bool fields default to false.
        /// </summary>
        private bool _allowCreditorEdit;
        
        /// <summary>
        /// DataMember puts the value on the wire. RoundtripOriginal sends the pre-edit value back
        /// with updates. ConcurrencyCheck makes the value part of the optimistic-concurrency
        /// comparison, so a stored value that changed in the meantime makes the update conflict.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowCreditorEdit
        {
            get
            {
                return this._allowCreditorEdit;
            }
            set
            {
                // The guard makes assigning the current value a no-op: nothing is signalled,
                // validated or marked modified. Rebinding an unchanged value therefore never
                // dirties the entity.
                if ((this._allowCreditorEdit != value))
                {
                    // This must run before the field is overwritten, because the entity captures
                    // its pre-edit state here. If it ran after the assignment, the original value
                    // sent back for the concurrency check would already be the new one.
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    // Validation runs against the attributes declared on this property before the
                    // value is stored. A bool property declares no validation attributes, so only
                    // the entity-level checks apply here.
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    // Raised only after the field holds the new value, so bindings and change
                    // listeners reading the property see the updated state.
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                }
            }
        }
        
        /// <summary>
        /// Backing field for AllowDebtorEdit. It follows the same default-false and guarded-setter
        /// pattern as the creditor flag.
        /// </summary>
        private bool _allowDebtorEdit;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowDebtorEdit
        {
            get
            {
                return this._allowDebtorEdit;
            }
            set
            {
                // As in the other flags, an unchanged value skips the whole change sequence below.
                if ((this._allowDebtorEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowDebtorEdit");
                    this.ValidateProperty("AllowDebtorEdit", value);
                    this._allowDebtorEdit = value;
                    this.RaiseDataMemberChanged("AllowDebtorEdit");
                }
            }
        }
        
        /// <summary>
        /// Backing field for AllowFinAccEdit, a third independent permission flag. Nothing in this
        /// class links the flags to each other.
        /// </summary>
        private bool _allowFinAccEdit;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowFinAccEdit
        {
            get
            {
                return this._allowFinAccEdit;
            }
            set
            {
                if ((this._allowFinAccEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowFinAccEdit");
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaiseDataMemberChanged("AllowFinAccEdit");
                }
            }
        }
        
        /// <summary>
        /// Backing field for AllowVATEdit. Like the other three flags, it takes part in the
        /// concurrency check.
        /// </summary>
        private bool _allowVATEdit;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowVATEdit
        {
            get
            {
                return this._allowVATEdit;
            }
            set
            {
                if ((this._allowVATEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowVATEdit");
                    this.ValidateProperty("AllowVATEdit", value);
                    this._allowVATEdit = value;
                    this.RaiseDataMemberChanged("AllowVATEdit");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the employee key. It is 0 until set; that is also the value
        /// GetIdentity reports for a fresh instance.
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// Key marks EmpId as the entity key. Editable(false, AllowInitialValue=true) declares that
        /// the value may be given once but not edited afterwards. RoundtripOriginal keeps the
        /// original key available when the entity is modified.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Key setters call ValidateProperty and then RaisePropertyChanged, without the
                // RaiseDataMemberChanging/Changed pair the other members use. Setting a key
                // therefore only notifies listeners and is not recorded as a tracked member edit.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The identity is the raw EmpId, so two Emp instances with the same EmpId, for example 42,
        /// are treated as the same entity when tracked in one set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }

    
    /// <summary>
    /// Finance account<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinAcc : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinAcc()
        {
        }
        
        /// <summary>
        /// Backing field for the account description. It is null until loaded or set, which the
        /// Required rule on the property rejects.
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength(200) caps the text. A
        /// 201-character description fails validation, while a 200-character one passes.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // String != compares contents, so assigning an equal string instance is a no-op.
                // Going from null to "" counts as a change and runs validation, where Required
                // rejects the empty string.
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the account key AccId. It is also the value the ArpAccounts filter
        /// compares against CrOffAccId.
        /// </summary>
        private int _accId;
        
        /// <summary>
        /// Same key pattern as EmpId: settable initially, marked non-editable afterwards, with the
        /// original kept for round trips. Changing AccId also changes which accounts
        /// FilterArpAccounts matches.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the account number string. Required and limited to 50 characters by
        /// the attributes below.
        /// </summary>
        private string _accNo;
        
        /// <summary>
        /// AccNo must be non-empty and at most 50 characters. Unlike ExtAccNo, it cannot be left
        /// null.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Backing field for AccType. No range or enumeration attribute is declared, so any int
        /// passes the attribute validation.
        /// </summary>
        private int _accType;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the AllowVendInv flag, default false. It is tracked and
        /// concurrency-checked like the other data members.
        /// </summary>
        private bool _allowVendInv;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowVendInv
        {
            get
            {
                return this._allowVendInv;
            }
            set
            {
                if ((this._allowVendInv != value))
                {
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                }
            }
        }
        
        /// <summary>
        /// Null until ArpAccounts is first read, so an entity whose collection is never read never
        /// builds one.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// The association pairs this entity's AccId with the account's CrOffAccId.
        /// FilterArpAccounts applies the same key pair when picking members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FinAcc_ArpAccount", "AccId", "CrOffAccId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                // Lazy creation means the filter and callbacks are bound once, on first access.
                // Later reads return the same collection instance.
                if ((this._arpAccounts == null))
                {
                    // EntityCollection takes the owning entity and the property name, then three
                    // delegates. The filter decides which ArpAccount entities belong; the attach
                    // and detach callbacks maintain the account's back-reference when items are
                    // added or removed.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Backing field for CompId. It is a plain int with no association in this class, so
        /// nothing here links it to another entity.
        /// </summary>
        private int _compId;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Backing field for ExtAccNo, which may stay null because no Required attribute is
        /// declared.
        /// </summary>
        private string _extAccNo;
        
        /// <summary>
        /// Only a length limit applies: null or empty passes, and 21 or more characters fails.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ExtAccNo
        {
            get
            {
                return this._extAccNo;
            }
            set
            {
                if ((this._extAccNo != value))
                {
                    this.RaiseDataMemberChanging("ExtAccNo");
                    this.ValidateProperty("ExtAccNo", value);
                    this._extAccNo = value;
                    this.RaiseDataMemberChanged("ExtAccNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable backing field for RespEmpId, so "no responsible employee" is represented as
        /// null rather than 0.
        /// </summary>
        private Nullable<int> _respEmpId;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                // Nullable != is lifted. Null to null is no change, null to 5 is a change, and 5
                // to 5 is no change, so only real transitions run the change sequence.
                if ((this._respEmpId != value))
                {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Called when an account is added to this collection. Pointing the account's FinAcc at
        /// this entity keeps both sides of the association consistent.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.FinAcc = this;
        }
        
        /// <summary>
        /// Called when an account is removed from this collection. It clears the back-reference so
        /// the account no longer points at this FinAcc.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.FinAcc = null;
        }
        
        /// <summary>
        /// The filter decides membership by key, not by the back-reference. An account with
        /// CrOffAccId 12 appears under the FinAcc whose AccId is 12.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // The cast makes this a lifted comparison. A null CrOffAccId never equals an int
            // AccId, so such an account belongs to no FinAcc collection.
            return ((Nullable<int>)entity.CrOffAccId == AccId);
        }
        
        /// <summary>
        /// Identity is AccId alone; CompId is not part of it. Two FinAcc rows with the same AccId
        /// but different CompId would share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._accId;
        }
    }

    
    /// <summary>
    /// Resource GL<br/>
    /// Resource for General ledger<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class GeneralLedgerResource : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GeneralLedgerResource()
        {
        }
        
        /// <summary>
        /// Backing field for the resource key RessID. Unlike the other classes, none of this
        /// class's members carry ConcurrencyCheck.
        /// </summary>
        private int _ressID;
        
        /// <summary>
        /// Key, initially settable, with the original kept for round trips. Without
        /// ConcurrencyCheck, RessID is not part of an optimistic-concurrency comparison.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        private string _ressNavn;
        
        /// <summary>
        /// RessNavn must be non-empty and at most 255 characters. It is round-tripped but not
        /// concurrency-checked, so a concurrent change to it does not cause a conflict on this
        /// field.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // Same guarded sequence as the other data members. Assigning an equal name changes
                // nothing.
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
        /// Identity is RessID, so resources are deduplicated by that number alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
    
    
    /// <summary>
    /// Language<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Lang : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Lang()
        {
        }
        
        /// <summary>
        /// Null until ArpAccounts is first read on a Lang instance. It is built on demand like the
        /// other account collections.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// This association uses LCID on both sides: an account belongs to the language whose LCID
        /// equals its own LCID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Lang_ArpAccount", "LCID", "LCID")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Binds this Lang's filter and back-reference callbacks to the collection on
                    // first access.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Backing field for the ExtUse flag, default false. It is concurrency-checked like the
        /// other Lang members.
        /// </summary>
        private bool _extUse;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ExtUse
        {
            get
            {
                return this._extUse;
            }
            set
            {
                if ((this._extUse != value))
                {
                    this.RaiseDataMemberChanging("ExtUse");
                    this.ValidateProperty("ExtUse", value);
                    this._extUse = value;
                    this.RaiseDataMemberChanged("ExtUse");
                }
            }
        }
        
        private string _langName;
        
        /// <summary>
        /// LangName is required, must be non-empty, and is capped at 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                if ((this._langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        /// <summary>
        /// Backing field for LCID. It serves both as the entity key and as the value accounts are
        /// matched against.
        /// </summary>
        private int _lcid;
        
        /// <summary>
        /// LCID is the key and is settable initially. Changing it on a loaded Lang would also
        /// change which accounts FilterArpAccounts matches.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Sets the account's Lang back-reference to this entity when the account joins the
        /// collection.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.Lang = this;
        }
        
        /// <summary>
        /// Clears the account's Lang reference when it leaves this collection.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.Lang = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // The lifted comparison excludes accounts whose LCID is null. An account with LCID
            // 1033 matches the Lang whose LCID is 1033.
            return ((Nullable<int>)entity.LCID == LCID);
        }
        
        /// <summary>
        /// Identity is the LCID value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._lcid;
        }
    }
    
    
    /// <summary>
    /// Crediting payment mode<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class PayModeCr : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PayModeCr()
        {
        }
        
        /// <summary>
        /// Lazily created collection of accounts whose credit payment mode is this entity.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// The association pairs this entity's PayModeId with the account's CrPayModeId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCr_ArpAccount", "PayModeId", "CrPayModeId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Binds the PayModeCr filter and callbacks on first read of ArpAccounts.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// BuildNo is nullable, so absent and 0 are distinct states. The lifted != in the setter
        /// treats null to null as unchanged.
        /// </summary>
        private Nullable<int> _buildNo;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                if ((this._buildNo != value))
                {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        /// <summary>
        /// Optional file-name setting: no Required attribute, so null passes, and lengths over 255
        /// fail.
        /// </summary>
        private string _defaultDefinitionFileName;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DefaultDefinitionFileName
        {
            get
            {
                return this._defaultDefinitionFileName;
            }
            set
            {
                if ((this._defaultDefinitionFileName != value))
                {
                    this.RaiseDataMemberChanging("DefaultDefinitionFileName");
                    this.ValidateProperty("DefaultDefinitionFileName", value);
                    this._defaultDefinitionFileName = value;
                    this.RaiseDataMemberChanged("DefaultDefinitionFileName");
                }
            }
        }
        
        /// <summary>
        /// Optional, like the definition file name, with the same 255-character cap.
        /// </summary>
        private string _defaultEntryFileName;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DefaultEntryFileName
        {
            get
            {
                return this._defaultEntryFileName;
            }
            set
            {
                if ((this._defaultEntryFileName != value))
                {
                    this.RaiseDataMemberChanging("DefaultEntryFileName");
                    this.ValidateProperty("DefaultEntryFileName", value);
                    this._defaultEntryFileName = value;
                    this.RaiseDataMemberChanged("DefaultEntryFileName");
                }
            }
        }
        
        private string _defaultFilePath;
        
        /// <summary>
        /// The path allows up to 500 characters, twice the file-name limit. It is optional because
        /// only StringLength applies.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DefaultFilePath
        {
            get
            {
                return this._defaultFilePath;
            }
            set
            {
                if ((this._defaultFilePath != value))
                {
                    this.RaiseDataMemberChanging("DefaultFilePath");
                    this.ValidateProperty("DefaultFilePath", value);
                    this._defaultFilePath = value;
                    this.RaiseDataMemberChanged("DefaultFilePath");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the DefinitionFileCreate flag, default false.
        /// </summary>
        private bool _definitionFileCreate;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DefinitionFileCreate
        {
            get
            {
                return this._definitionFileCreate;
            }
            set
            {
                if ((this._definitionFileCreate != value))
                {
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                }
            }
        }
        
        private string _payFileProcedure;
        
        /// <summary>
        /// Optional text capped at 255 characters. No format is checked here, only length.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PayFileProcedure
        {
            get
            {
                return this._payFileProcedure;
            }
            set
            {
                if ((this._payFileProcedure != value))
                {
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the credit payment-mode key. It is also the value CrPayModeId is
        /// compared against in FilterArpAccounts.
        /// </summary>
        private int _payModeId;
        
        /// <summary>
        /// Key, initially settable, with the original kept. The key setter below notifies via
        /// RaisePropertyChanged only.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        private string _payModeName;
        
        /// <summary>
        /// The display name is required, non-empty, and at most 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PayModeName
        {
            get
            {
                return this._payModeName;
            }
            set
            {
                if ((this._payModeName != value))
                {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        private string _payModeNo;
        
        /// <summary>
        /// PayModeNo is required and capped at 20 characters, so "ABC" passes and a 21-character
        /// code fails.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PayModeNo
        {
            get
            {
                return this._payModeNo;
            }
            set
            {
                if ((this._payModeNo != value))
                {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        
        /// <summary>
        /// Keeps the account's PayModeCr back-reference in step when the account joins this
        /// collection.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.PayModeCr = this;
        }
        
        /// <summary>
        /// Clears the account's PayModeCr reference when it is removed.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.PayModeCr = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // An account with CrPayModeId 4 appears under the PayModeCr whose PayModeId is 4. A
            // null CrPayModeId matches none.
            return ((Nullable<int>)entity.CrPayModeId == PayModeId);
        }
        
        /// <summary>
        /// Identity is PayModeId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._payModeId;
        }
    }

    
    /// <summary>
    /// Debit payment mode<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class PayModeDb : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PayModeDb()
        {
        }
        
        /// <summary>
        /// Lazily created collection of accounts whose debit payment mode is this entity.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// The association uses DbPayModeId on both sides, in contrast to the credit mode, which
        /// maps PayModeId to CrPayModeId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeDb_ArpAccount", "DbPayModeId", "DbPayModeId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Binds the PayModeDb filter and callbacks on first read of ArpAccounts.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Backing field for CompId on the debit mode. Like FinAcc.CompId, it is not part of the
        /// identity.
        /// </summary>
        private int _compId;
        
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the debit-mode key. FilterArpAccounts matches it against the account's
        /// DbPayModeId.
        /// </summary>
        private int _dbPayModeId;
        
        /// <summary>
        /// Key, initially settable, concurrency-checked, and round-tripped. It notifies without
        /// change tracking, as the other keys do.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                if ((this._dbPayModeId != value))
                {
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaisePropertyChanged("DbPayModeId");
                }
            }
        }
        
        private string _dbPayModeName;
        
        /// <summary>
        /// The name is required, non-empty, and at most 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DbPayModeName
        {
            get
            {
                return this._dbPayModeName;
            }
            set
            {
                if ((this._dbPayModeName != value))
                {
                    this.RaiseDataMemberChanging("DbPayModeName");
                    this.ValidateProperty("DbPayModeName", value);
                    this._dbPayModeName = value;
                    this.RaiseDataMemberChanged("DbPayModeName");
                }
            }
        }
        
        private string _dbPayModeNo;
        
        /// <summary>
        /// The number code is required and at most 20 characters, the same limits as
        /// PayModeCr.PayModeNo.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DbPayModeNo
        {
            get
            {
                return this._dbPayModeNo;
            }
            set
            {
                if ((this._dbPayModeNo != value))
                {
                    this.RaiseDataMemberChanging("DbPayModeNo");
                    this.ValidateProperty("DbPayModeNo", value);
                    this._dbPayModeNo = value;
                    this.RaiseDataMemberChanged("DbPayModeNo");
                }
            }
        }
        
        /// <summary>
        /// Sets the account's PayModeDb back-reference when it is added here.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.PayModeDb = this;
        }
        
        /// <summary>
        /// Clears the account's PayModeDb back-reference on removal.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.PayModeDb = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // Accounts with a null DbPayModeId match no PayModeDb, because the lifted comparison
            // yields false.
            return ((Nullable<int>)entity.DbPayModeId == DbPayModeId);
        }
        
        /// <summary>
        /// Identity is DbPayModeId alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._dbPayModeId;
        }
    }
    
    
    // The 'PayModeList' entity type has a composite key. Adding RoundtripOriginalAttribute
    // to all the members of the key so that the original values are looked up when the entities are
    // modified.
    /// <summary>
    /// List data payment mode<br/>
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class PayModeList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PayModeList()
        {
        }
        
        /// <summary>
        /// Lazily created collection of accounts linked through their credit payment method.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// The association uses only PayMethodId, one half of this entity's two-part key, mapped to
        /// the account's CrPayMethodId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeList_ArpAccount", "PayMethodId", "CrPayMethodId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Binds the PayModeList filter and callbacks on first read of ArpAccounts.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        private string _methodDescr;
        
        /// <summary>
        /// The description is required, non-empty, and capped at 256 characters, one more than the
        /// 255 used elsewhere in this file.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(256)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MethodDescr
        {
            get
            {
                return this._methodDescr;
            }
            set
            {
                if ((this._methodDescr != value))
                {
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the first part of the composite key. It is also the value the account
        /// filter compares.
        /// </summary>
        private int _payMethodId;
        
        /// <summary>
        /// PayMethodId is one of two Key members; together with PayModeId it forms the entity key.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the second key part. It is not used by the account filter.
        /// </summary>
        private int _payModeId;
        
        /// <summary>
        /// Second Key member, initially settable and round-tripped, so updates can locate the row
        /// by both original key values.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        private void AttachArpAccounts(ArpAccount entity)
        {
            // Sets the account's PayModeList back-reference when it is added here.
            entity.PayModeList = this;
        }
        
        private void DetachArpAccounts(ArpAccount entity)
        {
            // Clears the account's PayModeList back-reference on removal.
            entity.PayModeList = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // Only PayMethodId is compared. Two PayModeList entities with PayMethodId 3 but
            // PayModeId 1 and 2 both list every account whose CrPayMethodId is 3.
            return ((Nullable<int>)entity.CrPayMethodId == PayMethodId);
        }
        
        /// <summary>
        /// The composite identity is built in key order (PayMethodId, PayModeId). Values 3 and 7
        /// give a key (3, 7) that is distinct from (7, 3), so both parts must match for two
        /// instances to be the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._payMethodId, this._payModeId);
        }
    }
}
