/*
 * Carries the payment settings of one payables account on the client as a change-tracked entity
 * keyed by ArpAccId. It holds bank registration and account numbers, IBAN and SWIFT codes, a
 * creditor number and method and mode ids. Most setters share one order: an equality guard, the
 * changing notice, validation against the length attributes, storage, then the changed notice. The
 * key property differs: it validates and stores, then raises a plain property-changed notice.
 * GetIdentity returns that key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'ArpAccountGetPaymentDefinition' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
        "reditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class ArpAccountGetPaymentDefinition : Entity {
        
        /// <summary>
        /// A non-nullable key, unlike ArpAccount.ArpAccId, so an unset instance has identity 0
        /// rather than null.
        /// </summary>
        private int _arpAccId;

        private string _bankAccNo;

        private string _bankRegNo;
        
        private int _compId;

        private string _crPayCreditorNum;

        private int? _crPayMethodId;

        private int? _crPayModeId;

        private string _ibanNo;
        
        /// <summary>
        /// The only field whose property has neither a length limit nor a concurrency check; see
        /// the property below.
        /// </summary>
        private string _paymentCardIdentificationNumberTemp;

        private string _swiftNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpAccountGetPaymentDefinition"/> class.
        /// </summary>
        public ArpAccountGetPaymentDefinition() {
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be given a first value but
        /// marks it as not editable afterwards; it is also database-generated.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // No changing notice is raised for the key, only validation and a property-changed
                // notice after the value is stored.
                if ((this._arpAccId != value)) {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// The validation step rejects a value longer than 50 characters; null passes because the
        /// property has no Required attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters, the tightest length limit in this entity; null is allowed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// CompId is a non-nullable int, so it reads 0 until assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Up to 50 characters, and null is accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CrPayCreditorNum {
            get {
                return this._crPayCreditorNum;
            }
            set {
                if ((this._crPayCreditorNum != value)) {
                    this.RaiseDataMemberChanging("CrPayCreditorNum");
                    this.ValidateProperty("CrPayCreditorNum", value);
                    this._crPayCreditorNum = value;
                    this.RaiseDataMemberChanged("CrPayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable id; null stands for no payment method chosen, and a null-to-null assignment is
        /// skipped by the guard.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrPayMethodId {
            get {
                return this._crPayMethodId;
            }
            set {
                if ((this._crPayMethodId != value)) {
                    this.RaiseDataMemberChanging("CrPayMethodId");
                    this.ValidateProperty("CrPayMethodId", value);
                    this._crPayMethodId = value;
                    this.RaiseDataMemberChanged("CrPayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Same nullable handling as CrPayMethodId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrPayModeId {
            get {
                return this._crPayModeId;
            }
            set {
                if ((this._crPayModeId != value)) {
                    this.RaiseDataMemberChanging("CrPayModeId");
                    this.ValidateProperty("CrPayModeId", value);
                    this._crPayModeId = value;
                    this.RaiseDataMemberChanged("CrPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Only the length is checked here (50 characters); the code applies no format rule to the
        /// IBAN text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Without StringLength, validation puts no length limit on this value. Without
        /// ConcurrencyCheck, it takes no part in conflict detection, although RoundtripOriginal
        /// still sends its original value back.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PaymentCardIdentificationNumberTemp {
            get {
                return this._paymentCardIdentificationNumberTemp;
            }
            set {
                if ((this._paymentCardIdentificationNumberTemp != value)) {
                    this.RaiseDataMemberChanging("PaymentCardIdentificationNumberTemp");
                    this.ValidateProperty("PaymentCardIdentificationNumberTemp", value);
                    this._paymentCardIdentificationNumberTemp = value;
                    this.RaiseDataMemberChanged("PaymentCardIdentificationNumberTemp");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character limit as IbanNo, with no format check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }

        /// <summary>
        /// Always returns a boxed int and never null; 0 when the key has not been set.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccId;
        }
    }
}
