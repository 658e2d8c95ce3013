/*
 * Holds one client-side row of amounts, identifiers, text and dates that the domain services
 * client fills and exposes to binding code. It derives from Entity and keeps each value in a
 * private backing field behind a property. Apart from Id, each setter runs the same sequence:
 * compare with the stored value, announce the coming change, validate, assign, then announce that
 * the change is done. Every property is marked for data contract serialization and carries
 * RoundtripOriginal and ConcurrencyCheck, so the value as first loaded travels back with submitted
 * changes. Id is the key, its setter takes a shorter path than the rest, and it is also what
 * GetIdentity returns.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The namespace is split over two literals only to keep the line short; the concatenation is a
    /// compile-time constant, so the contract namespace is the one joined string. It has to match
    /// the namespace used on the other side of the wire, or the data contract serializer will not
    /// match this type and its members when messages are read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Creditor")]
    public sealed class ArpDebtorDueInvList : Entity {
        
        /// <summary>
        /// The backing fields hold the raw values. The nullable ones can be absent, and the setters
        /// treat absent as different from zero. The plain int and DateTime fields always hold a
        /// value, which is 0 or DateTime.MinValue until something assigns one.
        /// </summary>
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _amtNetCurr;
        
        private System.Nullable<decimal> _amtTot;
        
        private System.Nullable<decimal> _amtTotCurr;
        
        private System.Nullable<decimal> _amtVat;
        
        private System.Nullable<decimal> _amtVatCurr;
        
        private System.Nullable<int> _arpAccGrpId;
        
        private int _arpAccId;
        
        /// <summary>
        /// String fields start as null, including the ones whose properties are marked Required. A
        /// freshly constructed instance therefore does not meet those Required rules until each of
        /// them is assigned.
        /// </summary>
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private System.Nullable<int> _arpAccountLCID;
        
        private int _arpTransType;
        
        private int _compId;
        
        private System.Nullable<int> _custId;
        
        private string _custName;
        
        private string _debtorAttention;
        
        private string _debtorLabel;
        
        /// <summary>
        /// This field and _transDate are non-nullable, so a row that never sets them reads back
        /// DateTime.MinValue rather than an absent date.
        /// </summary>
        private System.DateTime _dueDate;
        
        private int _id;
        
        private System.Nullable<int> _invCurrCd;
        
        private System.Nullable<System.DateTime> _invDate;
        
        private string _invHeading;
        
        private System.Nullable<int> _invId;
        
        private string _invNo;
        
        private string _invoiceNumber;
        
        private string _invTitle;
        
        private System.Nullable<short> _invTypeId;
        
        private System.Nullable<int> _jobID;
        
        private string _jobName;
        
        private int _journNo;
        
        private System.Nullable<int> _lcid;
        
        private System.Nullable<int> _refId;
        
        private System.Nullable<int> _refType;
        
        private string _refTypeDescr;
        
        private System.Nullable<decimal> _remAmtDue;
        
        private System.Nullable<decimal> _remAmtTotal;
        
        private System.DateTime _transDate;
        
        private string _vouchNo;

        /// <summary>
        /// The empty constructor leaves every field at its default value. Deserialization can then
        /// populate the instance through the DataMember properties after construction.
        /// </summary>
        public ArpDebtorDueInvList() {
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as first loaded so it is sent back along with the
        /// current value when changes are submitted. ConcurrencyCheck marks that original value for
        /// comparison during an update, so an edit to a row that changed in the meantime can be
        /// detected. Every property in this class carries both attributes.
        /// </summary>
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                System.Nullable<decimal> oldValue = this._amtNet;
                // For nullable values, GetValueOrDefault alone cannot tell null from the type's
                // default, so presence is compared as well. Worked cases: old null and new 0 give
                // 0 == 0 on the first test, but HasValue differs, so this counts as a change. Old
                // 12.50 and new 12.50 fail both tests, so nothing happens. Old 12.50 and new null
                // give 12.50 != 0, which is a change.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    // The changing notification is raised while the old value is still in the
                    // field, before validation and assignment. That is the moment at which the
                    // base class can see the value being replaced.
                    this.RaiseDataMemberChanging("AmtNet");
                    // ValidateProperty checks the incoming value against this property's
                    // validation attributes before the field is written.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    // The changed notification comes after the write, so listeners that read the
                    // property see the new value. Both raise calls sit inside the inequality
                    // guard, so assigning an equal value produces no notifications at all.
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                System.Nullable<decimal> oldValue = this._amtNetCurr;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtTot {
            get {
                return this._amtTot;
            }
            set {
                System.Nullable<decimal> oldValue = this._amtTot;
                // Decimal inequality compares numeric value and ignores scale. Assigning 100.00
                // over a stored 100.0 therefore passes neither test and raises nothing, and the
                // field keeps its old scale.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                System.Nullable<decimal> oldValue = this._amtTotCurr;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtVat {
            get {
                return this._amtVat;
            }
            set {
                System.Nullable<decimal> oldValue = this._amtVat;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmtVatCurr {
            get {
                return this._amtVatCurr;
            }
            set {
                System.Nullable<decimal> oldValue = this._amtVatCurr;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpAccGrpId {
            get {
                return this._arpAccGrpId;
            }
            set {
                System.Nullable<int> oldValue = this._arpAccGrpId;
                // The Nullable<int> setters use the same two-part test as the decimal ones. Going
                // from null to 0 is a change because HasValue differs, while going from 4 to 4 is
                // not.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // A non-nullable int is compared directly. Assigning 0 to a fresh instance matches
                // the default already in the field, so no notification fires and no change is
                // seen.
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, under the attribute's default settings, empty or
        /// whitespace-only text. StringLength(255) caps the value at 255 characters. Both are the
        /// attributes ValidateProperty checks in this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // String != compares content, not references. Going from null to an empty string
                // counts as a change, and so does a difference in letter case alone.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// The cap here is 50 characters, so text that passes ArpAccName's 255-character limit can
        /// still fail on this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpAccountLCID {
            get {
                return this._arpAccountLCID;
            }
            set {
                System.Nullable<int> oldValue = this._arpAccountLCID;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("ArpAccountLCID");
                    this.ValidateProperty("ArpAccountLCID", value);
                    this._arpAccountLCID = value;
                    this.RaiseDataMemberChanged("ArpAccountLCID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpTransType {
            get {
                return this._arpTransType;
            }
            set {
                if ((this._arpTransType != value)) {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CustId {
            get {
                return this._custId;
            }
            set {
                System.Nullable<int> oldValue = this._custId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// CustName has no Required attribute, so null is accepted. Only the 250-character cap
        /// applies, and a null value passes StringLength.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(150)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DebtorAttention {
            get {
                return this._debtorAttention;
            }
            set {
                if ((this._debtorAttention != value)) {
                    this.RaiseDataMemberChanging("DebtorAttention");
                    this.ValidateProperty("DebtorAttention", value);
                    this._debtorAttention = value;
                    this.RaiseDataMemberChanged("DebtorAttention");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string DebtorLabel {
            get {
                return this._debtorLabel;
            }
            set {
                if ((this._debtorLabel != value)) {
                    this.RaiseDataMemberChanging("DebtorLabel");
                    this.ValidateProperty("DebtorLabel", value);
                    this._debtorLabel = value;
                    this.RaiseDataMemberChanged("DebtorLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime DueDate {
            get {
                return this._dueDate;
            }
            set {
                // DateTime equality compares ticks only. Two values at the same tick but with
                // different Kind count as equal, so assigning one over the other raises nothing
                // and keeps the old Kind.
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// Id is the entity key. EditableAttribute(false, AllowInitialValue=true) declares that the
        /// property may receive its first value but is not editable after that.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // This setter skips RaiseDataMemberChanging and calls RaisePropertyChanged instead
                // of RaiseDataMemberChanged. A new Id is announced to property listeners, but it
                // does not go through the data member change path that every other setter here
                // uses.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvCurrCd {
            get {
                return this._invCurrCd;
            }
            set {
                System.Nullable<int> oldValue = this._invCurrCd;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("InvCurrCd");
                    this.ValidateProperty("InvCurrCd", value);
                    this._invCurrCd = value;
                    this.RaiseDataMemberChanged("InvCurrCd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> InvDate {
            get {
                return this._invDate;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._invDate;
                // A change is detected when presence differs, or when both sides hold a value and
                // those values differ. The || and && operators short-circuit, so value.Value is
                // read only when both sides have a value. Old null with new set stops at the first
                // test; old null with new null stops at oldValue.HasValue == true; neither reads
                // Value from an empty nullable.
                if (((oldValue.HasValue != value.HasValue) 
                            || ((oldValue.HasValue == true) 
                            && (oldValue.Value != value.Value)))) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [StringLength(250)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string InvHeading {
            get {
                return this._invHeading;
            }
            set {
                if ((this._invHeading != value)) {
                    this.RaiseDataMemberChanging("InvHeading");
                    this.ValidateProperty("InvHeading", value);
                    this._invHeading = value;
                    this.RaiseDataMemberChanged("InvHeading");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> InvId {
            get {
                return this._invId;
            }
            set {
                System.Nullable<int> oldValue = this._invId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("InvId");
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaiseDataMemberChanged("InvId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(255)]
        public string InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                if ((this._invoiceNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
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
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<short> InvTypeId {
            get {
                return this._invTypeId;
            }
            set {
                System.Nullable<short> oldValue = this._invTypeId;
                // For the short-typed InvTypeId, GetValueOrDefault gives 0 when the value is null.
                // The HasValue comparison is therefore what separates null from an explicit 0.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("InvTypeId");
                    this.ValidateProperty("InvTypeId", value);
                    this._invTypeId = value;
                    this.RaiseDataMemberChanged("InvTypeId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                System.Nullable<int> oldValue = this._jobID;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                // JournNo is a plain int, so it always has a value. Clearing it is not possible;
                // it can only be set to another number such as 0.
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LCID {
            get {
                return this._lcid;
            }
            set {
                System.Nullable<int> oldValue = this._lcid;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                System.Nullable<int> oldValue = this._refId;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefType {
            get {
                return this._refType;
            }
            set {
                System.Nullable<int> oldValue = this._refType;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// RefTypeDescr has the widest string limit in the class, 500 characters, and is also
        /// Required. Null or empty text fails validation here.
        /// </summary>
        [StringLength(500)]
        [Required()]
        [ConcurrencyCheck()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string RefTypeDescr {
            get {
                return this._refTypeDescr;
            }
            set {
                if ((this._refTypeDescr != value)) {
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RemAmtDue {
            get {
                return this._remAmtDue;
            }
            set {
                System.Nullable<decimal> oldValue = this._remAmtDue;
                // RemAmtDue and RemAmtTotal are stored exactly as assigned. Nothing in this class
                // derives them from each other or from the Amt properties, and no setter here
                // touches any property other than its own.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("RemAmtDue");
                    this.ValidateProperty("RemAmtDue", value);
                    this._remAmtDue = value;
                    this.RaiseDataMemberChanged("RemAmtDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemAmtTotal {
            get {
                return this._remAmtTotal;
            }
            set {
                System.Nullable<decimal> oldValue = this._remAmtTotal;
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("RemAmtTotal");
                    this.ValidateProperty("RemAmtTotal", value);
                    this._remAmtTotal = value;
                    this.RaiseDataMemberChanged("RemAmtTotal");
                }
            }
        }
        
        [RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public System.DateTime TransDate {
            get {
                return this._transDate;
            }
            set {
                // TransDate follows the same direct DateTime comparison as DueDate, so a value
                // never set reads DateTime.MinValue.
                if ((this._transDate != value)) {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }
        
        /// <summary>
        /// VouchNo is Required with a 50-character cap, the same limit as ArpAccNo and InvNo. A
        /// null, empty or longer value fails the setter's validation.
        /// </summary>
        [ConcurrencyCheck()]
        [Required()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the key field, boxed as an object, which matches the [Key] on Id. An instance
        /// whose Id was never set reports 0 as its identity, so two such unsaved instances would
        /// report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}
