#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// The 'TimeEntryEmployee' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class TimeEntryEmployee : Entity
    {        
        
        #region Member Fields
        /// <summary>
        /// Key value set by the database; a new instance holds 0 until the server assigns it.
        /// </summary>
        private int _empId;
        private string _empName;
        private bool _isActive;
        private string _resIni;
        private int _sortOrder;
        private Nullable<int> _userAcountType;
        #endregion
        
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryEmployee"/> class.
        /// </summary>
        public TimeEntryEmployee()
        {
        }

        #endregion
        
        #region Public Properties

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Equal values return early, so no validation or change event runs for a repeated
                // assignment.
                if ((this._empId != value))
                {
                    // Only the initial assignment is allowed; a later change throws during
                    // validation and the field stays as it was.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Only a plain property change is raised, not the data member events, because
                    // the key is not edited through change tracking.
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(257)]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Required with at most 257 characters; null, empty or longer input throws before
                // the field changes.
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResIni' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(52)]
        [ConcurrencyCheck()]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                // Limited to 52 characters; null passes since the field is not required.
                if ((this._resIni != value))
                {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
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
                // Non-nullable, so a new instance starts with 0 as its sort position.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed EmpId, so unsaved instances that still hold 0 share the same
            // identity.
            return this._empId;
        }
        
        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>String representation of this entity instance.</returns>
        public override string ToString()
        {
            // EmpName is required but can be null on a new instance; ToString then returns an
            // empty string.
            return this.EmpName ?? string.Empty;
        }
    }
}

#pragma warning restore 1591
