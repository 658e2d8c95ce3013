namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class Emp : Entity
    {
        /// <summary>
        /// The four Allow*Edit flags each carry their own validation, hooks and change events; no
        /// code here links them.
        /// </summary>
        private bool _allowCreditorEdit;
        private bool _allowDebtorEdit;
        private bool _allowFinAccEdit;
        private bool _allowVATEdit;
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
        /// Gets or sets the 'AllowCreditorEdit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowCreditorEdit
        {
            get
            {
                return this._allowCreditorEdit;
            }
            set
            {
                if ((this._allowCreditorEdit != value))
                {
                    // The changing hook sees the new value before validation, so it runs even when
                    // validation later rejects the value.
                    this.OnAllowCreditorEditChanging(value);
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                    this.OnAllowCreditorEditChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowDebtorEdit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowDebtorEdit
        {
            get
            {
                return this._allowDebtorEdit;
            }
            set
            {
                if ((this._allowDebtorEdit != value))
                {
                    this.OnAllowDebtorEditChanging(value);
                    this.RaiseDataMemberChanging("AllowDebtorEdit");
                    this.ValidateProperty("AllowDebtorEdit", value);
                    this._allowDebtorEdit = value;
                    this.RaiseDataMemberChanged("AllowDebtorEdit");
                    this.OnAllowDebtorEditChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowFinAccEdit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowFinAccEdit
        {
            get
            {
                return this._allowFinAccEdit;
            }
            set
            {
                if ((this._allowFinAccEdit != value))
                {
                    this.OnAllowFinAccEditChanging(value);
                    this.RaiseDataMemberChanging("AllowFinAccEdit");
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaiseDataMemberChanged("AllowFinAccEdit");
                    this.OnAllowFinAccEditChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowVATEdit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowVATEdit
        {
            get
            {
                return this._allowVATEdit;
            }
            set
            {
                if ((this._allowVATEdit != value))
                {
                    this.OnAllowVATEditChanging(value);
                    this.RaiseDataMemberChanging("AllowVATEdit");
                    this.ValidateProperty("AllowVATEdit", value);
                    this._allowVATEdit = value;
                    this.RaiseDataMemberChanged("AllowVATEdit");
                    this.OnAllowVATEditChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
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
                    // EmpId is the key and is editable only as an initial value; a changed key
                    // raises just a plain property change, with no partial hooks.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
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
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Required and StringLength(255) apply, so a null, empty or overlong name
                    // fails and the field keeps its old value.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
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
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the AllowCreditorEdit property is changing.
        /// </summary>
        partial void OnAllowCreditorEditChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the AllowCreditorEdit property has changed.
        /// </summary>
        partial void OnAllowCreditorEditChanged();

        /// <summary>
        /// This method is invoked when the value of the AllowDebtorEdit property is changing.
        /// </summary>
        partial void OnAllowDebtorEditChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the AllowDebtorEdit property has changed.
        /// </summary>
        partial void OnAllowDebtorEditChanged();

        /// <summary>
        /// This method is invoked when the value of the AllowFinAccEdit property is changing.
        /// </summary>
        partial void OnAllowFinAccEditChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the AllowFinAccEdit property has changed.
        /// </summary>
        partial void OnAllowFinAccEditChanged();

        /// <summary>
        /// This method is invoked when the value of the AllowVATEdit property is changing.
        /// </summary>
        partial void OnAllowVATEditChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the AllowVATEdit property has changed.
        /// </summary>
        partial void OnAllowVATEditChanged();

        /// <summary>
        /// This method is invoked when the value of the EmpName property is changing.
        /// </summary>
        partial void OnEmpNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the EmpName property has changed.
        /// </summary>
        partial void OnEmpNameChanged();

        /// <summary>
        /// This method is invoked when the value of the IsActive property is changing.
        /// </summary>
        partial void OnIsActiveChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the IsActive property has changed.
        /// </summary>
        partial void OnIsActiveChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is EmpId.
            return this._empId;
        }
        #endregion
        #region object overrides

        /// <summary>
        /// Returns a human-readable representation of this object.
        /// </summary>
        /// <returns>
        /// A human-readable representation of this object.
        /// </returns>
        public override string ToString()
        {
            // This returns EmpName, or an empty text when EmpName is null, for example on a fresh
            // instance.
            return EmpName ?? string.Empty;
        }
        #endregion
    }
}
