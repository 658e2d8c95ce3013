namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Client-side currency as offered when creating an invoice; unlike Currency it has a
    /// non-nullable key and no invoice link.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CurrencyForCreateInvoice : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private int _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// Leere Konstruktoren sind für Serialisierungsframeworks erforderlich.
        /// </summary>
        public CurrencyForCreateInvoice() {
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CurrencyID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // The key setter only raises a plain property change, so changing it does not go
                // through the member change tracking used by other properties.
                if ((this._currencyID != value)) {
                    // Editable(false, AllowInitialValue=true) lets validation accept the first
                    // assignment of the key and reject later edits.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CurrencyName".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IsBlocked".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IsoCode".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Diese von Framework zur Verfügung gestellte Hilfsmethode zur Identitätsauflösung wird als Teil der DomainService-Infrastruktur verwendet.
        /// Sie wird dann benötigt, wenn Client-Code die Identität einer Entität festlegt und die DomainService-Operation InvokeOp verwendet oder
        /// auf eine Änderung einer Ressource oder auf eine Entität per POST- oder PUT-Aufruf durchgeführt wird.
        /// </summary>
        public override object GetIdentity() {
            // A new instance has the identity 0 until a key is assigned, since the field is a
            // plain int.
            return this._currencyID;
        }
        
        /// <summary>
        /// Diese String-Darstellung der Klasse "CurrencyForCreateInvoice" zeigt deren ISO-Code und Namen.
        /// </summary>
        public override string ToString() {
            // Null code or name is formatted as empty text.
            return string.Format("{0} - {1}", this.IsoCode, this.CurrencyName);
        }
    }
}
