/*
 * Client-side entity for one vendor row of a job detail. It holds a price, a comment, a chosen
 * flag and resource ids, and links to a Currency entity through CurrencyId. Each data setter skips
 * equal values, raises the changing notice, validates, stores the value and raises the changed
 * notice, so the entity's change tracking sees every edit. The Currency property and CurrencyId
 * are kept in step: assigning a Currency rewrites CurrencyId, and the lazily built reference
 * resolves through FilterCurrency by comparing ids. RecId is the identity the client uses to tell
 * instances apart.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobDetailVendor' domain class.
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class JobDetailVendor : Entity {
        
        private string _comment;
        
        private int? _contactResourceId;
        
        /// <summary>
        /// Stays null until the Currency getter first runs; the Currency setter reads through that
        /// getter so the reference exists before it is used.
        /// </summary>
        private EntityRef<Currency> _currency;
        
        private int _currencyId;
        
        private int _detailId;
        
        private bool _isChosen;
        
        private decimal? _priceAmount;
        
        private int _recId;
        
        private int? _vendorResourceId;

        /// <summary>
        /// Has no ConcurrencyCheck, so unlike the other data members the comment is round-tripped
        /// to the server but is not one of the values checked for concurrent edits.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // An equal value returns early, so reassigning the same comment raises no events
                // and records no change on the entity.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                if ((this._contactResourceId != value)) {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }

        [Association("Currency_JobDetailVendor", "CurrencyId", "CurrencyID", IsForeignKey=true)]
        public Currency Currency {
            get {
                // Built with FilterCurrency, so it resolves to a loaded Currency whose CurrencyID
                // equals this row's CurrencyId.
                if ((this._currency == null)) {
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set {
                // Read through the getter rather than the field so that _currency is created
                // before the lines below use it.
                Currency previous = this.Currency;
                if ((previous != value)) {
                    this.ValidateProperty("Currency", value);
                    // Detaches from the old currency first so that it no longer lists this vendor
                    // row in its JobDetailVendors.
                    if ((previous != null)) {
                        this._currency.Entity = null;
                        previous.JobDetailVendors.Remove(this);
                    }
                    // The foreign key is written before the reference is stored, so FilterCurrency
                    // already matches the new entity; for example, a currency with CurrencyID 7
                    // sets CurrencyId to 7, and assigning null sets it to 0.
                    if ((value != null)) {
                        this.CurrencyId = value.CurrencyID;
                    }
                    else {
                        this.CurrencyId = default(int);
                    }
                    this._currency.Entity = value;
                    // Adds this row to the new currency's collection so both sides of the
                    // association agree.
                    if ((value != null)) {
                        value.JobDetailVendors.Add(this);
                    }
                    // Raised as a plain property change because Currency is an association and not
                    // a data member; the tracked change is reported by the CurrencyId setter
                    // called above.
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Setting this id directly does not run the collection bookkeeping in the Currency setter;
        /// only assigning Currency removes the row from one currency's JobDetailVendors and adds it
        /// to the other's.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int DetailId {
            get {
                return this._detailId;
            }
            set {
                if ((this._detailId != value)) {
                    this.RaiseDataMemberChanging("DetailId");
                    this.ValidateProperty("DetailId", value);
                    this._detailId = value;
                    this.RaiseDataMemberChanged("DetailId");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public bool IsChosen {
            get {
                return this._isChosen;
            }
            set {
                if ((this._isChosen != value)) {
                    this.RaiseDataMemberChanging("IsChosen");
                    this.ValidateProperty("IsChosen", value);
                    this._isChosen = value;
                    this.RaiseDataMemberChanged("IsChosen");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PriceAmount {
            get {
                return this._priceAmount;
            }
            set {
                if ((this._priceAmount != value)) {
                    this.RaiseDataMemberChanging("PriceAmount");
                    this.ValidateProperty("PriceAmount", value);
                    this._priceAmount = value;
                    this.RaiseDataMemberChanged("PriceAmount");
                }
            }
        }

        /// <summary>
        /// The database fills in this primary key on insert, and Editable(false,
        /// AllowInitialValue=true) lets it take a first value but blocks later edits.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Key changes raise only RaisePropertyChanged, without the changing and changed
                // data member pair that the other setters use.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int? VendorResourceId {
            get {
                return this._vendorResourceId;
            }
            set {
                if ((this._vendorResourceId != value)) {
                    this.RaiseDataMemberChanging("VendorResourceId");
                    this.ValidateProperty("VendorResourceId", value);
                    this._vendorResourceId = value;
                    this.RaiseDataMemberChanged("VendorResourceId");
                }
            }
        }

        /// <summary>
        /// Predicate for the EntityRef. It compares against the current CurrencyId each time it is
        /// called.
        /// </summary>
        private bool FilterCurrency(Currency entity) {
            return (entity.CurrencyID == this.CurrencyId);
        }

        /// <summary>
        /// Returns the boxed RecId, so instances with the same RecId count as the same entity on
        /// the client.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }

    }
}
