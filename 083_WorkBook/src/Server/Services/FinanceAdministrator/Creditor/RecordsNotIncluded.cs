/*
 * Client-side RIA Services entity with account, transaction, date, amount and warning fields,
 * keyed by ArpPaySettleId. Each data member pairs a private backing field with a public property.
 * Every setter except the key's returns early on an unchanged value; otherwise it raises the
 * data-member changing notification, runs ValidateProperty against the property's annotations,
 * stores the value and raises the changed notification. Every member is a DataMember, so
 * DataContractSerializer carries it under the namespace declared on the class. Every member also
 * has ConcurrencyCheck and RoundtripOriginal, so the values first loaded are kept alongside edits.
 * GetIdentity hands the key to the entity container, and the key's setter takes a shorter path
 * than the rest.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;



namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// Represents the RecordsNotIncluded Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class RecordsNotIncluded : Entity
    {  
        #region Client Constructor
    
    
        /// <summary>
        /// Does no setup, so every field starts at its type default: false for bools, 0 for ints
        /// and SettleAmt, and null for strings and every nullable member.
        /// </summary>
        public RecordsNotIncluded()
        {
        }   
    
        #endregion
    
        #region Object GetIdentity
    
        /// <summary>
        /// Returns an unique identifier for the Entity instance.
        /// </summary>
        /// <returns>
        /// Identity of the Entity instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Boxes the int key field. Every new instance reports 0 until ArpPaySettleId is
            // assigned, so unsaved instances share the same identity value.
            return _arpPaySettleId;
        }
        #endregion    

        #region Property ApprovedSettle
    
        /// <summary>
        /// Plain bool with no nullable form, so a new instance reads false until it is set.
        /// </summary>
        private bool _approvedSettle;
    
        /// <summary>
        /// These three attributes recur on every data member here: serialized, checked for
        /// optimistic concurrency, and kept with its original value for round trips.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ApprovedSettle
        {
            get
            {
                return this._approvedSettle;
            }
            set
            {
                // An equal value returns here with no events and no validation, so reassigning the
                // current value does not mark the entity as changed.
                if (this._approvedSettle != value)
                {
                    // Raised before validation and assignment, while the field still holds the old
                    // value, so the entity can note its state before the change.
                    this.RaiseDataMemberChanging("ApprovedSettle");
                    // Runs the annotation checks on the incoming value before it reaches the
                    // field; a bool member carries no Required or length rule here.
                    this.ValidateProperty("ApprovedSettle", value);
                    this._approvedSettle = value;
                    // Raised only after the field holds the new value, so handlers that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("ApprovedSettle");
                }
            }
        }    
        #endregion
    
        #region Property ArpAccId
    
        /// <summary>
        /// Non-nullable, so there is no "unset" state: a new instance reads 0.
        /// </summary>
        private int _arpAccId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if (this._arpAccId != value)
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }    
        #endregion
    
        #region Property ArpAccName
    
        /// <summary>
        /// Starts null although the property below is Required; ValidateProperty in the setter
        /// checks only values assigned through it.
        /// </summary>
        private string _arpAccName;
    
        /// <summary>
        /// Required rejects null, and by default empty or whitespace-only text too;
        /// StringLength(255) rejects longer text, so a 256-character name fails while 255 passes.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                // String != compares by value, so assigning an equal string from another instance
                // raises nothing; null and an empty string count as different and do go through.
                if (this._arpAccName != value)
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }    
        #endregion
    
        #region Property ArpAccNo
    
        /// <summary>
        /// Starts null, like ArpAccName, even though the property is Required.
        /// </summary>
        private string _arpAccNo;
    
        /// <summary>
        /// Same Required rule as ArpAccName but a 50-character cap, so a 51-character value fails
        /// validation.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if (this._arpAccNo != value)
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }    
        #endregion
    
        #region Property ArpPayId
    
        /// <summary>
        /// Non-nullable int starting at 0, unlike ArpPayPaymentId below, which can hold null.
        /// </summary>
        private int _arpPayId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                if (this._arpPayId != value)
                {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }    
        #endregion
    
        #region Property ArpPayPaymentId
    
        /// <summary>
        /// Nullable, so null can stand apart from 0.
        /// </summary>
        private System.Nullable<int> _arpPayPaymentId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                // Lifted comparison on int?: null to null is unchanged and returns early, while
                // null to 0 or 0 to null counts as a change and raises both notifications.
                if (this._arpPayPaymentId != value)
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }    
        #endregion
    
        #region Property ArpPaySettleId
    
        /// <summary>
        /// Backing field for the key. GetIdentity returns it, and it stays 0 until a value is
        /// given.
        /// </summary>
        private int _arpPaySettleId;
    
        /// <summary>
        /// Key plus Editable(false, AllowInitialValue=true): a value may be supplied at first, but
        /// the member is marked not editable afterwards. DatabaseGenerated Identity marks the value
        /// as produced by the database.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpPaySettleId
        {
            get
            {
                return this._arpPaySettleId;
            }
            set
            {
                // Same early return on equal values as the other setters.
                if (this._arpPaySettleId != value)
                {
                    // Validation here also sees the Key and Editable annotations above, in
                    // addition to the shared ones.
                    this.ValidateProperty("ArpPaySettleId", value);
                    this._arpPaySettleId = value;
                    // Unlike every other setter in this class, no data-member changing or changed
                    // notification is raised. The key change goes out only as a plain
                    // property-changed notification after the field is stored.
                    this.RaisePropertyChanged("ArpPaySettleId");
                }
            }
        }    
        #endregion
    
        #region Property ArpTransId
    
        /// <summary>
        /// Non-nullable transaction field starting at 0.
        /// </summary>
        private int _arpTransId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                if (this._arpTransId != value)
                {
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                }
            }
        }    
        #endregion
    
        #region Property ArpTransType
    
        /// <summary>
        /// Nullable counterpart to ArpTransId; null means no type has been set.
        /// </summary>
        private System.Nullable<int> _arpTransType;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
            set
            {
                // Same lifted int? comparison as ArpPayPaymentId: null to null does nothing, while
                // null to any number raises both notifications.
                if (this._arpTransType != value)
                {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }    
        #endregion
    
        #region Property ArpTransTypeDescr
    
        /// <summary>
        /// Starts null even though the property is Required.
        /// </summary>
        private string _arpTransTypeDescr;
    
        /// <summary>
        /// Required with no StringLength, so any non-empty text passes the annotations shown,
        /// whatever its length.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpTransTypeDescr
        {
            get
            {
                return this._arpTransTypeDescr;
            }
            set
            {
                if (this._arpTransTypeDescr != value)
                {
                    this.RaiseDataMemberChanging("ArpTransTypeDescr");
                    this.ValidateProperty("ArpTransTypeDescr", value);
                    this._arpTransTypeDescr = value;
                    this.RaiseDataMemberChanged("ArpTransTypeDescr");
                }
            }
        }    
        #endregion
    
        #region Property CompId
    
        /// <summary>
        /// Nullable, so a new instance reads null rather than 0.
        /// </summary>
        private System.Nullable<int> _compId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if (this._compId != value)
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }    
        #endregion
    
        #region Property DisablePayLine
    
        /// <summary>
        /// Bool flag starting false.
        /// </summary>
        private bool _disablePayLine;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DisablePayLine
        {
            get
            {
                return this._disablePayLine;
            }
            set
            {
                if (this._disablePayLine != value)
                {
                    this.RaiseDataMemberChanging("DisablePayLine");
                    this.ValidateProperty("DisablePayLine", value);
                    this._disablePayLine = value;
                    this.RaiseDataMemberChanged("DisablePayLine");
                }
            }
        }    
        #endregion
    
        #region Property DueDate
    
        /// <summary>
        /// Nullable DateTime; null means no due date.
        /// </summary>
        private System.Nullable<System.DateTime> _dueDate;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // value with a different Kind counts as unchanged and raises nothing.
                if (this._dueDate != value)
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }    
        #endregion
    
        #region Property ExtDocNo
    
        /// <summary>
        /// Optional text; there is no Required attribute, so null is accepted.
        /// </summary>
        private string _extDocNo;
    
        /// <summary>
        /// Only a 50-character cap applies: null and empty pass, and 51 characters fail.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ExtDocNo
        {
            get
            {
                return this._extDocNo;
            }
            set
            {
                if (this._extDocNo != value)
                {
                    this.RaiseDataMemberChanging("ExtDocNo");
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                }
            }
        }    
        #endregion
    
        #region Property IsLocked
    
        /// <summary>
        /// Bool flag starting false.
        /// </summary>
        private bool _isLocked;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsLocked
        {
            get
            {
                return this._isLocked;
            }
            set
            {
                if (this._isLocked != value)
                {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }    
        #endregion
    
        #region Property OrgAmtCurr
    
        /// <summary>
        /// Nullable decimal; null means no amount, which differs from 0.
        /// </summary>
        private System.Nullable<decimal> _orgAmtCurr;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> OrgAmtCurr
        {
            get
            {
                return this._orgAmtCurr;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m over 1.0m counts as
                // unchanged, raises nothing and keeps the stored 1.0m.
                if (this._orgAmtCurr != value)
                {
                    this.RaiseDataMemberChanging("OrgAmtCurr");
                    this.ValidateProperty("OrgAmtCurr", value);
                    this._orgAmtCurr = value;
                    this.RaiseDataMemberChanged("OrgAmtCurr");
                }
            }
        }    
        #endregion
    
        #region Property PayDate
    
        /// <summary>
        /// Nullable DateTime starting null.
        /// </summary>
        private System.Nullable<System.DateTime> _payDate;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> PayDate
        {
            get
            {
                return this._payDate;
            }
            set
            {
                if (this._payDate != value)
                {
                    this.RaiseDataMemberChanging("PayDate");
                    this.ValidateProperty("PayDate", value);
                    this._payDate = value;
                    this.RaiseDataMemberChanged("PayDate");
                }
            }
        }    
        #endregion
    
        #region Property SettleAmt
    
        /// <summary>
        /// Non-nullable decimal, so unlike OrgAmtCurr it always has a value and starts at 0.
        /// </summary>
        private decimal _settleAmt;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal SettleAmt
        {
            get
            {
                return this._settleAmt;
            }
            set
            {
                // Same scale-insensitive decimal comparison: 5.0m and 5.00m count as equal here.
                if (this._settleAmt != value)
                {
                    this.RaiseDataMemberChanging("SettleAmt");
                    this.ValidateProperty("SettleAmt", value);
                    this._settleAmt = value;
                    this.RaiseDataMemberChanged("SettleAmt");
                }
            }
        }    
        #endregion
    
        #region Property TmpCd
    
        /// <summary>
        /// Optional text starting null.
        /// </summary>
        private string _tmpCd;
    
        /// <summary>
        /// 50-character cap only, with no Required rule, so null or empty passes.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if (this._tmpCd != value)
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }    
        #endregion
    
        #region Property TmpDate
    
        /// <summary>
        /// Nullable DateTime starting null.
        /// </summary>
        private System.Nullable<System.DateTime> _tmpDate;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> TmpDate
        {
            get
            {
                return this._tmpDate;
            }
            set
            {
                if (this._tmpDate != value)
                {
                    this.RaiseDataMemberChanging("TmpDate");
                    this.ValidateProperty("TmpDate", value);
                    this._tmpDate = value;
                    this.RaiseDataMemberChanged("TmpDate");
                }
            }
        }    
        #endregion
    
        #region Property TmpId
    
        /// <summary>
        /// Nullable int starting null.
        /// </summary>
        private System.Nullable<int> _tmpId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if (this._tmpId != value)
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }    
        #endregion
    
        #region Property TransDate
    
        /// <summary>
        /// Nullable DateTime starting null, with the same tick-based comparison in its setter as
        /// DueDate.
        /// </summary>
        private System.Nullable<System.DateTime> _transDate;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> TransDate
        {
            get
            {
                return this._transDate;
            }
            set
            {
                if (this._transDate != value)
                {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }    
        #endregion
    
        #region Property VouchNo
    
        /// <summary>
        /// Optional text starting null.
        /// </summary>
        private string _vouchNo;
    
        /// <summary>
        /// 50-character cap and no Required rule, the same limits as ExtDocNo and TmpCd.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if (this._vouchNo != value)
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }    
        #endregion
    
        #region Property WarningId
    
        /// <summary>
        /// Nullable int starting null.
        /// </summary>
        private System.Nullable<int> _warningId;
    
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> WarningId
        {
            get
            {
                return this._warningId;
            }
            set
            {
                if (this._warningId != value)
                {
                    this.RaiseDataMemberChanging("WarningId");
                    this.ValidateProperty("WarningId", value);
                    this._warningId = value;
                    this.RaiseDataMemberChanged("WarningId");
                }
            }
        }    
        #endregion
    
        #region Property WarningMsg
    
        /// <summary>
        /// Optional text starting null.
        /// </summary>
        private string _warningMsg;
    
        /// <summary>
        /// The longest optional limit in the class: 200 characters. Null passes, and 201 characters
        /// fail validation.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string WarningMsg
        {
            get
            {
                return this._warningMsg;
            }
            set
            {
                // By-value string comparison, so replacing a message with identical text raises no
                // notifications.
                if (this._warningMsg != value)
                {
                    this.RaiseDataMemberChanging("WarningMsg");
                    this.ValidateProperty("WarningMsg", value);
                    this._warningMsg = value;
                    this.RaiseDataMemberChanged("WarningMsg");
                }
            }
        }    
        #endregion
    }
}
