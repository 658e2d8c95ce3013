/*
 * Represents one HoliPeriod record on the client as a WCF RIA Services entity. Each data setter
 * skips an unchanged value, calls a partial changing hook, notifies the entity's change tracking,
 * validates against the data annotations, stores the field, and then raises the changed
 * notification and hook. HoliPeriodId is the key and is what GetIdentity returns, so the entity
 * set matches instances by it. Every property carries ConcurrencyCheck and RoundtripOriginal, so
 * their original values go back with a submit for the server to compare.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'HoliPeriod' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class HoliPeriod : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="HoliPeriod"/> class.
        /// </summary>
        public HoliPeriod() {
            // OnCreated is a partial method, so if no other part of the class implements it this
            // call is compiled away. Construction then leaves each field at its default: false, 0,
            // DateTime.MinValue or null.
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        private bool _hidePeriod;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public bool HidePeriod {
            get {
                return this._hidePeriod;
            }
            set {
                // The guard makes assigning the current value a no-op, with no hooks, no
                // change-tracking notice and no validation. The same guard appears in every setter
                // in this class.
                if ((this._hidePeriod != value)) {
                    this.OnHidePeriodChanging(value);
                    // This notice is raised before validation and before the field is written, so
                    // the entity can capture its original state on the first edit. If
                    // ValidateProperty then throws, the assignment below it does not run and the
                    // field keeps its old value.
                    this.RaiseDataMemberChanging("HidePeriod");
                    this.ValidateProperty("HidePeriod", value);
                    this._hidePeriod = value;
                    this.RaiseDataMemberChanged("HidePeriod");
                    this.OnHidePeriodChanged();
                }
            }
        }
        partial void OnHidePeriodChanging(bool value);
        partial void OnHidePeriodChanged();
        
        private float _holiDayQtyDefault;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public float HoliDayQtyDefault {
            get {
                return this._holiDayQtyDefault;
            }
            set {
                // For float, != is true when either side is NaN. Assigning NaN to a field that
                // already holds NaN therefore still runs the full notification path each time.
                if ((this._holiDayQtyDefault != value)) {
                    this.OnHoliDayQtyDefaultChanging(value);
                    this.RaiseDataMemberChanging("HoliDayQtyDefault");
                    this.ValidateProperty("HoliDayQtyDefault", value);
                    this._holiDayQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliDayQtyDefault");
                    this.OnHoliDayQtyDefaultChanged();
                }
            }
        }
        partial void OnHoliDayQtyDefaultChanging(float value);
        partial void OnHoliDayQtyDefaultChanged();
        
        private System.DateTime _holiEndDate;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public System.DateTime HoliEndDate {
            get {
                return this._holiEndDate;
            }
            set {
                if ((this._holiEndDate != value)) {
                    this.OnHoliEndDateChanging(value);
                    this.RaiseDataMemberChanging("HoliEndDate");
                    this.ValidateProperty("HoliEndDate", value);
                    this._holiEndDate = value;
                    this.RaiseDataMemberChanged("HoliEndDate");
                    this.OnHoliEndDateChanged();
                }
            }
        }
        partial void OnHoliEndDateChanging(System.DateTime value);
        partial void OnHoliEndDateChanged();
        
        private float _holiHrsQtyDefault;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public float HoliHrsQtyDefault {
            get {
                return this._holiHrsQtyDefault;
            }
            set {
                if ((this._holiHrsQtyDefault != value)) {
                    this.OnHoliHrsQtyDefaultChanging(value);
                    this.RaiseDataMemberChanging("HoliHrsQtyDefault");
                    this.ValidateProperty("HoliHrsQtyDefault", value);
                    this._holiHrsQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliHrsQtyDefault");
                    this.OnHoliHrsQtyDefaultChanged();
                }
            }
        }
        partial void OnHoliHrsQtyDefaultChanging(float value);
        partial void OnHoliHrsQtyDefaultChanged();
        
        private string _holiPeriodDescr;
        
        /// <summary>
        /// ValidateProperty in the setter enforces these annotations. A null, empty or
        /// whitespace-only value, or one longer than 200 characters, is rejected before it is
        /// stored.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [StringLength(200)]
        [Required()]
        [DataMember()]
        public string HoliPeriodDescr {
            get {
                return this._holiPeriodDescr;
            }
            set {
                if ((this._holiPeriodDescr != value)) {
                    this.OnHoliPeriodDescrChanging(value);
                    this.RaiseDataMemberChanging("HoliPeriodDescr");
                    this.ValidateProperty("HoliPeriodDescr", value);
                    this._holiPeriodDescr = value;
                    this.RaiseDataMemberChanged("HoliPeriodDescr");
                    this.OnHoliPeriodDescrChanged();
                }
            }
        }
        partial void OnHoliPeriodDescrChanging(string value);
        partial void OnHoliPeriodDescrChanged();
        
        private int _holiPeriodId;
        
        /// <summary>
        /// This is the key, and its setter differs from the others: it calls RaisePropertyChanged
        /// rather than the data-member changing and changed pair. Editable(false,
        /// AllowInitialValue=true) allows an initial key value but marks the key as not editable
        /// after that.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int HoliPeriodId {
            get {
                return this._holiPeriodId;
            }
            set {
                if ((this._holiPeriodId != value)) {
                    this.OnHoliPeriodIdChanging(value);
                    this.ValidateProperty("HoliPeriodId", value);
                    this._holiPeriodId = value;
                    this.RaisePropertyChanged("HoliPeriodId");
                    this.OnHoliPeriodIdChanged();
                }
            }
        }
        partial void OnHoliPeriodIdChanging(int value);
        partial void OnHoliPeriodIdChanged();
        
        private System.DateTime _holiStartDate;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public System.DateTime HoliStartDate {
            get {
                return this._holiStartDate;
            }
            set {
                // Nothing here ties HoliStartDate to HoliEndDate. Either may be set first, and no
                // ordering between the two dates is checked.
                if ((this._holiStartDate != value)) {
                    this.OnHoliStartDateChanging(value);
                    this.RaiseDataMemberChanging("HoliStartDate");
                    this.ValidateProperty("HoliStartDate", value);
                    this._holiStartDate = value;
                    this.RaiseDataMemberChanged("HoliStartDate");
                    this.OnHoliStartDateChanged();
                }
            }
        }
        partial void OnHoliStartDateChanging(System.DateTime value);
        partial void OnHoliStartDateChanged();
        
        private bool _isClosed;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public bool IsClosed {
            get {
                return this._isClosed;
            }
            set {
                if ((this._isClosed != value)) {
                    this.OnIsClosedChanging(value);
                    this.RaiseDataMemberChanging("IsClosed");
                    this.ValidateProperty("IsClosed", value);
                    this._isClosed = value;
                    this.RaiseDataMemberChanged("IsClosed");
                    this.OnIsClosedChanged();
                }
            }
        }
        partial void OnIsClosedChanging(bool value);
        partial void OnIsClosedChanged();
        #endregion

        #region Base Method Override
        
        /// <summary>
        /// Returns the boxed key, which the entity container uses to match instances. Two
        /// HoliPeriod objects with the same HoliPeriodId therefore have the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._holiPeriodId;
        }
        
        /// <summary>
        /// Uses the description as the display text. It returns null until HoliPeriodDescr is set,
        /// as on a freshly constructed instance.
        /// </summary>
        public override string ToString() {
            return this.HoliPeriodDescr;
        }
        
        #endregion
    }
}
