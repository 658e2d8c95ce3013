/*
 * Client-side entity keyed by an int department id, with a required name of at most 255
 * characters. It is linked to an Emp whose DepartmentId equals that key. The Emp setter keeps both
 * sides of the link and the key in step.
 */
namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'RessSelAfd' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.MatrixBooking")]
    public sealed class RessSelAfd : Entity
    {
        #region Properties
        /// <summary>
        /// The key is generated by the store and concurrency-checked. Its original value is sent
        /// back with any submit.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int AfdID
        {
            get
            {
                return this._afdID;
            }
            set
            {
                // Setting an equal value does nothing: no change events fire and no validation
                // runs. Otherwise validation runs before the field changes, so a rejected value
                // leaves the old one in place.
                if ((this._afdID != value))
                {
                    this.RaiseDataMemberChanging("AfdID");
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaiseDataMemberChanged("AfdID");
                }
            }
        }
        
        [StringLength(255)]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string AfdNavn
        {
            get
            {
                return this._afdNavn;
            }
            set
            {
                if ((this._afdNavn != value))
                {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        [Association("Emp_RessSelAfd", "AfdID", "DepartmentId", IsForeignKey=true)]
        public Emp Emp
        {
            get
            {
                // Created lazily on first read. FilterEmp then picks the Emp in the container
                // whose DepartmentId equals AfdID.
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Reading through the getter also creates _emp, so the writes to _emp.Entity below
                // cannot hit null.
                Emp previousValue = this.Emp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Emp", value);
                    // The old link is cut on both sides before the new one is set.
                    if ((previousValue != null))
                    {
                        this._emp.Entity = null;
                        previousValue.RessSelAfd = null;
                    }
                    // The key follows the new Emp. Assigning an Emp with DepartmentId 7 makes
                    // AfdID 7, while assigning null resets AfdID to 0.
                    if ((value != null))
                    {
                        this.AfdID = value.DepartmentId;
                    }
                    else
                    {
                        this.AfdID = default(int);
                    }
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        value.RessSelAfd = this;
                    }
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        #endregion
        
        #region Members
        
        private int _afdID;

        private string _afdNavn;

        private EntityRef<Emp> _emp;

        private bool FilterEmp(Emp entity)
        {
            return (entity.DepartmentId == this.AfdID);
        }
        
        /// <summary>
        /// Returns the value of the identity of the current entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity cache uses AfdID, so two instances with equal AfdID count as the same
            // entity.
            return this._afdID;
        }
        #endregion
    }
}
