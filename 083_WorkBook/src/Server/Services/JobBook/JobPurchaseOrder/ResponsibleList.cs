/*
 * Defines a client-side entity for an employee row. EmpId is the key, EmpName is required and
 * limited to 250 characters, and IsActive is a plain non-nullable flag. All setters share the same
 * sequence of compare, validate, store and notify.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class ResponsibleList : Entity
    {

        private int _empId;

        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // The comparison comes first, so setting the same EmpId again neither validates
                // nor raises an event.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        private string _empName;

        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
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
        /// Unlike IsActive on RepLayout, this flag is bool rather than bool?, so it defaults to
        /// false and cannot hold an unknown state.
        /// </summary>
        private bool _isActive;

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Changing the flag from false to true, or back, raises the changing/changed pair,
                // while assigning the current value does nothing.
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
        /// Returns the boxed EmpId as the identity, independent of the name and the active state.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }

        /// <summary>
        /// Returns EmpName, which is null on a fresh instance.
        /// </summary>
        public override string ToString()
        {
            return this.EmpName;
        }
    }
}
