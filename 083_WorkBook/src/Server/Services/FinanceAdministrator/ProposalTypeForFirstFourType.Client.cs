/*
 * Holds one row of a finance proposal result on the client, as an Entity whose sixteen serialized
 * fields mirror the server type in the same contract namespace. Each property setter follows one
 * path: it does nothing when the new value equals the stored one. Otherwise it signals the coming
 * change, validates the value against the property's attributes, stores it and signals the
 * finished change. Every property is marked for concurrency checking and round-tripping, so its
 * original value travels back with an update. The integer Id is the key, and GetIdentity hands it
 * to the entity base as this row's identity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// ProposalTypeForFirstFourType is the client-side entity for the
    /// ProposalTypeForFirstFour type exposed by the domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ProposalTypeForFirstFourType : Entity {
        #region Member Fields
        /// <summary>
        /// The backing fields should be written only through the property setters, because
        /// assigning a field directly bypasses the validation and change notifications those
        /// setters perform.
        /// </summary>
        private string _accDescr;
        private string _accNo;
        private int? _aId;
        private decimal? _amount;
        private int? _empId;
        private string _empName;
        private string _errorMsg;
        private int? _errorNo;
        /// <summary>
        /// The key starts at 0, so an entity whose Id is never set reports 0 from GetIdentity.
        /// </summary>
        private int _id = default(int);
        private int? _jobId;
        private int? _journEntryId;
        private DateTime? _postDate;
        private string _postText;
        private DateTime? _regDate;
        private DateTime? _vouchDate;
        private string _vouchNo;
        #endregion
        #region Constructor
        /// <summary>
        /// The constructor does no work, so every field starts at its default: null for the strings
        /// and nullable values, 0 for the key.
        /// </summary>
        public ProposalTypeForFirstFourType() {
        }
        #endregion

        #region Properties
        /// <summary>
        /// StringLength(255) makes validation reject a string of 256 or more characters, while null
        /// passes because this attribute accepts null.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDescr {
            get {
                return this._accDescr;
            }
            set {
                // String inequality compares by value, so assigning an equal string raises nothing
                // and skips validation; null and an empty string count as different.
                if ((this._accDescr != value)) {
                    // The changing notification comes before validation and assignment, so the old
                    // value is still in the field while it runs.
                    this.RaiseDataMemberChanging("AccDescr");
                    this.ValidateProperty("AccDescr", value);
                    this._accDescr = value;
                    // This is raised only after the field holds the new value, so a listener that
                    // reads AccDescr sees the update.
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AId {
            get {
                return this._aId;
            }
            set {
                // The lifted nullable comparison treats two nulls as equal and null against any
                // number as a change, so a move from null to 0 passes this test.
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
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
                // Decimal equality ignores scale: with 10.00m stored, assigning 10.0m compares
                // equal, so nothing is raised and the stored value keeps its two decimal places.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings, on top of the
        /// 255-character limit, which makes EmpName the only property of this type that cannot be
        /// left blank.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be given a first value but
        /// marks it as not editable after that, while ConcurrencyCheck and RoundtripOriginal still
        /// apply to it.
        /// </summary>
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
                // Unlike the other setters, this one makes no data-member changing or changed
                // calls; it raises only a plain property change, after validation and assignment.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JournEntryId {
            get {
                return this._journEntryId;
            }
            set {
                if ((this._journEntryId != value)) {
                    this.RaiseDataMemberChanging("JournEntryId");
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    this.RaiseDataMemberChanged("JournEntryId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime equality compares ticks only, so a new value with the same ticks as the
                // stored one but a different Kind counts as equal, and the assignment is skipped.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PostText {
            get {
                return this._postText;
            }
            set {
                if ((this._postText != value)) {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        #endregion

        #region Identity
        /// <summary>
        /// Returns the value of the Id property.
        /// </summary>
        public override object GetIdentity() {
            // The key is returned boxed as an object, so two instances of this type with the same
            // Id report the same identity.
            return this._id;
        }
        #endregion
    }
}
