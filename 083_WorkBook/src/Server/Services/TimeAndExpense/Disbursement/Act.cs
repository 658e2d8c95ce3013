#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    /// <summary>
    /// The activities of DisbursementDomainContext (query 'GetActivity'), in no built file of the client: written in the generated
    /// entity form with the columns of the server's Act of the same namespace (095 TimeAndExpense/Disbursement/Act.cs; AID is the key).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Disbursement")]
    public sealed class Act : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// The fields keep their type defaults (0, null, false) until deserialization or a setter
        /// fills them, so a freshly constructed Act reports identity 0.
        /// </summary>
        private int _aID;
        private string _actTxt;
        private bool _allowExpReg;
        private bool _isActive;

        public Act() {
        }

        /// <summary>
        /// The key may only take an initial value. Its setter raises RaisePropertyChanged alone,
        /// without the RaiseDataMemberChanging and RaiseDataMemberChanged pair that the other
        /// members use.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int AID {
            get {
                return this._aID;
            }
            set {
                if ((this._aID != value)) {
                    this.ValidateProperty("AID", value);
                    this._aID = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // String inequality compares contents, so assigning equal text raises no events.
                // The changing notice is raised before the store so the base class sees the old
                // value first.
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                if ((this._allowExpReg != value)) {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Identity rests on AID alone; the other columns play no part.
        /// </summary>
        public override object GetIdentity() {
            return this._aID;
        }
    }
}
#pragma warning restore 1591
