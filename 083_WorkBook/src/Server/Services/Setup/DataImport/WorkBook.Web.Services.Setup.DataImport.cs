/*
 * Defines two client-side data entities for a data-import setup service. Both derive from the RIA
 * Services Entity base class, which tracks their changes and identities inside a client context.
 * GetImportSetupMappingTargetColumnsResult holds one column name and its description, keyed by the
 * name. ImpAct holds one row of activity data with pricing values, registration flags and error
 * fields, keyed by an integer record id. Every setter follows the same path: skip equal values,
 * notify, validate, store and notify again, with key and read-only members only raising
 * RaisePropertyChanged.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
    /// <summary>
    /// The data-contract namespace must match the one the server serializes this type under, or the
    /// members will not map when deserialized.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class GetImportSetupMappingTargetColumnsResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for ColumnDescr; stays null until a setter or deserialization fills it.
        /// </summary>
        private string _columnDescr;
        
        private string _columnName;
        
        /// <summary>
        /// Fields keep their defaults, so ColumnName and ColumnDescr are both null until set.
        /// </summary>
        public GetImportSetupMappingTargetColumnsResult() {
        }
        
        /// <summary>
        /// ColumnDescr has no key or editability attributes and is the only member of this type
        /// that reports through the data-member change events.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnDescr {
            get {
                return this._columnDescr;
            }
            set {
                // String != compares by value, so assigning the same text again raises no events
                // and leaves the entity's change state untouched; null to null also counts as
                // equal.
                if ((this._columnDescr != value)) {
                    // Changing is raised before validation and the write, so the base entity hears
                    // of the change while the old value is still in the field; Changed follows the
                    // store, and swapping them would report the change after the old value is
                    // gone.
                    this.RaiseDataMemberChanging("ColumnDescr");
                    this.ValidateProperty("ColumnDescr", value);
                    this._columnDescr = value;
                    this.RaiseDataMemberChanged("ColumnDescr");
                }
            }
        }
        
        /// <summary>
        /// ColumnName is the key: Editable(false) with AllowInitialValue lets it be given a value
        /// while the entity is new, and RoundtripOriginal sends its original value back with
        /// updates.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ColumnName {
            get {
                return this._columnName;
            }
            set {
                // Unlike ColumnDescr, this setter raises only RaisePropertyChanged, so assigning
                // the key updates bindings without the data-member change events.
                if ((this._columnName != value)) {
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the column name itself, compared as a string by value; a null
            // ColumnName gives a null identity.
            return this._columnName;
        }
    }
}
namespace WorkBook.Server.Services.Setup.DataImport {
    /// <summary>
    /// Every data member below carries ConcurrencyCheck and RoundtripOriginal, so an update sends
    /// each original value back for the server's concurrency comparison, not just the key.
    /// ColumnDisplayIndex values run 0 through 14, one per property, in an order unlike the
    /// alphabetical declaration order: RecId is 0, ActNum 1 and ErrorMsg 14.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
    public sealed class ImpAct : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The int and decimal fields are nullable so a missing value stays null instead of
        /// becoming 0.
        /// </summary>
        private System.Nullable<int> _actNum;
        
        private string _actText;
        
        private string _actTextShort;
        
        /// <summary>
        /// The three Allow flags are plain bool, so they default to false and cannot hold an unset
        /// state.
        /// </summary>
        private bool _allowExpReg;
        
        private bool _allowMatReg;
        
        private bool _allowTimeReg;
        
        /// <summary>
        /// ErrorMsg and ErrorNo are ordinary editable members like the rest; nothing in this class
        /// fills them.
        /// </summary>
        private string _errorMsg;
        
        private System.Nullable<int> _errorNo;
        
        private System.Nullable<decimal> _extProfitFactor;
        
        /// <summary>
        /// _isCreated and _recId back the two read-only members, whose setters skip the data-member
        /// change events.
        /// </summary>
        private bool _isCreated;
        
        private System.Nullable<decimal> _matSale;
        
        private System.Nullable<int> _phaseNum;
        
        private int _recId;
        
        private System.Nullable<decimal> _timeHrsCost;
        
        private System.Nullable<decimal> _timeHrsSale;
        
        public ImpAct() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTNUM")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        public System.Nullable<int> ActNum {
            get {
                return this._actNum;
            }
            set {
                // The lifted != on int? treats null and null as equal and null versus a value as
                // different, so going from null to 5 fires the events while null to null does
                // nothing.
                if ((this._actNum != value)) {
                    this.RaiseDataMemberChanging("ActNum");
                    // Validation runs after Changing but before the write, so the attributes on
                    // the property are checked against the incoming value while the field still
                    // holds the old one.
                    this.ValidateProperty("ActNum", value);
                    this._actNum = value;
                    this.RaiseDataMemberChanged("ActNum");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) bounds what validation accepts: a 1000-character text passes and a
        /// 1001-character text fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTTEXT")]
        public string ActText {
            get {
                return this._actText;
            }
            set {
                if ((this._actText != value)) {
                    this.RaiseDataMemberChanging("ActText");
                    this.ValidateProperty("ActText", value);
                    this._actText = value;
                    this.RaiseDataMemberChanged("ActText");
                }
            }
        }
        
        /// <summary>
        /// ActTextShort allows at most 12 characters, so a 13-character value fails validation
        /// while a 12-character one passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTTEXTSHORT")]
        public string ActTextShort {
            get {
                return this._actTextShort;
            }
            set {
                if ((this._actTextShort != value)) {
                    this.RaiseDataMemberChanging("ActTextShort");
                    this.ValidateProperty("ActTextShort", value);
                    this._actTextShort = value;
                    this.RaiseDataMemberChanged("ActTextShort");
                }
            }
        }
        
        /// <summary>
        /// The three flags have display indices in reverse of their declaration order: AllowTimeReg
        /// 9, AllowMatReg 10, AllowExpReg 11.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ALLOWEXPREG")]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                // Assigning true to a flag that is already true raises no events and does not mark
                // the entity changed.
                if ((this._allowExpReg != value)) {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ALLOWMATREG")]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                if ((this._allowMatReg != value)) {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ALLOWTIMEREG")]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        /// <summary>
        /// ErrorMsg accepts up to 255 characters and has the last display index, 14, after ErrorNo
        /// at 13.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// ErrorNo is nullable, so a row with no error number keeps null rather than 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        public System.Nullable<int> ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality compares numeric value, not scale, so assigning 1.50m over 1.5m counts
        /// as no change and raises nothing.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EXTPROFITFACTOR")]
        public System.Nullable<decimal> ExtProfitFactor {
            get {
                return this._extProfitFactor;
            }
            set {
                if ((this._extProfitFactor != value)) {
                    this.RaiseDataMemberChanging("ExtProfitFactor");
                    this.ValidateProperty("ExtProfitFactor", value);
                    this._extProfitFactor = value;
                    this.RaiseDataMemberChanged("ExtProfitFactor");
                }
            }
        }
        
        /// <summary>
        /// IsCreated is Editable(false) and ReadOnly(true) without AllowInitialValue, unlike RecId,
        /// so even a new entity is not given an editable initial value for it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        public bool IsCreated {
            get {
                return this._isCreated;
            }
            set {
                // Like RecId, this setter raises only RaisePropertyChanged and so bypasses the
                // data-member change events.
                if ((this._isCreated != value)) {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_MATSALE")]
        public System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        /// <summary>
        /// PhaseNum sits at display index 4, right after the three text and number members of the
        /// activity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PHASENUM")]
        public System.Nullable<int> PhaseNum {
            get {
                return this._phaseNum;
            }
            set {
                if ((this._phaseNum != value)) {
                    this.RaiseDataMemberChanging("PhaseNum");
                    this.ValidateProperty("PhaseNum", value);
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                }
            }
        }
        
        /// <summary>
        /// RecId is both the key and a database-generated identity, so the database assigns its
        /// value on insert; AllowInitialValue lets a new entity carry a value until then, and
        /// ConcurrencyCheck also applies here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Plain int comparison; the field starts at 0, so assigning 0 to a fresh entity
                // raises nothing.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// TimeHrsCost and TimeHrsSale take display indices 5 and 6, between PhaseNum at 4 and
        /// MatSale at 7.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TIMEHRSCOST")]
        public System.Nullable<decimal> TimeHrsCost {
            get {
                return this._timeHrsCost;
            }
            set {
                if ((this._timeHrsCost != value)) {
                    this.RaiseDataMemberChanging("TimeHrsCost");
                    this.ValidateProperty("TimeHrsCost", value);
                    this._timeHrsCost = value;
                    this.RaiseDataMemberChanged("TimeHrsCost");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TIMEHRSSALE")]
        public System.Nullable<decimal> TimeHrsSale {
            get {
                return this._timeHrsSale;
            }
            set {
                // Nullable decimal comparison: a change from null to 0m counts as a change,
                // because null and 0 are not equal.
                if ((this._timeHrsSale != value)) {
                    this.RaiseDataMemberChanging("TimeHrsSale");
                    this.ValidateProperty("TimeHrsSale", value);
                    this._timeHrsSale = value;
                    this.RaiseDataMemberChanged("TimeHrsSale");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the record id boxed as an int; since _recId defaults to 0, every new
            // ImpAct that has not yet received its database value reports identity 0.
            return this._recId;
        }
    }
}
