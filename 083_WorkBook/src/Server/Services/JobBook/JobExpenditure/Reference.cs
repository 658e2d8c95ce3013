/*
 * Defines two client-side entity types that mirror server records of a job expenditure service: a
 * row describing an amount and voucher moved from an origin job toward a new job, and a material
 * lookup row. Every non-key property setter runs the same sequence. It returns early when the
 * value is unchanged, announces the pending change, validates the incoming value against the
 * property's attributes, stores it, then announces completion, so the base Entity can track
 * original values and modification state. Key properties can be set only initially and raise a
 * plain property-changed notification instead. GetIdentity hands the base class each entity's key.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// The contract namespace must match the one the server serializes with, or incoming members
    /// will not map onto these properties during deserialization.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class VendInvDtlMoveDtl : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields are written only by the matching setters below. Assigning a field
        /// directly would bypass validation and every change notification; only GetIdentity reads
        /// one directly.
        /// </summary>
        private System.Nullable<int> _accId;
        
        private System.Nullable<int> _actPriceId;
        
        private System.Nullable<int> _aId;
        
        /// <summary>
        /// Non-nullable bool, so a fresh instance starts false rather than unknown.
        /// </summary>
        private bool _amtMoveAll;
        
        /// <summary>
        /// The nullable decimals keep "no amount" (null) distinct from an amount of zero, and the
        /// lifted comparisons in the setters respect that difference.
        /// </summary>
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _amtNetMove;
        
        private System.Nullable<decimal> _amtSale;
        
        private System.Nullable<decimal> _amtSaleMove;
        
        private System.Nullable<int> _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private string _comments;
        
        private int _compId;
        
        /// <summary>
        /// Unlike the other strings, this field's property carries no length limit and no
        /// concurrency check.
        /// </summary>
        private string _fileContent;
        
        private string _filePathOrg;
        
        private System.Nullable<System.DateTime> _invDate;
        
        private string _invNo;
        
        private System.Nullable<int> _jobIdNew;
        
        /// <summary>
        /// The origin job is a non-nullable int while the new job is nullable, so a row can name
        /// its origin job and still have no destination.
        /// </summary>
        private int _jobIdOrigin;
        
        private System.Nullable<int> _moveVouchStat;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private System.Nullable<decimal> _priceFct;
        
        private int _refRecId;
        
        private int _rowId;
        
        /// <summary>
        /// A non-nullable DateTime, so a fresh instance holds DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _sessionDate;
        
        private bool _sessionDone;
        
        private int _sessionEmpId;
        
        private int _sessionNum;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        private string _vouchDescr;
        
        private string _vouchNoNew;
        
        private string _vouchNoOrigin;
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true): the value may be supplied while the
        /// entity is new but not edited afterwards. DatabaseGenerated Identity means the store
        /// assigns the real value, so a client-created row holds 0 until a submit returns it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Equal values skip validation and notification entirely, so reassigning the
                // current key is a no-op.
                if ((this._rowId != value)) {
                    // The key setter validates and raises PropertyChanged but does not call
                    // RaiseDataMemberChanging/Changed, so setting it is not recorded as an edit of
                    // a tracked data member.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the value as first loaded back with an update, and
        /// ConcurrencyCheck makes that original part of the optimistic concurrency comparison. The
        /// same pair appears on nearly every property below.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> AccId {
            get {
                return this._accId;
            }
            set {
                // Lifted != on Nullable<int>: null to null counts as equal and raises nothing,
                // while null to 0 counts as a change and runs the full sequence.
                if ((this._accId != value)) {
                    // The changing notification must come before the assignment so the base Entity
                    // can capture the original state while the field still holds the old value.
                    // Moving it below the store would record the new value as the original.
                    this.RaiseDataMemberChanging("AccId");
                    // Validation runs on the incoming value before the field is overwritten, using
                    // the attributes declared on this property.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // The changed notification follows the store, so listeners reading AccId at
                    // that point see the new value.
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> ActPriceId {
            get {
                return this._actPriceId;
            }
            set {
                if ((this._actPriceId != value)) {
                    this.RaiseDataMemberChanging("ActPriceId");
                    this.ValidateProperty("ActPriceId", value);
                    this._actPriceId = value;
                    this.RaiseDataMemberChanged("ActPriceId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool AmtMoveAll {
            // A bool property, so the value is either true or false with no unset state; the
            // comparison below still suppresses redundant writes.
            get {
                return this._amtMoveAll;
            }
            set {
                if ((this._amtMoveAll != value)) {
                    this.RaiseDataMemberChanging("AmtMoveAll");
                    this.ValidateProperty("AmtMoveAll", value);
                    this._amtMoveAll = value;
                    this.RaiseDataMemberChanged("AmtMoveAll");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Decimal equality ignores scale: with 10.5 stored, assigning 10.50 compares
                // equal, raises nothing and keeps 10.5 with its original scale.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmtNetMove {
            // Same nullable-decimal behaviour as AmtNet: null and 0 are different values, so
            // clearing an amount to null is reported as a change.
            get {
                return this._amtNetMove;
            }
            set {
                if ((this._amtNetMove != value)) {
                    this.RaiseDataMemberChanging("AmtNetMove");
                    this.ValidateProperty("AmtNetMove", value);
                    this._amtNetMove = value;
                    this.RaiseDataMemberChanged("AmtNetMove");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmtSale {
            // Null here stays distinct from a sale amount of zero.
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmtSaleMove {
            // Same sequence as the other amounts; equal values of different scale are not stored.
            get {
                return this._amtSaleMove;
            }
            set {
                if ((this._amtSaleMove != value)) {
                    this.RaiseDataMemberChanging("AmtSaleMove");
                    this.ValidateProperty("AmtSaleMove", value);
                    this._amtSaleMove = value;
                    this.RaiseDataMemberChanged("AmtSaleMove");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> ArpAccId {
            // Nullable id with the standard changing, validate, store, changed sequence.
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty: a 255-character name passes and a
        /// 256-character one fails. Null passes, because StringLengthAttribute treats null as
        /// valid.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [DataMemberAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // String != is an ordinal, case-sensitive value comparison, so "abc" to "ABC"
                // counts as a change and runs validation and notifications.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, tighter than the 255 on the account name above.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [DataMemberAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Free text capped at 255 characters by client-side validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [DataMemberAttribute()]
        public string Comments {
            get {
                return this._comments;
            }
            set {
                if ((this._comments != value)) {
                    this.RaiseDataMemberChanging("Comments");
                    this.ValidateProperty("Comments", value);
                    this._comments = value;
                    this.RaiseDataMemberChanged("Comments");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int CompId {
            // Non-nullable int, so an unassigned instance reports 0.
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
        /// Only RoundtripOriginal is declared here, with no ConcurrencyCheck and no StringLength.
        /// The original still travels with an update, but this member takes no part in the
        /// concurrency comparison, and any length passes client validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string FileContent {
            get {
                return this._fileContent;
            }
            set {
                if ((this._fileContent != value)) {
                    this.RaiseDataMemberChanging("FileContent");
                    this.ValidateProperty("FileContent", value);
                    this._fileContent = value;
                    this.RaiseDataMemberChanged("FileContent");
                }
            }
        }
        
        /// <summary>
        /// Capped at 255 characters, the same limit as the other descriptive strings.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [DataMemberAttribute()]
        public string FilePathOrg {
            get {
                return this._filePathOrg;
            }
            set {
                if ((this._filePathOrg != value)) {
                    this.RaiseDataMemberChanging("FilePathOrg");
                    this.ValidateProperty("FilePathOrg", value);
                    this._filePathOrg = value;
                    this.RaiseDataMemberChanged("FilePathOrg");
                }
            }
        }
        
        /// <summary>
        /// Nullable date, where null means no invoice date rather than DateTime.MinValue.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> InvDate {
            get {
                return this._invDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind, so replacing a local
                // value with a UTC value of the same ticks counts as unchanged.
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [DataMemberAttribute()]
        public string InvNo {
            get {
                return this._invNo;
            }
            set {
                if ((this._invNo != value)) {
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so the destination job can be cleared; a null-to-null assignment raises
        /// nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> JobIdNew {
            get {
                return this._jobIdNew;
            }
            set {
                if ((this._jobIdNew != value)) {
                    this.RaiseDataMemberChanging("JobIdNew");
                    this.ValidateProperty("JobIdNew", value);
                    this._jobIdNew = value;
                    this.RaiseDataMemberChanged("JobIdNew");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int JobIdOrigin {
            get {
                return this._jobIdOrigin;
            }
            set {
                if ((this._jobIdOrigin != value)) {
                    this.RaiseDataMemberChanging("JobIdOrigin");
                    this.ValidateProperty("JobIdOrigin", value);
                    this._jobIdOrigin = value;
                    this.RaiseDataMemberChanged("JobIdOrigin");
                }
            }
        }
        
        /// <summary>
        /// Nullable status code that is only stored and validated here; nothing in this class
        /// interprets its values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> MoveVouchStat {
            get {
                return this._moveVouchStat;
            }
            set {
                if ((this._moveVouchStat != value)) {
                    this.RaiseDataMemberChanging("MoveVouchStat");
                    this.ValidateProperty("MoveVouchStat", value);
                    this._moveVouchStat = value;
                    this.RaiseDataMemberChanged("MoveVouchStat");
                }
            }
        }
        
        /// <summary>
        /// Nullable posting date, with the same ticks-only equality as InvDate.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal factor that is stored as is; this class ties it to none of the amount
        /// properties.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<decimal> PriceFct {
            get {
                return this._priceFct;
            }
            set {
                if ((this._priceFct != value)) {
                    this.RaiseDataMemberChanging("PriceFct");
                    this.ValidateProperty("PriceFct", value);
                    this._priceFct = value;
                    this.RaiseDataMemberChanged("PriceFct");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable reference id defaulting to 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int RefRecId {
            get {
                return this._refRecId;
            }
            set {
                if ((this._refRecId != value)) {
                    this.RaiseDataMemberChanging("RefRecId");
                    this.ValidateProperty("RefRecId", value);
                    this._refRecId = value;
                    this.RaiseDataMemberChanged("RefRecId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike the other dates, so an unassigned instance reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.DateTime SessionDate {
            get {
                return this._sessionDate;
            }
            set {
                if ((this._sessionDate != value)) {
                    this.RaiseDataMemberChanging("SessionDate");
                    this.ValidateProperty("SessionDate", value);
                    this._sessionDate = value;
                    this.RaiseDataMemberChanged("SessionDate");
                }
            }
        }
        
        /// <summary>
        /// Bool flag that starts false on a fresh instance.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool SessionDone {
            get {
                return this._sessionDone;
            }
            set {
                if ((this._sessionDone != value)) {
                    this.RaiseDataMemberChanging("SessionDone");
                    this.ValidateProperty("SessionDone", value);
                    this._sessionDone = value;
                    this.RaiseDataMemberChanged("SessionDone");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int SessionEmpId {
            get {
                return this._sessionEmpId;
            }
            set {
                if ((this._sessionEmpId != value)) {
                    this.RaiseDataMemberChanging("SessionEmpId");
                    this.ValidateProperty("SessionEmpId", value);
                    this._sessionEmpId = value;
                    this.RaiseDataMemberChanged("SessionEmpId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int SessionNum {
            get {
                return this._sessionNum;
            }
            set {
                if ((this._sessionNum != value)) {
                    this.RaiseDataMemberChanging("SessionNum");
                    this.ValidateProperty("SessionNum", value);
                    this._sessionNum = value;
                    this.RaiseDataMemberChanged("SessionNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp; a change between two values with equal ticks is not reported.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Carries no StringLength, unlike the voucher numbers below, so client-side validation
        /// places no bound on its length.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string VouchDescr {
            get {
                return this._vouchDescr;
            }
            set {
                if ((this._vouchDescr != value)) {
                    this.RaiseDataMemberChanging("VouchDescr");
                    this.ValidateProperty("VouchDescr", value);
                    this._vouchDescr = value;
                    this.RaiseDataMemberChanged("VouchDescr");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, matching VouchNoOrigin.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [DataMemberAttribute()]
        public string VouchNoNew {
            get {
                return this._vouchNoNew;
            }
            set {
                if ((this._vouchNoNew != value)) {
                    this.RaiseDataMemberChanging("VouchNoNew");
                    this.ValidateProperty("VouchNoNew", value);
                    this._vouchNoNew = value;
                    this.RaiseDataMemberChanged("VouchNoNew");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [DataMemberAttribute()]
        public string VouchNoOrigin {
            get {
                return this._vouchNoOrigin;
            }
            set {
                if ((this._vouchNoOrigin != value)) {
                    this.RaiseDataMemberChanging("VouchNoOrigin");
                    this.ValidateProperty("VouchNoOrigin", value);
                    this._vouchNoOrigin = value;
                    this.RaiseDataMemberChanged("VouchNoOrigin");
                }
            }
        }
        
        /// <summary>
        /// Reads the backing field directly and returns it boxed, so the base class keys this
        /// instance by RowId. Before the store assigns an id the value is the int default 0.
        /// </summary>
        public override object GetIdentity() {
            return _rowId;
        }
    }

    /// <summary>
    /// Uses the same contract namespace as the move detail, so both types deserialize from one
    /// service contract.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class wbMat : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fields are written only through the properties below, so they keep validation and change
        /// tracking.
        /// </summary>
        private bool _active;
        
        /// <summary>
        /// Nullable, so an index can be absent rather than zero.
        /// </summary>
        private System.Nullable<int> _indexNo;
        
        private string _matDescription;
        
        private int _matID;
        
        /// <summary>
        /// A short, so the type code is limited to -32768 through 32767.
        /// </summary>
        private short _matType;
        
        /// <summary>
        /// Key that may be set only while the entity is new. With no DatabaseGenerated attribute,
        /// the id comes from whoever creates or loads the row, not from a store-assigned identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                // Reassigning the current id returns early without validation or notification.
                if ((this._matID != value)) {
                    // Like RowId, the key raises PropertyChanged without the data-member changing
                    // and changed pair, so it is not tracked as an edited member.
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                // Only a real flip of the flag runs validation and notifications.
                if ((this._active != value)) {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public System.Nullable<int> IndexNo {
            get {
                return this._indexNo;
            }
            set {
                if ((this._indexNo != value)) {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) rejects descriptions longer than 200 characters during validation;
        /// null passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [DataMemberAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                // Ordinal comparison, so a change in letter case alone counts as an edit.
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public short MatType {
            get {
                return this._matType;
            }
            set {
                // Equal codes raise no notifications.
                if ((this._matType != value)) {
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed MatID, so the base class tells material instances apart by that key.
        /// </summary>
        public override object GetIdentity() {
            return _matID;
        }


        /// <summary>
        /// A null description yields an empty string rather than the type name, so any caller that
        /// shows the entity through ToString gets blank text instead.
        /// </summary>
        public override string ToString() {
            	return MatDescription ?? string.Empty;
        }
    }
}
