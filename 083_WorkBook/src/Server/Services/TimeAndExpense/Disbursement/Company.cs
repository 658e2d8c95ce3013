/*
 * Holds one company row on the client as a RIA Services Entity keyed by SelID. Each setter ignores
 * an equal value, validates a new one through the base class, stores it and notifies. GetIdentity
 * exposes the key to the entity set.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    /// <summary>
    /// The companies of DisbursementDomainContext, in no built file of the client: written in the generated entity form with the
    /// columns of the server's Company of the same namespace (095 TimeAndExpense/Disbursement/Company.cs; SelID is the key).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Disbursement")]
    public sealed class Company : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _selID;
        private string _selNavn;
        private bool _aktivFlg;

        public Company() {
        }

        /// <summary>
        /// This setter uses RaisePropertyChanged only, with no data member changing pair. The
        /// Editable attribute allows the key just an initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaisePropertyChanged("SelID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    this.RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AktivFlg {
            get {
                return this._aktivFlg;
            }
            // A bool comparison means that writing false over false raises nothing; only a real
            // flip passes validation and notifies.
            set {
                if ((this._aktivFlg != value)) {
                    this.RaiseDataMemberChanging("AktivFlg");
                    this.ValidateProperty("AktivFlg", value);
                    this._aktivFlg = value;
                    this.RaiseDataMemberChanged("AktivFlg");
                }
            }
        }

        /// <summary>
        /// Returns the boxed SelID, so two Company instances with the same SelID give equal
        /// identities.
        /// </summary>
        public override object GetIdentity() {
            return this._selID;
        }
    }
}
#pragma warning restore 1591
