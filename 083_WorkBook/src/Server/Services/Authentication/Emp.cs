/*
 * Describes an employee record on the client: its company, active state, expiry date, several edit
 * and entry permission flags, and a free-form settings string. Every ordinary setter follows the
 * same sequence: compare, notify changing, validate, store, notify changed. This lets the RIA
 * Services Entity base track modifications and check the validation attributes. Almost every
 * member carries RoundtripOriginal and ConcurrencyCheck, so its original value returns to the
 * server for optimistic concurrency; Settings is roundtripped but not concurrency checked.
 * Identity is the employee id.
 */
namespace WorkBook.Server.Services.Authentication {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class Emp : Entity {

        /// <summary>
        /// Nullable, so null is a legal value, and it compares equal to another null in the
        /// setter's inequality test.
        /// </summary>
        private Nullable<int> _aid;

        /// <summary>
        /// The permission flags start as false on a new instance, because bool fields default to
        /// false.
        /// </summary>
        private bool _allowCreditorEdit;

        private bool _allowDebtorEdit;

        private bool _allowExpenseEntry;

        private bool _allowFinAccEdit;

        private int _compId;

        private int _empId;

        private string _empName;

        /// <summary>
        /// A null date is a legal value here and goes through validation like any other.
        /// </summary>
        private Nullable<System.DateTime> _expirydate;

        private bool _isActive;

        private string _settings;

        #region Extensibility Method Definitions

        partial void OnCreated();

        partial void OnLoaded(bool isInitialLoad);

        #endregion

        /// <summary>
        /// OnCreated runs before any property is set, so an implementation sees every field at its
        /// default: null, zero or false.
        /// </summary>
        public Emp() {
            this.OnCreated();
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // Lifted comparison: going from null to 0 counts as a change, while null to null
                // does not.
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowCreditorEdit {
            get {
                return this._allowCreditorEdit;
            }
            set {
                // Each flag setter raises events only on an actual toggle; setting true on a flag
                // that is already true does nothing.
                if ((this._allowCreditorEdit != value)) {
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowDebtorEdit {
            get {
                return this._allowDebtorEdit;
            }
            set {
                if ((this._allowDebtorEdit != value)) {
                    this.RaiseDataMemberChanging("AllowDebtorEdit");
                    this.ValidateProperty("AllowDebtorEdit", value);
                    this._allowDebtorEdit = value;
                    this.RaiseDataMemberChanged("AllowDebtorEdit");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowExpenseEntry {
            get {
                return this._allowExpenseEntry;
            }
            set {
                if ((this._allowExpenseEntry != value)) {
                    this.RaiseDataMemberChanging("AllowExpenseEntry");
                    this.ValidateProperty("AllowExpenseEntry", value);
                    this._allowExpenseEntry = value;
                    this.RaiseDataMemberChanged("AllowExpenseEntry");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowFinAccEdit {
            get {
                return this._allowFinAccEdit;
            }
            set {
                if ((this._allowFinAccEdit != value)) {
                    this.RaiseDataMemberChanging("AllowFinAccEdit");
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaiseDataMemberChanged("AllowFinAccEdit");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId is an ordinary editable member, unlike the key EmpId, so it goes through
                // the full changing/validate/changed sequence.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Key property, settable once on a new entity under Editable(false,
        /// AllowInitialValue=true). Its setter raises a plain PropertyChanged rather than the
        /// data-member pair.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(50) make ValidateProperty reject null, an empty string, or
        /// anything over 50 characters. For example, a 51-character name throws before the field is
        /// touched.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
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

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> Expirydate {
            get {
                return this._expirydate;
            }
            set {
                // Nullable DateTime comparison: two nulls are equal, and null against any date
                // counts as a change.
                if ((this._expirydate != value)) {
                    this.RaiseDataMemberChanging("Expirydate");
                    this.ValidateProperty("Expirydate", value);
                    this._expirydate = value;
                    this.RaiseDataMemberChanged("Expirydate");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// Settings has no ConcurrencyCheck, so it is not a concurrency member, although
        /// RoundtripOriginal still sends its original value back.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Settings {
            get {
                return this._settings;
            }
            set {
                if ((this._settings != value)) {
                    this.RaiseDataMemberChanging("Settings");
                    this.ValidateProperty("Settings", value);
                    this._settings = value;
                    this.RaiseDataMemberChanged("Settings");
                }
            }
        }

        /// <summary>
        /// Identity is the employee id alone, matching the single Key attribute.
        /// </summary>
        public override object GetIdentity() {
            return _empId;
        }
    }
}
