/*
 * Holds one cheque record as a client-side domain-service Entity with a cheque number and date, a
 * voucher number, two integer ids and an int key. Each non-key setter skips unchanged values and
 * otherwise announces the change, validates, stores, announces again and calls an optional partial
 * hook. The ChequeId key only validates, stores and raises a plain property notification;
 * GetIdentity returns it, and ToString shows the cheque number.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// The 'ArpPayCheque' entity type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Daily")]
    public sealed partial class ArpPayCheque : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private int? _arpPayPaymentId;
        private System.DateTime? _chequeDate;
        /// <summary>
        /// Non-nullable key, left at 0 by the constructor until a value is assigned, either by the
        /// store or as an initial value.
        /// </summary>
        private int _chequeId;
        private string _chequeNo;
        private int? _compId;
        private string _vouchNo;
        #region Extensibility Method Definitions

        /// <summary>
        /// Called when this object is deserialized.
        /// </summary>
        partial void OnDeserialized();

        /// <summary>
        /// Called during construction.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Called when 'ArpPayPaymentId' value changes.
        /// </summary>
        partial void OnArpPayPaymentIdChanged();

        /// <summary>
        /// Called when 'ChequeDate' value changes.
        /// </summary>
        partial void OnChequeDateChanged();

        /// <summary>
        /// Called when 'ChequeId' value changes.
        /// </summary>
        partial void OnChequeIdChanged();

        /// <summary>
        /// Called when 'ChequeNo' value changes.
        /// </summary>
        partial void OnChequeNoChanged();

        /// <summary>
        /// Called when 'CompId' value changes.
        /// </summary>
        partial void OnCompIdChanged();

        /// <summary>
        /// Called when 'VouchNo' value changes.
        /// </summary>
        partial void OnVouchNoChanged();

        #endregion
        
        /// <summary>
        /// Assigns nothing, so a new instance has null in every nullable property and 0 in
        /// ChequeId; defaults, if any, must come from an OnCreated implementation.
        /// </summary>
        public ArpPayCheque()
        {
            this.OnCreated();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                // Two nulls compare equal and null versus any number compares unequal, so only a
                // real change raises events and marks the entity modified.
                if ((this._arpPayPaymentId != value))
                {
                    // Comes before the assignment so the framework can keep the original value,
                    // which RoundtripOriginal and ConcurrencyCheck send back for conflict
                    // detection.
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                    this.OnArpPayPaymentIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? ChequeDate
        {
            get
            {
                return this._chequeDate;
            }
            set
            {
                if ((this._chequeDate != value))
                {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                    this.OnChequeDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Key, non-editable after an initial value, and store-generated as an identity, so client
        /// code normally leaves it at 0 for new cheques.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ChequeId
        {
            get
            {
                return this._chequeId;
            }
            set
            {
                if ((this._chequeId != value))
                {
                    // No RaiseDataMemberChanging call precedes this, so a key change is not
                    // tracked as a data-member edit; only validation and a plain notification
                    // follow.
                    this.ValidateProperty("ChequeId", value);
                    this._chequeId = value;
                    this.RaisePropertyChanged("ChequeId");
                    this.OnChequeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) rejects values over 50 characters; null passes because the attribute
        /// ignores null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ChequeNo
        {
            get
            {
                return this._chequeNo;
            }
            set
            {
                if ((this._chequeNo != value))
                {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                    this.OnChequeNoChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CompId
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
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key; unsaved cheques that still hold 0 give equal identities until
            // distinct numbers are assigned.
            return this._chequeId;
        }

        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>A string representation for this instance.</returns>
        public override string ToString()
        {
            // Returns the cheque number exactly as stored, so display text tracks ChequeNo and is
            // null whenever no number has been set.
            return this.ChequeNo;
        }
    }
}
