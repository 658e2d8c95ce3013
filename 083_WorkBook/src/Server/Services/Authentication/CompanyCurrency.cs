/*
 * Holds one company's currency record on the client side of a RIA Services domain context: the
 * company and currency ids, their names and an ISO code. Each setter compares the new value with
 * the old one, validates it through the Entity base class and raises change notifications. This
 * lets the base track edits and send original values back for concurrency checks. Identity rests
 * on the company id alone, and the record displays as its currency name.
 */
namespace WorkBook.Server.Services.Authentication {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class CompanyCurrency : Entity {

        /// <summary>
        /// These are backing fields. Assigning them directly skips the validation and change
        /// notifications that the property setters perform.
        /// </summary>
        private int _compID;

        private string _compName;

        private int _currencyID;

        private string _currencyName;

        private string _isoCode;

        #region Extensibility Method Definitions

        /// <summary>
        /// Hook called at the end of the constructor; it has no effect unless another part of this
        /// partial class supplies a body.
        /// </summary>
        partial void OnCreated();

        partial void OnLoaded(bool isInitialLoad);

        #endregion

        public CompanyCurrency() {
            this.OnCreated();
        }

        /// <summary>
        /// The sole key. Editable(false, AllowInitialValue=true) lets the value be set on a new
        /// entity but not edited afterwards. Its setter raises only a plain property change, not
        /// the data-member changing/changed pair used by the other properties.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Equal values are skipped, so assigning the same id twice raises no event.
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // Order matters here. The changing notice comes first so the base entity can
                // record the state before the edit. Validation runs next, and Required rejects
                // null here. Only a value that passes is stored, followed by the changed notice;
                // if validation throws, the field keeps its old value.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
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

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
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
        /// Identity the entity set uses to match instances. Since only CompID is in it, two records
        /// for the same company would share one identity.
        /// </summary>
        public override object GetIdentity() {
            return _compID;
        }

        /// <summary>
        /// Display text is the currency name, which may be null until set.
        /// </summary>
        public override string ToString()
        {
            return CurrencyName;
        }
    }
}
