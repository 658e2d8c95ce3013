/*
 * Holds one client-side voucher row, identified by RowId and linked to an optional ReqId. Each
 * non-key setter returns early on an equal value, then raises changing, validates, stores and
 * raises changed, which lets the base Entity track edits. RowId raises only PropertyChanged, since
 * it is the key and can take only an initial value. None of the string members carries a length or
 * Required attribute, so validation applies only the attributes shared by all members.
 * RoundtripOriginal and ConcurrencyCheck on every member send original values back with updates
 * for the concurrency comparison.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqVoucherList' domain entity. DataContract with an implicit System.Runtime.Serialization contract. Members that are not decorated with a System.Runtime.Serialization attribute are not included in the contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobReqVoucherList : Entity
    {
        
        /// <summary>
        /// Nullable decimal: null and 0 are different, and 2.50 equals 2.5 because decimal equality
        /// ignores scale.
        /// </summary>
        private Nullable<decimal> _amtNetCurr;
        
        /// <summary>
        /// No StringLength here, unlike the 10-character limit on the CurrencyCode of the other
        /// entity.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Nullable; null to null raises no events.
        /// </summary>
        private Nullable<int> _jouralNumber;
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so the same clock value assigned with
        /// a different Kind counts as unchanged.
        /// </summary>
        private Nullable<System.DateTime> _postdate;
        
        /// <summary>
        /// Not a key here; it is nullable, so a row may carry no ReqId at all.
        /// </summary>
        private Nullable<int> _reqId;
        
        /// <summary>
        /// Sole key and the value GetIdentity returns; a new instance holds 0.
        /// </summary>
        private int _rowId;

        /// <summary>
        /// Plain string with no validation attribute, so null and any length pass.
        /// </summary>
        private string _voucherStatusDescr;

        private string _voucherTypeDescr;

        /// <summary>
        /// A string despite the number-like name, so equality is by text content.
        /// </summary>
        private string _vouchNo;
        
        public JobReqVoucherList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AmtNetCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // Lifted comparison: changing 5.0 to null raises both notifications, while null to
                // null raises none.
                if ((this._amtNetCurr != value))
                {
                    // The changing notification comes before validation so the base entity sees
                    // the state before the edit.
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JouralNumber' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JouralNumber
        {
            get
            {
                return this._jouralNumber;
            }
            set
            {
                if ((this._jouralNumber != value))
                {
                    this.RaiseDataMemberChanging("JouralNumber");
                    this.ValidateProperty("JouralNumber", value);
                    this._jouralNumber = value;
                    this.RaiseDataMemberChanged("JouralNumber");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Postdate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> Postdate
        {
            get
            {
                return this._postdate;
            }
            set
            {
                // Nullable DateTime comparison is lifted, so null to a date counts as a change.
                if ((this._postdate != value))
                {
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    // Because ReqId is not a key here, its edits take the full tracked path with
                    // changing and changed.
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                // Key setter: an equal value returns early and raises nothing.
                if ((this._rowId != value))
                {
                    // Validation also enforces Editable(false, AllowInitialValue=true), which
                    // allows only the initial value.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    // Only PropertyChanged is raised; key edits skip the data member changing and
                    // changed pair.
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VoucherStatusDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VoucherStatusDescr
        {
            get
            {
                return this._voucherStatusDescr;
            }
            set
            {
                if ((this._voucherStatusDescr != value))
                {
                    // Same tracked sequence as the other string members, with no length check.
                    this.RaiseDataMemberChanging("VoucherStatusDescr");
                    this.ValidateProperty("VoucherStatusDescr", value);
                    this._voucherStatusDescr = value;
                    this.RaiseDataMemberChanged("VoucherStatusDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VoucherTypeDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VoucherTypeDescr
        {
            get
            {
                return this._voucherTypeDescr;
            }
            set
            {
                if ((this._voucherTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("VoucherTypeDescr");
                    this.ValidateProperty("VoucherTypeDescr", value);
                    this._voucherTypeDescr = value;
                    this.RaiseDataMemberChanged("VoucherTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    // An ordinary tracked member that takes no part in identity.
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Computes a key that uniquely identifies this domain object.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxed RowId alone; two rows with equal RowId share one identity whatever their
            // ReqId.
            return this._rowId;
        }
    }
}
