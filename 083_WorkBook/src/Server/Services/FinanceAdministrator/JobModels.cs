/*
 * Defines two client-side entity types with one shape: an employee id as key and a required name
 * of at most 250 characters, which serves as display text. Each setter ignores an unchanged value;
 * otherwise it validates the value against the property's attributes, stores it and raises a
 * change notification. Identity comes from the id alone.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Keyed on EmpId, with a required EmpName of up to 250 characters. No constructor is declared,
    /// so a new instance starts with EmpId 0 and EmpName null.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobReqEmployeeResponsibleList : Entity
    {
        private int _empId;

        private string _empName;

        public override string ToString()
        {
            // Display text is EmpName, so lists bound to these entities show the name.
            return EmpName.ToString();
        }

        [DataMember()]
        [ConcurrencyCheck()]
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
                if ((this._empId != value))
                {
                    // ValidateProperty also applies Editable(false, AllowInitialValue = true),
                    // which lets EmpId take a first value but refuses a later edit. Only
                    // PropertyChanged follows the store, not the DataMemberChanging/Changed pair
                    // used for EmpName.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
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
                    // Changing is raised before validation. An empty name, or one over 250
                    // characters, therefore throws after Changing but before the field is written
                    // or Changed is raised.
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is EmpId alone: two rows with EmpId 7 are one entity even if their names
            // differ.
            return this._empId;
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Has the same members, attributes and setter order as JobReqEmployeeResponsibleList, as a
    /// separate entity type whose identity is also EmpId alone.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobReqProjectManagerList : Entity
    {
        private int _empId;

        private string _empName;

        public override string ToString()
        {
            return EmpName.ToString();
        }

        [DataMember()]
        [ConcurrencyCheck()]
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
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}
