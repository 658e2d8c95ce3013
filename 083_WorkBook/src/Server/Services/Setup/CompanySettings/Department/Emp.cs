/*
 * Emp is a read-only client entity with four serialized data members. Each setter returns early if
 * the value is unchanged; otherwise it calls a partial hook, validates, stores the field and
 * raises notifications, so entity tracking sees every real change. Identity comes from EmpId
 * alone.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.Department
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.Department")]
    public sealed partial class Emp : Entity
    {
        
        private int _compId;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        /// <summary>
        /// OnCreated is a partial method; if no other part of the class implements it, the call is
        /// removed and construction does nothing more.
        /// </summary>
        public Emp()
        {
            this.OnCreated();
        }

        /// <summary>
        /// RoundtripOriginal sends the loaded value back alongside any change. ConcurrencyCheck
        /// marks the value for a concurrency comparison when changes are submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Assigning the value the property already holds returns early, so it raises no
                // events and leaves the entity's change state as it was.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    // Raising DataMemberChanging before the field is written lets the entity
                    // record its state before the change; running ValidateProperty next checks the
                    // value before it is stored.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// EmpId is the key. Editable(false) with AllowInitialValue lets a new entity receive its
        /// first value, but a later change is rejected by validation.
        /// </summary>
        [DataMember()]
        [EditableAttribute(false, AllowInitialValue = true)]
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
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Unlike the other setters, this one raises only PropertyChanged, not the
                    // DataMemberChanging/Changed pair.
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty enforces Required and StringLength(50): null or empty fails, and 50
        /// characters pass while 51 fail.
        /// </summary>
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
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// The entity set uses this value to match loaded rows, so two Emp instances with the same
        /// EmpId count as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _empId;
        }
        #region Extensibility Method Definitions
    
        /// <summary>
        /// If no other part of the class implements these partial hooks, calls to them are removed
        /// at compile time.
        /// </summary>
        partial void OnCreated();

        partial void OnCompIdChanging(int value);

        partial void OnCompIdChanged();

        partial void OnEmpIdChanging(int value);

        partial void OnEmpIdChanged();

        partial void OnEmpNameChanging(string value);
        
        partial void OnEmpNameChanged();

        partial void OnIsActiveChanging(bool value);

        partial void OnIsActiveChanged();
        #endregion
    }
}
