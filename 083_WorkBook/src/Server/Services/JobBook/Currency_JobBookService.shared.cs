/*
 * Holds one currency record on the client and keeps it paired with a JobInvoice through a
 * one-to-one association. Each scalar setter skips an unchanged value, validates the new one
 * against its annotations, stores it and raises change notifications, so the edit is tracked. The
 * JobInvoice property ties the two sides together: linking an invoice copies the invoice's
 * CurrencyID into this entity and points the invoice's Currency back at this object, and unlinking
 * clears both. GetIdentity and ToString read the stored fields.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data contract namespace has to match the one the service serializes with, otherwise
    /// incoming members would not map onto this class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class Currency : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Nullable so a currency can exist before the database assigns its identity value; while
        /// it is null, GetIdentity yields null as well.
        /// </summary>
        private global::System.Nullable<int> _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// Created on the first read of JobInvoice rather than in the constructor, so it stays null
        /// until then.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobInvoice> _jobInvoice;
        
        /// <summary>
        /// Leere Konstruktoren sind für Serialisierungsframeworks erforderlich.
        /// </summary>
        public Currency() {
        }

        /// <summary>
        /// Der Wert der Eigenschaft "CurrencyID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // This key uses the tracked changing/changed pair, and the JobInvoice setter
                // writes it, so linking or unlinking an invoice shows up as a change to
                // CurrencyID.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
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
                // ValidateProperty checks the incoming value against the 10-character limit before
                // the field is written.
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Der Zielendpunkt des Eigenschaftsnavigationspfads JobInvoice_Currency.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobInvoice_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public JobInvoice JobInvoice {
            get {
                // Binds the reference lazily to this entity, the member name and FilterJobInvoice,
                // which decides which invoice belongs here.
                if ((this._jobInvoice == null)) {
                    this._jobInvoice = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobInvoice>(this, "JobInvoice", this.FilterJobInvoice);
                }
                return this._jobInvoice.Entity;
            }
            set {
                // Reading through the getter also creates _jobInvoice, so the later writes to
                // _jobInvoice.Entity never meet a null field.
                JobInvoice previous = this.JobInvoice;
                if ((previous != value)) {
                    this.ValidateProperty("JobInvoice", value);
                    // Both sides of the old link are cut first; because the reference already
                    // reads null, a call from the invoice back into this setter with null meets
                    // the equality check and returns at once.
                    if ((previous != null)) {
                        this._jobInvoice.Entity = null;
                        previous.Currency = null;
                    }
                    // The foreign key follows the link: an invoice with CurrencyID 7 makes this
                    // CurrencyID 7, and clearing the link sets it to null.
                    if ((value != null)) {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else {
                        this.CurrencyID = default(global::System.Nullable<int>);
                    }
                    this._jobInvoice.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference so the invoice points at this currency too.
                        value.Currency = this;
                    }
                    this.RaisePropertyChanged("JobInvoice");
                }
            }
        }
        
        /// <summary>
        /// Der Eigenschaftswert, der während der Filterung verwendet wird, ist abhängig von den Eigenschaftswerten von der JobInvoice_Currency-Assoziation.
        /// </summary>
        private bool FilterJobInvoice(JobInvoice entity) {
            // Uses lifted equality on the IDs; when this CurrencyID is null, only an invoice whose
            // CurrencyID is also null matches.
            return ((entity.CurrencyID == this.CurrencyID) 
                        && (entity.CurrencyID == this.CurrencyID));
        }
        
        /// <summary>
        /// Diese von Framework zur Verfügung gestellte Hilfsmethode zur Identitätsauflösung wird als Teil der DomainService-Infrastruktur verwendet.
        /// Sie wird dann benötigt, wenn Client-Code die Identität einer Entität festlegt und die DomainService-Operation InvokeOp verwendet oder
        /// auf eine Änderung einer Ressource oder auf eine Entität per POST- oder PUT-Aufruf durchgeführt wird.
        /// </summary>
        public override object GetIdentity() {
            // Boxing the nullable gives null for a currency without an ID and a boxed int
            // otherwise.
            return this._currencyID;
        }
        
        /// <summary>
        /// Diese String-Darstellung der Klasse "Currency" zeigt deren ISO-Code und Namen.
        /// </summary>
        public override string ToString() {
            // A null IsoCode or CurrencyName formats as empty text: "EUR" and "Euro" give "EUR -
            // Euro", and both null give " - ".
            return string.Format("{0} - {1}", this.IsoCode, this.CurrencyName);
        }
    }
}
