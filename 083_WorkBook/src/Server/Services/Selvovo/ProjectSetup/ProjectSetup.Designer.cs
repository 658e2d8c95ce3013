#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.ProjectSetup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Pro" +
        "jectSetup")]
    public sealed partial class Cust : Entity {
        
        private int _custId;
        
        private global::System.Nullable<int> _respEmpId;
        
        private EntityRef<RessProjekter> _ressProjekter;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnRespEmpIdChanging(global::System.Nullable<int> value);
        partial void OnRespEmpIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.OnRespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                    this.OnRespEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [Association("Cust_RessProjekter", "CustId", "CustomerId")]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.Cust = null;
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Called by the 'RessProjekter' property to determine which entity to include.
        /// </summary>
        /// <param name="entity">The 'RessProjekter' entity to check.</param>
        /// <returns><c>true</c> if the entity should be a member of the collection; otherwise, <c>false</c>.</returns>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.CustomerId == this.CustId);
        }
        
        /// <summary>
        /// Returns the key of this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._custId;
        }
    }
    
    /// <summary>
    /// The 'EmpListBasic' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Pro" +
        "jectSetup")]
    public sealed partial class EmpListBasic : Entity {
        
        private int _empId;
        
        private string _empName;
        
        private EntityCollection<RessProjekter> _ressProjekters;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpListBasic"/> class.
        /// </summary>
        public EmpListBasic() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(257)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'RessProjekters' collection.
        /// </summary>
        [Association("EmpListBasic_RessProjekter", "EmpId", "ResponsibleEmpId")]
        public EntityCollection<RessProjekter> RessProjekters {
            get {
                if ((this._ressProjekters == null)) {
                    this._ressProjekters = new EntityCollection<RessProjekter>(this, "RessProjekters", this.FilterRessProjekters, this.AttachRessProjekters, this.DetachRessProjekters);
                }
                return this._ressProjekters;
            }
        }
        
        /// <summary>
        /// Called by the 'RessProjekters' collection when one of its entities is added.
        /// </summary>
        /// <param name="entity">The new 'RessProjekter' entity.</param>
        private void AttachRessProjekters(RessProjekter entity) {
            entity.EmpListBasic = this;
        }
        
        /// <summary>
        /// Called by the 'RessProjekters' collection when one of its entities is removed.
        /// </summary>
        /// <param name="entity">The removed 'RessProjekter' entity.</param>
        private void DetachRessProjekters(RessProjekter entity) {
            entity.EmpListBasic = null;
        }
        
        /// <summary>
        /// Called by the 'RessProjekters' collection to determine which entities to include.
        /// </summary>
        /// <param name="entity">The 'RessProjekter' entity to check.</param>
        /// <returns><c>true</c> if the entity should be a member of the collection; otherwise, <c>false</c>.</returns>
        private bool FilterRessProjekters(RessProjekter entity) {
            return (((global::System.Nullable<int>)(entity.ResponsibleEmpId)) == this.EmpId);
        }
        
        /// <summary>
        /// Returns the key of this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._empId;
        }

        /// <summary>
        /// Returns the human readable string that represents this entity.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString() {
            return this.EmpName;
        }
    }
}

#pragma warning restore 1591
