/*
 * Carries one account summary line on the client: an account number, its description, the account
 * type's description and an amount, keyed by an integer Id. Each setter stores a new value only
 * when it differs from the current one. For every property but Id, the setter wraps validation and
 * assignment in the data-member changing and changed notifications. All five properties are
 * concurrency-checked and round-tripped, so their original values go back with an update.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// SumaryAccount is the client-side entity for the SumaryAccount type
    /// exposed by the domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class SumaryAccount : Entity {
        #region Member Fields
        private string _accDescr;
        private string _accNo;
        private string _accTypeDescr;
        private decimal? _amount;
        private int _id = default(int);
        #endregion
        #region Constructor
        public SumaryAccount() {
        }
        #endregion

        #region Properties
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDescr {
            get {
                return this._accDescr;
            }
            set {
                if ((this._accDescr != value)) {
                    this.RaiseDataMemberChanging("AccDescr");
                    this.ValidateProperty("AccDescr", value);
                    this._accDescr = value;
                    this.RaiseDataMemberChanged("AccDescr");
                }
            }
        }

        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// AccTypeDescr carries no StringLength, so validation puts no limit on its length, unlike
        /// AccDescr and AccNo with their 255-character cap.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccTypeDescr {
            get {
                return this._accTypeDescr;
            }
            set {
                if ((this._accTypeDescr != value)) {
                    this.RaiseDataMemberChanging("AccTypeDescr");
                    this.ValidateProperty("AccTypeDescr", value);
                    this._accTypeDescr = value;
                    this.RaiseDataMemberChanged("AccTypeDescr");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Amount {
            get {
                return this._amount;
            }
            set {
                // A change from null to a number, or between numbers of different value, passes
                // this test; 5m and 5.000m compare equal and raise nothing.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // The key setter raises only a plain property change, without the data-member
                // changing and changed calls the other setters make.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        #endregion

        #region Identity
        /// <summary>
        /// Returns the value of the Id property.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed Id, so an entity whose key was never assigned reports 0.
            return this._id;
        }
        #endregion
    }
}
