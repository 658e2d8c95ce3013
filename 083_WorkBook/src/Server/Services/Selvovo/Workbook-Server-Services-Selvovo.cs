/*
 * Defines two client-side entity types that mirror server records in the
 * WorkBook.Server.Services.Selvovo data contract, for use with the RIA Services client framework.
 * Each public property wraps a private field, and nearly every setter follows the same sequence:
 * skip equal values, announce the change, validate the value against its attributes, store it,
 * then report the change. The base Entity class uses those notifications for change tracking, so
 * edits are recorded before the field moves. Each class reports its database-generated integer key
 * through GetIdentity and builds a display text in ToString.
 */
namespace WorkBook.Server.Services.Selvovo {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ArpAccGrp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class ArpAccGrp : Entity {
        /// <summary>
        /// Backing fields hold the entity's state and are changed only through the property
        /// setters, so every edit passes through notification and validation; the string fields
        /// start as null until assigned.
        /// </summary>
        private string _arpAccGrpCd;
        /// <summary>
        /// Holds the primary key; as a plain int it reads 0 on a new instance until a value is
        /// assigned.
        /// </summary>
        private int _arpAccGrpId;
        private int _compId;
        /// <summary>
        /// The nullable account references treat null as a distinct value, so clearing one counts
        /// as a change.
        /// </summary>
        private int? _creditorAccId;
        private int? _debtorAccId;
        private string _extCode;
        private int? _remFeeAccId;
        private string _title;
        private int? _tmpId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpAccGrp"/> class.
        /// </summary>
        public ArpAccGrp() {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccGrpCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpAccGrpCd {
            get {
                return this._arpAccGrpCd;
            }
            set {
                // Returning early on an equal value means a repeated assignment raises no events
                // and does not mark the entity as changed; string comparison here is by value.
                if ((this._arpAccGrpCd != value)) {
                    // The changing notification comes before the field is written, so the base
                    // class can record the entity's state while the old value is still in place.
                    this.RaiseDataMemberChanging("ArpAccGrpCd");
                    // Checks the incoming value against the property's attributes, here Required
                    // and a maximum length of 10 characters.
                    this.ValidateProperty("ArpAccGrpCd", value);
                    this._arpAccGrpCd = value;
                    // The changed notification comes only after the field holds the new value, so
                    // listeners read the updated value.
                    this.RaiseDataMemberChanged("ArpAccGrpCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccGrpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpAccGrpId {
            get {
                return this._arpAccGrpId;
            }
            set {
                // The key setter follows a shorter path: it does not raise the data-member
                // changing and changed notifications, so assigning the identity is not recorded
                // the way ordinary edits are.
                if ((this._arpAccGrpId != value)) {
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    // Only a plain property-changed notification is raised, which updates bindings
                    // without going through data-member change tracking.
                    this.RaisePropertyChanged("ArpAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId is a non-nullable int, so it cannot be cleared and defaults to 0 until
                // assigned.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditorAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CreditorAccId {
            get {
                return this._creditorAccId;
            }
            set {
                // Lifted comparison on int?: null versus 5 counts as unequal, while null versus
                // null counts as equal and skips the update.
                if ((this._creditorAccId != value)) {
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DebtorAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DebtorAccId {
            get {
                return this._debtorAccId;
            }
            set {
                if ((this._debtorAccId != value)) {
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExtCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ExtCode {
            get {
                return this._extCode;
            }
            set {
                // ExtCode has no Required attribute, so null passes validation; only the
                // 50-character limit applies.
                if ((this._extCode != value)) {
                    this.RaiseDataMemberChanging("ExtCode");
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RemFeeAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RemFeeAccId {
            get {
                return this._remFeeAccId;
            }
            set {
                if ((this._remFeeAccId != value)) {
                    this.RaiseDataMemberChanging("RemFeeAccId");
                    this.ValidateProperty("RemFeeAccId", value);
                    this._remFeeAccId = value;
                    this.RaiseDataMemberChanged("RemFeeAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Title is Required and limited to 255 characters, and ToString returns it, so its
                // value is what this entity displays.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Same pattern as the other nullable references; setting the same value, including
                // null over null, is skipped.
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Returns the key field as the entity's identity, so instances are identified by
        /// ArpAccGrpId; a new instance reports 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._arpAccGrpId;
        }
        
        /// <summary>
        /// Returns Title unchanged, so an entity whose Title has not been set displays as null.
        /// </summary>
        public override string ToString() {
            return (this.Title);
        }
    }
    
    /// <summary>
    /// The 'ArpVat' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class ArpVat : Entity {
        /// <summary>
        /// Backing fields for the second entity; the two bool flags start as false on a new
        /// instance.
        /// </summary>
        private string _arpVatCd;
        private int _arpVatId;
        private string _arpVatName;
        private int _compId;
        private bool _useOnDebtor;
        private bool _useOnVendInvVatLine;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpVat"/> class.
        /// </summary>
        public ArpVat() {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpVatCd {
            get {
                return this._arpVatCd;
            }
            set {
                // Same skip-notify-validate-store sequence as the other class; ArpVatCd is
                // Required with at most 10 characters.
                if ((this._arpVatCd != value)) {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                // As with the other key, there is no data-member changing or changed notification
                // here, only validation and a plain property-changed event.
                if ((this._arpVatId != value)) {
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpVatName {
            get {
                return this._arpVatName;
            }
            set {
                // ArpVatName is Required with at most 255 characters and forms the first part of
                // the text ToString builds.
                if ((this._arpVatName != value)) {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnDebtor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UseOnDebtor {
            get {
                return this._useOnDebtor;
            }
            set {
                // Bool flags compare by value, so only a real flip from false to true or back
                // raises notifications.
                if ((this._useOnDebtor != value)) {
                    this.RaiseDataMemberChanging("UseOnDebtor");
                    this.ValidateProperty("UseOnDebtor", value);
                    this._useOnDebtor = value;
                    this.RaiseDataMemberChanged("UseOnDebtor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnVendInvVatLine' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UseOnVendInvVatLine {
            get {
                return this._useOnVendInvVatLine;
            }
            set {
                // Same handling as UseOnDebtor; the two flags are independent, and both may be
                // true at once.
                if ((this._useOnVendInvVatLine != value)) {
                    this.RaiseDataMemberChanging("UseOnVendInvVatLine");
                    this.ValidateProperty("UseOnVendInvVatLine", value);
                    this._useOnVendInvVatLine = value;
                    this.RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }

        /// <summary>
        /// Identity is the ArpVatId key field, mirroring the other class.
        /// </summary>
        public override object GetIdentity() {
            return this._arpVatId;
        }
        
        /// <summary>
        /// Builds the text as name, space, then code in parentheses: name "Standard" with code "S1"
        /// gives "Standard (S1)"; a null string concatenates as empty, so a null name with code
        /// "S1" gives " (S1)".
        /// </summary>
        public override string ToString() {
            return (this.ArpVatName + (" (" 
                        + (this.ArpVatCd + ")")));
        }
    }
}
