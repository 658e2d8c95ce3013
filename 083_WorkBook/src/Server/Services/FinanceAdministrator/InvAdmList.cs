/*
 * Defines one flat, serializable entity row that carries invoice amounts, dates and numbers
 * together with account, company, customer, job, responsible-resource and tax values. Every public
 * property follows the same setter pattern: do nothing when the value is unchanged, announce the
 * coming change, validate the incoming value against the property's attributes, store it, then
 * announce the change. This lets the Entity base class track edits and validation. Identity comes
 * from the pair InvId and RespResId, and the text form of an instance is its RespName.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Die Entitätsklasse 'InvAdmList'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor")]
    public sealed class InvAdmList : Entity {
        
        /// <summary>
        /// Backing store for AmtNet. Null means no value and is distinct from zero, so the setter
        /// treats a move between null and any number, including 0, as a change.
        /// </summary>
        private System.Nullable<decimal> _amtNet;
        
        /// <summary>
        /// Backing store for AmtNetCurr, held apart from _amtNet. Nothing in this class derives one
        /// of the amount fields from another.
        /// </summary>
        private System.Nullable<decimal> _amtNetCurr;
        
        /// <summary>
        /// Backing store for AmtTot. The class does not check that it equals AmtNet plus AmtVat, so
        /// any agreement between the three comes from whoever fills the entity.
        /// </summary>
        private System.Nullable<decimal> _amtTot;
        
        private System.Nullable<decimal> _amtTotCurr;
        
        private System.Nullable<decimal> _amtVat;
        
        private System.Nullable<decimal> _amtVatCurr;
        
        /// <summary>
        /// Nullable, unlike _compId and _custId, so a missing account id can be held as null
        /// instead of reading as 0.
        /// </summary>
        private System.Nullable<int> _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private string _compAddressLabel;
        
        /// <summary>
        /// A plain int, so it reads 0 until assigned, and an unset value cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int _compId;
        
        private string _compIni;
        
        private string _compName;
        
        private string _compPayText;
        
        private string _currencyCode;
        
        private int _custId;
        
        private string _custName;
        
        private string _custOrderNo;
        
        private string _custOrderNoTitle;
        
        private string _custRefAccountNo;
        
        private System.Nullable<System.DateTime> _dueDate;
        
        private string _ean;
        
        private System.Nullable<System.DateTime> _eTransferDate;
        
        /// <summary>
        /// Backs the eTransferResId property despite the different casing. The property's getter
        /// and setter are the only code here that reads or writes it.
        /// </summary>
        private System.Nullable<int> _etransferResId;
        
        private int _invCalc;
        
        /// <summary>
        /// A non-nullable DateTime, so a fresh instance holds DateTime.MinValue until a value is
        /// set. This differs from nullable date fields such as _dueDate, which start as null.
        /// </summary>
        private System.DateTime _invDate;
        
        private string _invHeadline;
        
        /// <summary>
        /// Backs InvId, the first of the two values GetIdentity combines into the entity key.
        /// </summary>
        private int _invId;
        
        private string _invNum;
        
        private string _invTitle;
        
        /// <summary>
        /// Stored as a short, so InvType only holds values from -32768 to 32767. A wider number
        /// must be cast by the caller before it can be assigned.
        /// </summary>
        private short _invType;
        
        private string _invTypeDescr;
        
        /// <summary>
        /// An int rather than a bool like _isMainInv, so any integer can be stored here. The setter
        /// compares it numerically, so 1 to 2 counts as a change.
        /// </summary>
        private int _isJoinedInv;
        
        private bool _isMainInv;
        
        /// <summary>
        /// Like _invDate, a non-nullable DateTime that defaults to DateTime.MinValue until a value
        /// is set.
        /// </summary>
        private System.DateTime _jobCloseDate;
        
        private System.Nullable<int> _jobDepId;
        
        private string _jobDepName;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private int _journNo;
        
        private int _lcid;
        
        /// <summary>
        /// Nullable id held independently. No code in this class ties it to InvId, IsMainInv or
        /// IsJoinedInv.
        /// </summary>
        private System.Nullable<int> _mainInvId;
        
        private System.Nullable<System.DateTime> _paymentDateRefOnly;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private string _priceListName;
        
        private System.Nullable<System.DateTime> _printDate;
        
        private System.Nullable<int> _reportLayoutId;
        
        private System.Nullable<int> _reportWatermarkId;
        
        /// <summary>
        /// A nullable bool, so it has three states: true, false and null. The lifted comparison in
        /// the setter treats a move from false to null as a change.
        /// </summary>
        private System.Nullable<bool> _respAktiv;
        
        private string _respIni;
        
        private string _respName;
        
        /// <summary>
        /// Backs RespResId, the second key value. While it is null, GetIdentity returns null no
        /// matter what _invId holds.
        /// </summary>
        private System.Nullable<int> _respResId;
        
        private int _stat;
        
        private System.Nullable<int> _taxCodeId;
        
        private string _taxName;
        
        private System.Nullable<decimal> _taxRate;
        
        /// <summary>
        /// Kept separately from _taxRate. Both are nullable decimals, and no code here computes one
        /// from the other or from the amount fields.
        /// </summary>
        private System.Nullable<decimal> _vatperc;
        
        /// <summary>
        /// Leaves every field at its default: null for strings and nullable values, 0 for the ints
        /// and the short, false for _isMainInv, and DateTime.MinValue for the two non-nullable
        /// dates. No setter runs here, so no change notices or validation happen during
        /// construction.
        /// </summary>
        public InvAdmList() {
        }
        
        /// <summary>
        /// DataMember exposes the property to serialization. RoundtripOriginal keeps its original
        /// value for sending back with an update, and ConcurrencyCheck makes that original value
        /// part of the optimistic concurrency comparison. Every property in this class carries
        /// these three attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // The lifted != on Nullable<decimal> gives these results: null to 0 is a change,
                // null to null is not, and 1.0m to 1.00m is not, because decimal equality ignores
                // scale. In that last case the stored 1.0m keeps its scale and no event fires.
                if ((this._amtNet != value)) {
                    // The changing notice goes out while the old value is still in the field. This
                    // gives the Entity base a chance to note the state before anything is
                    // overwritten.
                    this.RaiseDataMemberChanging("AmtNet");
                    // Validation runs on the incoming value before it is stored. AmtNet carries no
                    // Required or StringLength attribute, so those checks give this call nothing
                    // to reject.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    // The changed notice follows the store, so a listener that reads AmtNet in
                    // response sees the new value.
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                // Same pattern as AmtNet. A repeat assignment of an equal value returns without
                // any notice or validation.
                if ((this._amtNetCurr != value)) {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtTot {
            get {
                return this._amtTot;
            }
            set {
                // The setter only compares AmtTot with its own old value and never looks at AmtNet
                // or AmtVat.
                if ((this._amtTot != value)) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                if ((this._amtTotCurr != value)) {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtVat {
            get {
                return this._amtVat;
            }
            set {
                // Equal decimals with different scale, such as 19.5m and 19.50m, count as
                // unchanged here, as they do in AmtNet.
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtVatCurr {
            get {
                return this._amtVatCurr;
            }
            set {
                if ((this._amtVatCurr != value)) {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // The lifted comparison on Nullable<int> treats null and 0 as different, so
                // clearing an id to null fires the change notices.
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) lets ValidateProperty reject a name longer than 255 characters. Null
        /// passes, because StringLength does not test null values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // String != compares text ordinally by value, so assigning an equal string built
                // elsewhere does not count as a change.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Attribute order does not matter. StringLength(50) means a 51-character account number
        /// fails validation and a 50-character one passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string CompAddressLabel {
            get {
                return this._compAddressLabel;
            }
            set {
                if ((this._compAddressLabel != value)) {
                    this.RaiseDataMemberChanging("CompAddressLabel");
                    this.ValidateProperty("CompAddressLabel", value);
                    this._compAddressLabel = value;
                    this.RaiseDataMemberChanged("CompAddressLabel");
                }
            }
        }
        
        /// <summary>
        /// Plain int comparison. Setting 0 on a fresh instance fires nothing, because the field
        /// already holds 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string CompIni {
            get {
                return this._compIni;
            }
            set {
                if ((this._compIni != value)) {
                    this.RaiseDataMemberChanging("CompIni");
                    this.ValidateProperty("CompIni", value);
                    this._compIni = value;
                    this.RaiseDataMemberChanged("CompIni");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, the empty string and, by default, whitespace-only text, and
        /// StringLength caps the value at 250 characters. Both apply on every set. A fresh instance
        /// starts with null here, so a blank name fails validation when assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [Required()]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// No StringLength or Required attribute, so any length of text, and null, passes
        /// validation for this property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompPayText {
            get {
                return this._compPayText;
            }
            set {
                if ((this._compPayText != value)) {
                    this.RaiseDataMemberChanging("CompPayText");
                    this.ValidateProperty("CompPayText", value);
                    this._compPayText = value;
                    this.RaiseDataMemberChanged("CompPayText");
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) is the only check on this code. Content is not tested, so any text of
        /// up to 10 characters passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Like CompName, this is Required with a 250-character cap. An empty or whitespace-only
        /// customer name fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// CustOrderNo and CustOrderNoTitle share a 100-character limit but are validated
        /// independently of each other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        public string CustOrderNo {
            get {
                return this._custOrderNo;
            }
            set {
                if ((this._custOrderNo != value)) {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        public string CustOrderNoTitle {
            get {
                return this._custOrderNoTitle;
            }
            set {
                if ((this._custOrderNoTitle != value)) {
                    this.RaiseDataMemberChanging("CustOrderNoTitle");
                    this.ValidateProperty("CustOrderNoTitle", value);
                    this._custOrderNoTitle = value;
                    this.RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string CustRefAccountNo {
            get {
                return this._custRefAccountNo;
            }
            set {
                if ((this._custRefAccountNo != value)) {
                    this.RaiseDataMemberChanging("CustRefAccountNo");
                    this.ValidateProperty("CustRefAccountNo", value);
                    this._custRefAccountNo = value;
                    this.RaiseDataMemberChanged("CustRefAccountNo");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
        /// different Kind is therefore not a change, and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(13) checks length only. A 14-character value fails, while 13 characters of
        /// any content, letters included, pass.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(13)]
        public string EAN {
            get {
                return this._ean;
            }
            set {
                if ((this._ean != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <summary>
        /// The property name starts with a lower-case e, and the strings passed to the notify and
        /// validate calls match it exactly. Renaming the property means renaming those strings with
        /// it, or the notices and validation will name a member that does not exist.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> eTransferDate {
            get {
                return this._eTransferDate;
            }
            set {
                if ((this._eTransferDate != value)) {
                    this.RaiseDataMemberChanging("eTransferDate");
                    this.ValidateProperty("eTransferDate", value);
                    this._eTransferDate = value;
                    this.RaiseDataMemberChanged("eTransferDate");
                }
            }
        }
        
        /// <summary>
        /// The notice and validation strings use the property name eTransferResId, not the casing
        /// of its backing field _etransferResId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> eTransferResId {
            get {
                return this._etransferResId;
            }
            set {
                if ((this._etransferResId != value)) {
                    this.RaiseDataMemberChanging("eTransferResId");
                    this.ValidateProperty("eTransferResId", value);
                    this._etransferResId = value;
                    this.RaiseDataMemberChanged("eTransferResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvCalc {
            get {
                return this._invCalc;
            }
            set {
                if ((this._invCalc != value)) {
                    this.RaiseDataMemberChanging("InvCalc");
                    this.ValidateProperty("InvCalc", value);
                    this._invCalc = value;
                    this.RaiseDataMemberChanged("InvCalc");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable date, so it can never be cleared to null. Moving from DateTime.MinValue
        /// to any real date counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime InvDate {
            get {
                return this._invDate;
            }
            set {
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250), with no Required attribute, so a null or empty headline passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string InvHeadline {
            get {
                return this._invHeadline;
            }
            set {
                if ((this._invHeadline != value)) {
                    this.RaiseDataMemberChanging("InvHeadline");
                    this.ValidateProperty("InvHeadline", value);
                    this._invHeadline = value;
                    this.RaiseDataMemberChanged("InvHeadline");
                }
            }
        }
        
        /// <summary>
        /// Key makes this part of the entity key, together with RespResId. Editable(false,
        /// AllowInitialValue=true) allows a value to be set initially but marks the property as not
        /// editable afterwards.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                // Unlike the non-key setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged. It raises only RaisePropertyChanged after the store, so
                // the change is announced as a plain property notification.
                if ((this._invId != value)) {
                    // Validation still runs before the store, through the same call the other
                    // setters use.
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string InvNum {
            get {
                return this._invNum;
            }
            set {
                if ((this._invNum != value)) {
                    this.RaiseDataMemberChanging("InvNum");
                    this.ValidateProperty("InvNum", value);
                    this._invNum = value;
                    this.RaiseDataMemberChanged("InvNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        public string InvTitle {
            get {
                return this._invTitle;
            }
            set {
                if ((this._invTitle != value)) {
                    this.RaiseDataMemberChanging("InvTitle");
                    this.ValidateProperty("InvTitle", value);
                    this._invTitle = value;
                    this.RaiseDataMemberChanged("InvTitle");
                }
            }
        }
        
        /// <summary>
        /// Short comparison. Values that differ only above the short range cannot reach this setter
        /// without an explicit cast.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short InvType {
            get {
                return this._invType;
            }
            set {
                if ((this._invType != value)) {
                    this.RaiseDataMemberChanging("InvType");
                    this.ValidateProperty("InvType", value);
                    this._invType = value;
                    this.RaiseDataMemberChanged("InvType");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000), the largest length limit in the class. A 1001-character description
        /// fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string InvTypeDescr {
            get {
                return this._invTypeDescr;
            }
            set {
                if ((this._invTypeDescr != value)) {
                    this.RaiseDataMemberChanging("InvTypeDescr");
                    this.ValidateProperty("InvTypeDescr", value);
                    this._invTypeDescr = value;
                    this.RaiseDataMemberChanged("InvTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Stored as an int, so values other than 0 and 1 are accepted and compared like any other
        /// number.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IsJoinedInv {
            get {
                return this._isJoinedInv;
            }
            set {
                if ((this._isJoinedInv != value)) {
                    this.RaiseDataMemberChanging("IsJoinedInv");
                    this.ValidateProperty("IsJoinedInv", value);
                    this._isJoinedInv = value;
                    this.RaiseDataMemberChanged("IsJoinedInv");
                }
            }
        }
        
        /// <summary>
        /// A plain bool that defaults to false, with no null state, unlike RespAktiv.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsMainInv {
            get {
                return this._isMainInv;
            }
            set {
                if ((this._isMainInv != value)) {
                    this.RaiseDataMemberChanging("IsMainInv");
                    this.ValidateProperty("IsMainInv", value);
                    this._isMainInv = value;
                    this.RaiseDataMemberChanged("IsMainInv");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime JobCloseDate {
            get {
                return this._jobCloseDate;
            }
            set {
                if ((this._jobCloseDate != value)) {
                    this.RaiseDataMemberChanging("JobCloseDate");
                    this.ValidateProperty("JobCloseDate", value);
                    this._jobCloseDate = value;
                    this.RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }
        
        /// <summary>
        /// A nullable department id beside the Required JobDepName. A null id does not relax the
        /// name rule.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobDepId {
            get {
                return this._jobDepId;
            }
            set {
                if ((this._jobDepId != value)) {
                    this.RaiseDataMemberChanging("JobDepId");
                    this.ValidateProperty("JobDepId", value);
                    this._jobDepId = value;
                    this.RaiseDataMemberChanged("JobDepId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255). This is the only required department value, so a blank
        /// department name fails even when JobDepId is null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobDepName {
            get {
                return this._jobDepName;
            }
            set {
                if ((this._jobDepName != value)) {
                    this.RaiseDataMemberChanging("JobDepName");
                    this.ValidateProperty("JobDepName", value);
                    this._jobDepName = value;
                    this.RaiseDataMemberChanged("JobDepName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255), so a job name must be non-blank and at most 255
        /// characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// The notice and validation strings use "LCID" in upper case, matching the property rather
        /// than the field _lcid.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an unset value stays null instead of reading as 0. Nothing here checks it
        /// against InvId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MainInvId {
            get {
                return this._mainInvId;
            }
            set {
                if ((this._mainInvId != value)) {
                    this.RaiseDataMemberChanging("MainInvId");
                    this.ValidateProperty("MainInvId", value);
                    this._mainInvId = value;
                    this.RaiseDataMemberChanged("MainInvId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PaymentDateRefOnly {
            get {
                return this._paymentDateRefOnly;
            }
            set {
                if ((this._paymentDateRefOnly != value)) {
                    this.RaiseDataMemberChanging("PaymentDateRefOnly");
                    this.ValidateProperty("PaymentDateRefOnly", value);
                    this._paymentDateRefOnly = value;
                    this.RaiseDataMemberChanged("PaymentDateRefOnly");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// StringLength(255), with no Required attribute, so the name may be left null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PriceListName {
            get {
                return this._priceListName;
            }
            set {
                if ((this._priceListName != value)) {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PrintDate {
            get {
                return this._printDate;
            }
            set {
                if ((this._printDate != value)) {
                    this.RaiseDataMemberChanging("PrintDate");
                    this.ValidateProperty("PrintDate", value);
                    this._printDate = value;
                    this.RaiseDataMemberChanged("PrintDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ReportLayoutId {
            get {
                return this._reportLayoutId;
            }
            set {
                if ((this._reportLayoutId != value)) {
                    this.RaiseDataMemberChanging("ReportLayoutId");
                    this.ValidateProperty("ReportLayoutId", value);
                    this._reportLayoutId = value;
                    this.RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }
        
        /// <summary>
        /// Independent of ReportLayoutId. Either can be null while the other holds a value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ReportWatermarkId {
            get {
                return this._reportWatermarkId;
            }
            set {
                if ((this._reportWatermarkId != value)) {
                    this.RaiseDataMemberChanging("ReportWatermarkId");
                    this.ValidateProperty("ReportWatermarkId", value);
                    this._reportWatermarkId = value;
                    this.RaiseDataMemberChanged("ReportWatermarkId");
                }
            }
        }
        
        /// <summary>
        /// With the lifted comparison, true to null and null to false each fire the change notices,
        /// and null to null fires nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> RespAktiv {
            get {
                return this._respAktiv;
            }
            set {
                if ((this._respAktiv != value)) {
                    this.RaiseDataMemberChanging("RespAktiv");
                    this.ValidateProperty("RespAktiv", value);
                    this._respAktiv = value;
                    this.RaiseDataMemberChanged("RespAktiv");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string RespIni {
            get {
                return this._respIni;
            }
            set {
                if ((this._respIni != value)) {
                    this.RaiseDataMemberChanging("RespIni");
                    this.ValidateProperty("RespIni", value);
                    this._respIni = value;
                    this.RaiseDataMemberChanged("RespIni");
                }
            }
        }
        
        /// <summary>
        /// Capped at 255 characters. This value is also what ToString returns.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string RespName {
            get {
                return this._respName;
            }
            set {
                if ((this._respName != value)) {
                    this.RaiseDataMemberChanging("RespName");
                    this.ValidateProperty("RespName", value);
                    this._respName = value;
                    this.RaiseDataMemberChanged("RespName");
                }
            }
        }
        
        /// <summary>
        /// The second key member, marked with the same Key and Editable attributes as InvId. Being
        /// nullable, it can leave GetIdentity without a value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RespResId {
            get {
                return this._respResId;
            }
            set {
                // As with InvId, the setter validates, stores and raises only
                // RaisePropertyChanged, without the data-member changing and changed pair.
                if ((this._respResId != value)) {
                    this.ValidateProperty("RespResId", value);
                    this._respResId = value;
                    this.RaisePropertyChanged("RespResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Stat {
            get {
                return this._stat;
            }
            set {
                if ((this._stat != value)) {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(128), with no Required attribute, so an empty or null tax name passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TaxRate {
            get {
                return this._taxRate;
            }
            set {
                if ((this._taxRate != value)) {
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// No range attribute, so negative values or values above 100 pass validation here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> VATperc {
            get {
                return this._vatperc;
            }
            set {
                if ((this._vatperc != value)) {
                    this.RaiseDataMemberChanging("VATperc");
                    this.ValidateProperty("VATperc", value);
                    this._vatperc = value;
                    this.RaiseDataMemberChanged("VATperc");
                }
            }
        }
        
        /// <summary>
        /// Ermittelt die Objekt-ID für den aktuellen Client-Domänenentitätstyp.
        /// </summary>
        public override object GetIdentity() {
            // A key without RespResId is incomplete, so the method returns null instead of
            // building a key from InvId alone.
            if ((this.RespResId == null)) {
                return null;
            }
            // Builds a composite key from both values. For example, InvId 42 with RespResId 7 and
            // InvId 42 with RespResId 8 yield different keys, so two rows with the same invoice id
            // stay distinct.
            return EntityKey.Create(this.InvId, this.RespResId);
        }
        
        /// <summary>
        /// Gibt die Zeichenfolgedarstellung für den aktuellen Client-Domänenentitätstyp an.
        /// </summary>
        public override string ToString() {
            // Returns RespName, or an empty string when it is null, so callers never get null
            // back.
            return this.RespName ?? string.Empty;
        }
    }
}
