/*
 * Holds a pairing of a customer id and a job id, with their names, as a client-side entity keyed
 * by its own CustJobID. CustJobID is validated, stored and announced with a plain property-changed
 * notification. The other members use the data-member changing and changed notifications around
 * validation and assignment. GetIdentity returns CustJobID alone, so the customer and job ids do
 * not affect identity.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'CustomerJobList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        ".Mileage")]
    public sealed partial class CustomerJobList : Entity
    {
        /// <summary>
        /// CustID and JobID are plain data members, not keys, so several entities can repeat the
        /// same customer or job under different CustJobID values.
        /// </summary>
        private int _custID;
        
        private int _custJobID;
        
        private string _custName;
        
        private int _jobID;

        private string _jobName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerJobList"/> class.
        /// </summary>
        public CustomerJobList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CustID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustID
        {
            get
            {
                return this._custID;
            }
            set
            {
                // Returns early when unchanged, so assigning the current customer id raises no
                // notification and runs no validation.
                if ((this._custID != value))
                {
                    this.RaiseDataMemberChanging("CustID");
                    this.ValidateProperty("CustID", value);
                    this._custID = value;
                    this.RaiseDataMemberChanged("CustID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustJobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustJobID
        {
            get
            {
                return this._custJobID;
            }
            set
            {
                // Key setter: Editable(false, AllowInitialValue=true) declares that CustJobID may
                // be set initially but is not meant to be edited, and no data-member changing
                // notification is raised.
                if ((this._custJobID != value))
                {
                    this.ValidateProperty("CustJobID", value);
                    this._custJobID = value;
                    // Only a plain property-changed notification is raised, so the key stays
                    // outside the changing and changed pair used for edit tracking.
                    this.RaisePropertyChanged("CustJobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Required with no StringLength, so null, empty and whitespace-only names are
                // flagged, but the name has no length limit.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID declares no range attribute, so 0 or a negative id reaches the field
                // without an attribute-based check.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    // Same Required rule as CustName, and the same order: changing notification,
                    // validation, assignment, changed notification.
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed CustJobID alone. Two instances with CustJobID 40 but different
            // CustID or JobID share one identity.
            return this._custJobID;
        }
    }
}
