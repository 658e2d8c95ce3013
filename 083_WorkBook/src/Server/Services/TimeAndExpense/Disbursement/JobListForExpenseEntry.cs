/*
 * Client-side RIA Services entity for one row of a job pick list used when entering expenses. Each
 * row holds a job key, its display text, a company id and a hide flag. Each setter returns early
 * when the value is unchanged. Otherwise it runs the partial Changing hook, announces the change,
 * validates the value against the property's attributes, stores the field, announces completion
 * and runs the Changed hook. JobId is the key: GetIdentity returns it so the entity container can
 * tell instances apart, and ToString joins it with JobText for list display.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    
    
    /// <summary>
    /// The 'JobListForExpenseEntry' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Disbursement")]
    public sealed partial class JobListForExpenseEntry : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for CompId. CompId is concurrency-checked and round-trips its original
        /// value, so an update can be compared against what was loaded.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Backing field for hideThisJob. Unlike the other data members it has no ConcurrencyCheck
        /// attribute, so only its original value is round-tripped.
        /// </summary>
        private bool _hideThisJob;
        
        /// <summary>
        /// Backing field for the key. It is 0 on a fresh instance until a value is assigned.
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// Null until set. The Required rule on JobText flags a null or empty value whenever the
        /// setter validates it.
        /// </summary>
        private string _jobText;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// The Changing hooks receive the incoming value before anything is stored, and the Changed
        /// hooks run after the field and notifications are updated. A hook with no implementing
        /// declaration is removed by the compiler.
        /// </summary>
        partial void OnCompIdChanging(int value);

        partial void OnCompIdChanged();

        partial void OnhideThisJobChanging(bool value);

        partial void OnhideThisJobChanged();

        partial void OnJobIdChanging(int value);

        partial void OnJobIdChanged();

        partial void OnJobTextChanging(string value);

        partial void OnJobTextChanged();

        #endregion

        /// <summary>
        /// Runs the optional OnCreated hook once the field defaults are in place.
        /// </summary>
        public JobListForExpenseEntry() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Equality guard: assigning the current value raises no events and skips
                // validation, so the entity is not marked as changed.
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    // RaiseDataMemberChanging runs before the write, so change tracking still sees
                    // the old value in place.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the field is written, against the attributes on this
                    // property.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool hideThisJob {
            get {
                return this._hideThisJob;
            }
            set {
                // Same skip-if-equal pattern as the other data members. Without ConcurrencyCheck,
                // only the round-tripped original goes back with an update.
                if ((this._hideThisJob != value)) {
                    this.OnhideThisJobChanging(value);
                    this.RaiseDataMemberChanging("hideThisJob");
                    this.ValidateProperty("hideThisJob", value);
                    this._hideThisJob = value;
                    this.RaiseDataMemberChanged("hideThisJob");
                    this.OnhideThisJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // The key setter skips RaiseDataMemberChanging and raises only
                // RaisePropertyChanged. Editable(false, AllowInitialValue=true) permits JobId only
                // as an initial value.
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.OnJobTextChanging(value);
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                    this.OnJobTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobId, so two entries with the same JobId share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }

        /// <summary>
        /// Example: JobId 42 and JobText "Audit" give "42 - Audit". A null JobText concatenates as
        /// empty and gives "42 - ".
        /// </summary>
        public override string ToString() {
            return this.JobId + " - " + this.JobText;
        }
    }
}
