/*
 * Holds one absence record on the client as a RIA Services entity, identified by RecId and
 * carrying resource and absence ids, an optional begin and end date, optional hours and job id,
 * and two text fields. Every property setter follows the same sequence: skip if the value is
 * unchanged, call the partial Changing hook, notify the Entity base, validate against the
 * property's attributes, store the field, notify again and call the partial Changed hook. Every
 * property is marked for concurrency checking and original-value roundtrip. GetIdentity hands
 * RecId to the entity base so instances can be matched by key.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'RessFerieAbsenceView' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettin" +
        "gs")]
    public sealed partial class RessFerieAbsenceView : Entity {
        
        /// <summary>
        /// Backing fields are written only by their property setters; assigning a field directly
        /// would bypass change notification and validation. GetIdentity reads _recId directly.
        /// </summary>
        private int _absenceID;
        
        private string _descr;
        
        /// <summary>
        /// The two dates are nullable independently, and neither setter compares its value with the
        /// other date.
        /// </summary>
        private System.Nullable<System.DateTime> _ferieBeginDate;
        
        private System.Nullable<System.DateTime> _ferieEndDate;
        
        private string _ferienavn;
        
        /// <summary>
        /// Null and zero are distinct values here: setting Hrs from null to 0m is a change and runs
        /// the full setter sequence.
        /// </summary>
        private System.Nullable<decimal> _hrs;
        
        private System.Nullable<int> _jobId;
        
        private int _recId;
        
        private int _ressID;
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one,
        /// and each Changed hook runs after the field is stored and notified. A partial method with
        /// no implementing declaration has its calls removed, so unimplemented hooks do nothing.
        /// </summary>
        partial void OnAbsenceIDChanging(int value);
        partial void OnAbsenceIDChanged();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        partial void OnFerieBeginDateChanging(System.Nullable<System.DateTime> value);
        partial void OnFerieBeginDateChanged();
        partial void OnFerieEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnFerieEndDateChanged();
        partial void OnFerienavnChanging(string value);
        partial void OnFerienavnChanged();
        partial void OnHrsChanging(System.Nullable<decimal> value);
        partial void OnHrsChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        #endregion
        
        /// <summary>
        /// Only the OnCreated hook runs, so a new instance starts with RecId, AbsenceID and RessID
        /// at 0 and every nullable and string field at null.
        /// </summary>
        public RessFerieAbsenceView() {
            this.OnCreated();
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the value for optimistic concurrency comparison, and
        /// RoundtripOriginal keeps its original value so it can be sent back with an update; the
        /// same pair sits on every property of this entity.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AbsenceID {
            get {
                return this._absenceID;
            }
            set {
                // The inequality check makes re-assigning the current value a no-op: no hook,
                // notification or validation runs.
                if ((this._absenceID != value)) {
                    this.OnAbsenceIDChanging(value);
                    this.RaiseDataMemberChanging("AbsenceID");
                    // Validation runs before the field is written, and the Changed notification
                    // and hook only run after the new value is stored.
                    this.ValidateProperty("AbsenceID", value);
                    this._absenceID = value;
                    this.RaiseDataMemberChanged("AbsenceID");
                    this.OnAbsenceIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null, empty or whitespace-only Descr when ValidateProperty checks it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance counts as no change.
                if ((this._descr != value)) {
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> FerieBeginDate {
            get {
                return this._ferieBeginDate;
            }
            set {
                // Nullable comparison is lifted: null against null is equal, while null against
                // any date is a change.
                if ((this._ferieBeginDate != value)) {
                    this.OnFerieBeginDateChanging(value);
                    this.RaiseDataMemberChanging("FerieBeginDate");
                    this.ValidateProperty("FerieBeginDate", value);
                    this._ferieBeginDate = value;
                    this.RaiseDataMemberChanged("FerieBeginDate");
                    this.OnFerieBeginDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> FerieEndDate {
            get {
                return this._ferieEndDate;
            }
            set {
                if ((this._ferieEndDate != value)) {
                    this.OnFerieEndDateChanging(value);
                    this.RaiseDataMemberChanging("FerieEndDate");
                    this.ValidateProperty("FerieEndDate", value);
                    this._ferieEndDate = value;
                    this.RaiseDataMemberChanged("FerieEndDate");
                    this.OnFerieEndDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Ferienavn {
            get {
                return this._ferienavn;
            }
            set {
                if ((this._ferienavn != value)) {
                    this.OnFerienavnChanging(value);
                    this.RaiseDataMemberChanging("Ferienavn");
                    this.ValidateProperty("Ferienavn", value);
                    this._ferienavn = value;
                    this.RaiseDataMemberChanged("Ferienavn");
                    this.OnFerienavnChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Hrs {
            get {
                return this._hrs;
            }
            set {
                if ((this._hrs != value)) {
                    this.OnHrsChanging(value);
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key; Editable(false, AllowInitialValue=true) marks it editable only
        /// for its initial value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // Unlike the other setters, this one raises only a plain property-changed
                    // notification, without the RaiseDataMemberChanging and RaiseDataMemberChanged
                    // pair.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The key value is boxed as the identity, so two instances with equal RecId, such as two
        /// fresh instances still at 0, report the same identity.
        /// </summary>
        public override Object GetIdentity() {
            return this._recId;
        }
    }
}
