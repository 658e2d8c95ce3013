/*
 * Client-side entity for one responsible employee record exchanged with a domain service. Each
 * property setter ignores unchanged values, then validates the new value against the property's
 * attributes, stores it and notifies the Entity base class. GetIdentity gives the base class the
 * key it uses to tell instances apart. RoundtripOriginal properties keep their original values
 * next to changes, and ConcurrencyCheck marks them for comparison when changes are submitted.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class Responsible : Entity
    {
        /// <summary>
        /// Private backing fields written only through the setters below, so validation and
        /// notification always run when a value changes.
        /// </summary>
        private int _empId;
        private string _empName;
        private bool _isActive;
        private string _resIni;
        private int _sortOrder;
        private int? _userAcountType;
        public Responsible()
        {
        }

        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [DataMember()]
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
                    // Unlike the other setters, EmpId only raises RaisePropertyChanged and skips
                    // the data-member changing/changed pair; Editable(false,
                    // AllowInitialValue=true) lets the key take only an initial value.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(0x101)]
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
                    // Changing is raised before validation and assignment and Changed after the
                    // store, so the base class sees the state on both sides of the edit; if
                    // validation throws, the field keeps its old value.
                    this.RaiseDataMemberChanging("EmpName");
                    // EmpName is Required and limited to 0x101 (257) characters, so null, empty or
                    // longer names fail here.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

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
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [DataMember()]
        [StringLength(7)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                if ((this._resIni != value))
                {
                    this.RaiseDataMemberChanging("ResIni");
                    // ResIni is limited to 7 characters and isn't Required, so null passes
                    // validation.
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Nullable comparison: null against 3 counts as a change, null against null does
                // not, so clearing an already empty value raises nothing.
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }

        public override object GetIdentity()
        {
            // Returns the key field directly, so the identity is 0 until EmpId is assigned.
            return this._empId;
        }

        public override string ToString()
        {
            // Returns EmpName unchanged, which is null until a name is set.
            return this.EmpName;
        }
    }
}
