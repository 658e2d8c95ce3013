/*
 * Defines the Emp entity: keyed by EmpId, with a required EmpName of up to 255 characters and an
 * IsActive flag. Non-key setters are tracked through the data-member change pair; the key can be
 * set only while the entity is new. ToString returns the name, so any string conversion of an Emp
 * shows EmpName.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class Emp : Entity
    {
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Emp()
        {
        }
        
        /// <summary>
        /// The key carries no DatabaseGenerated attribute, so the value comes from whoever creates
        /// the Emp.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// A bool defaults to false, so a new Emp reads as inactive until this is set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Setting the same flag again is skipped, so repeated assignments raise no change
                // events.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            return _empId;
        }
        
        /// <summary>
        /// Returns EmpName as stored: null before a name is assigned, or an empty string if one was
        /// set empty.
        /// </summary>
        public override string ToString()
        {
            return EmpName;
        }
    }
}
