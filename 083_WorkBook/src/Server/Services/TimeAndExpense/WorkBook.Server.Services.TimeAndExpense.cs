/*
 * Holds one customer-and-job pairing on the client as a tracked RIA entity keyed by CustJobID. It
 * carries both numeric IDs and both names. Setters skip an unchanged value, then run the Changing
 * hook, the changing notice, validation, the write, the changed notice and the Changed hook, while
 * the key setter raises only PropertyChanged. Every member carries RoundtripOriginal and
 * ConcurrencyCheck, so an update sends back and compares all original values.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CustomerJob' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpens" +
        "e")]
    public sealed partial class CustomerJob : Entity {
        private int _custID;
        
        private int _custJobID;
        
        private string _custName;
        
        private int _jobID;
        
        private string _jobName;
        
        public CustomerJob() {
        }
        
        /// <summary>
        /// CustID is an ordinary tracked int and not part of the identity, so changing it keeps the
        /// same entity and records an edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustID {
            get {
                return this._custID;
            }
            set {
                // A plain int compare applies: 12 over 12 does nothing, while 12 over 13 runs
                // every step.
                if ((this._custID != value)) {
                    this.OnCustIDChanging(value);
                    this.RaiseDataMemberChanging("CustID");
                    this.ValidateProperty("CustID", value);
                    this._custID = value;
                    this.RaiseDataMemberChanged("CustID");
                    this.OnCustIDChanged();
                }
            }
        }
        
        /// <summary>
        /// CustJobID is the only key. It can take a first value and is then not editable, and
        /// GetIdentity returns it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustJobID {
            get {
                return this._custJobID;
            }
            set {
                if ((this._custJobID != value)) {
                    this.OnCustJobIDChanging(value);
                    // The key setter validates and writes without the data-member changing and
                    // changed pair, raising only PropertyChanged.
                    this.ValidateProperty("CustJobID", value);
                    this._custJobID = value;
                    this.RaisePropertyChanged("CustJobID");
                    this.OnCustJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// CustName is Required with no StringLength, so null or empty fails while a non-empty
        /// string of any length passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// JobID, like CustID, is tracked and concurrency-checked but takes no part in the
        /// identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// JobName is Required with no length limit, so only null or empty fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Only CustJobID identifies the entity. Two instances with equal CustID and JobID but
        /// different CustJobID remain separate entities.
        /// </summary>
        public override object GetIdentity() {
            return this._custJobID;
        }
        
        /// <summary>
        /// These partial hooks have no body here, so their calls compile away unless another
        /// declaration supplies one.
        /// </summary>
        partial void OnCustIDChanged();
        
        partial void OnCustIDChanging(int value);
        
        partial void OnCustJobIDChanged();
        
        partial void OnCustJobIDChanging(int value);
        
        partial void OnCustNameChanged();
        
        partial void OnCustNameChanging(string value);
        
        partial void OnJobIDChanged();
        
        partial void OnJobIDChanging(int value);
        
        partial void OnJobNameChanged();
        
        partial void OnJobNameChanging(string value);
    }
}
