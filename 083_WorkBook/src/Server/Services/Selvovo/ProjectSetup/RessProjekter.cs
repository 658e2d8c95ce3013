using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.ProjectSetup
{
    /// <summary>
    /// Represents the <see cref="RessProjekter" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Proj" +
        "ectSetup")]
    public sealed partial class RessProjekter : Entity
    {
    
        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="RessProjekter"/> class.
        /// </summary>
        public RessProjekter()
        {
            // OnCreated runs before either association reference is built. The EntityRef fields
            // stay null until the Cust or EmpListBasic getter first runs.
            this.OnCreated();
        }
        private EntityRef<Cust> _cust;
    
        /// <summary>
        /// Gets or sets the 'Cust' identifying association.
        /// </summary>
        [Association("Cust_RessProjekter", "CustomerId", "CustId", IsForeignKey=true)]
        public Cust Cust
        {
            get
            {
                // The reference is created lazily on first read. FilterCust then picks the loaded
                // Cust whose CustId matches CustomerId, so the result follows the current foreign
                // key.
                if ((this._cust == null))
                {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set
            {
                // Reading through the getter makes sure _cust exists before the setter uses it
                // further down.
                Cust previous = this.Cust;
                if ((previous != value))
                {
                    // Validation comes before any unlinking, so a rejected value leaves both sides
                    // of the link as they were.
                    this.ValidateProperty("Cust", value);
                    if ((previous != null))
                    {
                        // The old customer is detached first and its back reference cleared.
                        // Otherwise it would still point at this project after the switch.
                        this._cust.Entity = null;
						previous.RessProjekter = null;

					}
                    if ((value == null))
                    {
                        // Clearing the customer writes 0 into CustomerId, because the key is a
                        // non-nullable int. A project without a customer is therefore saved with
                        // CustomerId 0.
                        this.CustomerId = 0;
                    }
                    else
                    {
                        // The foreign key is copied from the new customer before the reference is
                        // set, so FilterCust and the stored key agree. For example, assigning a
                        // Cust with CustId 42 sets CustomerId to 42.
                        this.CustomerId = value.CustId;
                    }
                    this._cust.Entity = value;
                    if ((value != null))
                    {
						// The back reference on Cust is a single project, not a collection, so
						// linking this project replaces whatever project that customer pointed at.
						value.RessProjekter = this;

					}
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        /// <summary>
        /// CustomerId has ConcurrencyCheck and RoundtripOriginal, so its original value goes back
        /// with updates and lets the server detect concurrent edits.
        /// </summary>
        private int _customerId;
        
        /// <summary>
        /// Gets or sets the 'CustomerId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustomerId
        {
            get
            {
                return this._customerId;
            }
            set
            {
                if ((this._customerId != value))
                {
                    this.RaiseDataMemberChanging("CustomerId");
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaiseDataMemberChanged("CustomerId");
                }
            }
        }
        private EntityRef<EmpListBasic> _empListBasic;
    
        /// <summary>
        /// Gets or sets the 'EmpListBasic' identifying association.
        /// </summary>
        [Association("EmpListBasic_RessProjekter", "ResponsibleEmpId", "EmpId", IsForeignKey=true)]
        public EmpListBasic EmpListBasic
        {
            get
            {
                if ((this._empListBasic == null))
                {
                    this._empListBasic = new EntityRef<EmpListBasic>(this, "EmpListBasic", this.FilterEmpListBasic);
                }
                return this._empListBasic.Entity;
            }
            set
            {
                // Same order as Cust: validate, unlink the old employee, set the foreign key, link
                // the new one, then notify.
                EmpListBasic previous = this.EmpListBasic;
                if ((previous != value))
                {
                    this.ValidateProperty("EmpListBasic", value);
                    if ((previous != null))
                    {
                        this._empListBasic.Entity = null;
						// The employee side holds a collection. The project is removed from the
						// previous employee's RessProjekters so it is never listed under two
						// employees.
						previous.RessProjekters.Remove(this);

					}
                    if ((value == null))
                    {
                        // Unlike CustomerId, ResponsibleEmpId is nullable, so clearing the
                        // employee stores null rather than 0.
                        this.ResponsibleEmpId = default(Nullable<int>);
                    }
                    else
                    {
                        this.ResponsibleEmpId = value.EmpId;
                    }
                    this._empListBasic.Entity = value;
                    if ((value != null))
                    {
						// Adding to the new employee's collection keeps both sides in step. The
						// same project can be added only once here, because the previous != value
						// check returns early on a repeat assignment.
						value.RessProjekters.Add(this);

					}
                    this.RaisePropertyChanged("EmpListBasic");
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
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
        /// StringLength(2000) and no Required attribute: null and empty descriptions pass
        /// validation, and longer text fails in the setter.
        /// </summary>
        private string _projectDescription;
        
        /// <summary>
        /// Gets or sets the 'ProjectDescription' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string ProjectDescription
        {
            get
            {
                return this._projectDescription;
            }
            set
            {
                if ((this._projectDescription != value))
                {
                    this.RaiseDataMemberChanging("ProjectDescription");
                    this.ValidateProperty("ProjectDescription", value);
                    this._projectDescription = value;
                    this.RaiseDataMemberChanged("ProjectDescription");
                }
            }
        }
        private string _projectFolder;
        
        /// <summary>
        /// Gets or sets the 'ProjectFolder' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ProjectFolder
        {
            get
            {
                return this._projectFolder;
            }
            set
            {
                if ((this._projectFolder != value))
                {
                    this.RaiseDataMemberChanging("ProjectFolder");
                    this.ValidateProperty("ProjectFolder", value);
                    this._projectFolder = value;
                    this.RaiseDataMemberChanged("ProjectFolder");
                }
            }
        }
        /// <summary>
        /// The key is not marked DatabaseGenerated, so ProjectId has to be set on the client when a
        /// project is created. Two new projects left at 0 would share one identity.
        /// </summary>
        private int _projectId;
        
        /// <summary>
        /// Gets or sets the 'ProjectId' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        /// <summary>
        /// Required with StringLength(255). ToString returns this value, or an empty string when it is not set.
        /// </summary>
        private string _projectName;
        
        /// <summary>
        /// Gets or sets the 'ProjectName' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        private int _projectNumber;
        
        /// <summary>
        /// Gets or sets the 'ProjectNumber' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectNumber
        {
            get
            {
                return this._projectNumber;
            }
            set
            {
                if ((this._projectNumber != value))
                {
                    this.RaiseDataMemberChanging("ProjectNumber");
                    this.ValidateProperty("ProjectNumber", value);
                    this._projectNumber = value;
                    this.RaiseDataMemberChanged("ProjectNumber");
                }
            }
        }
        private System.Nullable<int> _responsibleEmpId;
        
        /// <summary>
        /// Gets or sets the 'ResponsibleEmpId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResponsibleEmpId
        {
            get
            {
                return this._responsibleEmpId;
            }
            set
            {
                if ((this._responsibleEmpId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is ProjectId only. Changes to ProjectNumber or ProjectName do not
            // change which cached entity this record matches.
            return this._projectId;
        }
        
        /// <summary>
        /// Returns a String that represents the current ProjectName.
        /// </summary>
        /// <returns>A String that represents the current ProjectName.</returns>
        public override string ToString()
        {
            return this.ProjectName ?? string.Empty;
        }
        
        /// <summary>
        /// Called during initialization of the <see cref="RessProjekter" /> instance to filter the 'Cust' identifying association.
        /// </summary>
        /// <param name="entity">The instance of 'Cust' to check.</param>
        /// <returns>true if the instance should be used as the reference; otherwise, false.</returns>
        private bool FilterCust(Cust entity)
        {
            // Used only to resolve the lazy Cust reference. The match is on CustId equal to the
            // current CustomerId.
            return (entity.CustId == this.CustomerId);
        }
        
        /// <summary>
        /// Called during initialization of the <see cref="RessProjekter" /> instance to filter the 'EmpListBasic' identifying association.
        /// </summary>
        /// <param name="entity">The instance of 'EmpListBasic' to check.</param>
        /// <returns>true if the instance should be used as the reference; otherwise, false.</returns>
        private bool FilterEmpListBasic(EmpListBasic entity)
        {
            // When ResponsibleEmpId is null, no employee matches, because an int compared with a
            // null int? is false. The reference then stays empty.
            return (entity.EmpId == this.ResponsibleEmpId);
        }
    }
}
