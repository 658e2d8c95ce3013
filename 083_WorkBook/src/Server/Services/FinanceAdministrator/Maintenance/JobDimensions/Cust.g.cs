namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the Cust entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintena" +
        "nce.JobDimensions")]
    public sealed partial class Cust : Entity {
        
        private int _custId;
        
        private string _custName;
        
        private EntityRef<RessProjekter> _ressProjekter;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
            this.OnCreated();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [StringLength(250)]
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' foreign key reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [Association("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        previousValue.Cust = null;
                    }
                    if ((value != null)) {
                        this.CustId = value.RessID;
                    }
                    else {
                        this.CustId = default(int);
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
        /// Implements a filter applied to the child side of the specified EntityRef.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }

        /// <summary>
        /// Returns the primary key value for this Cust.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
    }
}
