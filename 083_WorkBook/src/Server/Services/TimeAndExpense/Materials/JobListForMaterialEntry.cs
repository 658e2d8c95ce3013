/*
 * Client-side RIA Services entity for one row of the job pick list used in material entry: a job
 * key and its display text. JobID is the key, accepted only as an initial value, and GetIdentity
 * returns it. JobText is Required and goes through the tracked, validated setter path. ToString
 * renders the key and text for display.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials {
    
    
    /// <summary>
    /// The 'JobListForMaterialEntry' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Materials")]
    public sealed partial class JobListForMaterialEntry : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key. It is 0 until set.
        /// </summary>
        private int _jobID;
        
        /// <summary>
        /// Null on a new instance. Required flags null or empty values when the setter validates.
        /// </summary>
        private string _jobText;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnJobIDChanging(int value);

        partial void OnJobIDChanged();

        partial void OnJobTextChanging(string value);

        partial void OnJobTextChanged();

        #endregion

        public JobListForMaterialEntry() {
            this.OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Key setter: no RaiseDataMemberChanging, only RaisePropertyChanged.
                // Editable(false, AllowInitialValue=true) permits JobID only as an initial value.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                // Equality guard: an equal string raises nothing and skips validation.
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
        /// Returns the boxed JobID.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }

        /// <summary>
        /// Example: JobID 310 and JobText "Install" give "310 - Install". A null JobText gives "310
        /// - ".
        /// </summary>
        public override string ToString() {
            return this.JobID + " - " + this.JobText;
        }
    }
}
