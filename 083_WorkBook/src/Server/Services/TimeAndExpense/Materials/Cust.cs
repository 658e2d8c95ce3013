/*
 * Client-side RIA Services entity for a customer keyed by CustId, with a link to one RessProjekter
 * entity. The association is marked as the foreign-key side, so CustId doubles as the link. The
 * reference resolves to the loaded RessProjekter whose RessID equals CustId, and assigning one
 * rewrites CustId from its RessID. The setter keeps both ends in step by clearing the old
 * partner's Cust and pointing the new partner's Cust at this entity.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials {
    
    
    /// <summary>
    /// The 'Cust' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Materials")]
    public sealed partial class Cust : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Both the key and the foreign key to RessProjekter.RessID, so reassigning RessProjekter
        /// changes this entity's identity.
        /// </summary>
        private int _custId;

        /// <summary>
        /// Required and at most 250 characters, checked by the setter before storing.
        /// </summary>
        private string _custName;
        
        /// <summary>
        /// Created lazily by the RessProjekter getter, with the filter that matches RessID to
        /// CustId.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<RessProjekter> _ressProjekter;

        #region Extensibility Method Definitions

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

        public Cust() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // Unlike the key setters elsewhere, this one raises the data-member change events,
                // because CustId is also written by the RessProjekter setter.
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
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    // The EntityRef is built once and resolves its entity through
                    // FilterRessProjekter.
                    this._ressProjekter = new global::System.ServiceModel.DomainServices.Client.EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter also creates _ressProjekter if needed, so the field
                // is non-null below.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // The local reference is cleared before the old partner's Cust, so that
                    // partner no longer resolves back to this customer.
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        previousValue.Cust = null;
                    }
                    // Example: a RessProjekter with RessID 12 sets CustId to 12. Assigning null
                    // sets CustId to 0.
                    if ((value != null)) {
                        this.CustId = value.RessID;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    // Stored after CustId is updated, so the stored reference and the filter
                    // agree.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // Sets the inverse end so the new partner points back at this customer.
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Matches the loaded RessProjekter whose RessID equals the current CustId.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }
        
        /// <summary>
        /// Returns the boxed CustId.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
    }
}
