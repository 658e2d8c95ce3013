/*
 * Client-side RIA Services entity for an employee record with an id key, a name and an active
 * flag. Each property follows the skip-if-equal, validate, store, notify sequence. The key uses
 * the notify-only path, while the name and flag raise data-member changing and changed events. All
 * three carry their original values back for concurrency checks.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class Emp : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Runs the partial OnCreated hook. IsActive starts false and EmpName starts null, which
        /// would fail Required on validation.
        /// </summary>
        public Emp()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Key field without DatabaseGenerated, so the caller sets EmpId before insert.
        /// </summary>
        private int _empId;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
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

        /// <summary>
        /// Required with a 50-character cap, so a 51-character or empty name fails the setter's
        /// validation.
        /// </summary>
        private string _empName;

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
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

        private bool _isActive;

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
                // Plain bool comparison, so only a real flip from false to true or back raises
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // The boxed EmpId is the identity, so equal ids map to the same entity.
            return this._empId;
        }
    }
}
