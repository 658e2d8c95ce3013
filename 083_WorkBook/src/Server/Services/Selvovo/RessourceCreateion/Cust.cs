/*
 * Client-side entity for one customer row exchanged with a domain service: an int key, a required
 * name, optional length-capped text fields, two invoice flags, a short type id and many nullable
 * ids and amounts. Every setter returns when the value is unchanged, otherwise it validates
 * against the property's attributes, stores and notifies. The key raises only a property-changed
 * notice, while the other members pass through the data-member hooks that track edits and keep
 * originals for submit-time concurrency checks. Unlike the other entities here, Cust has no
 * ToString override.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Cust' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion" +
        "")]
    public sealed class Cust : Entity {
        
        /// <summary>
        /// Colour text capped at 12 characters by StringLength; no format is checked, so any string
        /// up to that length validates.
        /// </summary>
        private string _colorRGB;
        
        /// <summary>
        /// Nullable id; null means no value and differs from 0 in the setter's comparison.
        /// </summary>
        private Nullable<int> _compDepId;
        
        /// <summary>
        /// Nullable amount; null and 0m are different values, so switching between them is a
        /// tracked change.
        /// </summary>
        private Nullable<decimal> _creditMaxAmt;
        
        /// <summary>
        /// Nullable int with no range attribute, so any int or null validates.
        /// </summary>
        private Nullable<int> _creditMaxCheck;
        
        /// <summary>
        /// Nullable, so a customer can carry no currency id at all.
        /// </summary>
        private Nullable<int> _currencyID;
        
        private string _custAccountNum;
        
        /// <summary>
        /// Flag defaults to false on a new instance.
        /// </summary>
        private bool _custAccountNumRequiredOnInv;
        
        /// <summary>
        /// Key backing field; unlike the keys on the other entities here it has no
        /// DatabaseGenerated attribute, so this class does not mark it as store-assigned.
        /// </summary>
        private int _custId;
        
        /// <summary>
        /// Name backing field; required and capped at 250 characters by the CustName attributes.
        /// </summary>
        private string _custName;
        
        /// <summary>
        /// Defaults to false on a new customer.
        /// </summary>
        private bool _custOrderNoRequiredOnInv;
        
        /// <summary>
        /// Optional title text up to 100 characters.
        /// </summary>
        private string _custOrderNoTitle;
        
        /// <summary>
        /// A short, so the type id ranges from -32768 to 32767 and starts at 0 on a new instance.
        /// </summary>
        private short _custTypeId;
        
        /// <summary>
        /// Nullable int; no attribute restricts which values are accepted.
        /// </summary>
        private Nullable<int> _lcid;
        
        /// <summary>
        /// Nullable ids like this one default to null on a new instance.
        /// </summary>
        private Nullable<int> _mileageGrpId;
        
        private Nullable<int> _payTermId;
        
        private Nullable<int> _pricelistID;
        
        private Nullable<int> _projectId;
        
        /// <summary>
        /// Text capped at 50 characters; null passes because there is no Required attribute.
        /// </summary>
        private string _refKey;
        
        private Nullable<int> _respEmpId;
        
        /// <summary>
        /// Last of the nullable ids; null on a new instance and not Required.
        /// </summary>
        private Nullable<int> _subsistenceAllowanceGrpId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
        }
        
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>An <see cref="object"/> representing the unique identity of this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed CustId; two instances with the same CustId count as one entity.
            return this.CustId;
        }
        
        /// <summary>
        /// Gets or sets the 'ColorRGB' value.
        /// </summary>
        [StringLength(12)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ColorRGB {
            get {
                return this._colorRGB;
            }
            set {
                // A 13-character value fails the StringLength(12) check run by ValidateProperty.
                if ((this._colorRGB != value)) {
                    // The changing hook runs first so the base can capture the old colour as an
                    // original value.
                    this.RaiseDataMemberChanging("ColorRGB");
                    this.ValidateProperty("ColorRGB", value);
                    this._colorRGB = value;
                    this.RaiseDataMemberChanged("ColorRGB");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompDepId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CompDepId {
            get {
                return this._compDepId;
            }
            set {
                // Lifted comparison: 5 to 5 or null to null returns early; null to 5 validates and
                // tracks.
                if ((this._compDepId != value)) {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditMaxAmt' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> CreditMaxAmt {
            get {
                return this._creditMaxAmt;
            }
            set {
                // Decimal equality ignores scale, so replacing 100.0m with 100.00m is seen as no
                // change and raises no events.
                if ((this._creditMaxAmt != value)) {
                    this.RaiseDataMemberChanging("CreditMaxAmt");
                    this.ValidateProperty("CreditMaxAmt", value);
                    this._creditMaxAmt = value;
                    this.RaiseDataMemberChanged("CreditMaxAmt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditMaxCheck' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CreditMaxCheck {
            get {
                return this._creditMaxCheck;
            }
            set {
                // Setting 0 when the value is null counts as a change and goes through validation
                // and tracking.
                if ((this._creditMaxCheck != value)) {
                    this.RaiseDataMemberChanging("CreditMaxCheck");
                    this.ValidateProperty("CreditMaxCheck", value);
                    this._creditMaxCheck = value;
                    this.RaiseDataMemberChanged("CreditMaxCheck");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Only the nullable comparison guards this setter; no attribute limits which
                // currency id is stored.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustAccountNum' value.
        /// </summary>
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CustAccountNum {
            get {
                return this._custAccountNum;
            }
            set {
                // Account number text capped at 100 characters, optional because there is no
                // Required attribute.
                if ((this._custAccountNum != value)) {
                    this.RaiseDataMemberChanging("CustAccountNum");
                    this.ValidateProperty("CustAccountNum", value);
                    this._custAccountNum = value;
                    this.RaiseDataMemberChanged("CustAccountNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustAccountNumRequiredOnInv' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool CustAccountNumRequiredOnInv {
            get {
                return this._custAccountNumRequiredOnInv;
            }
            set {
                // Bool compare: only a real toggle validates and marks the entity edited.
                if ((this._custAccountNumRequiredOnInv != value)) {
                    this.RaiseDataMemberChanging("CustAccountNumRequiredOnInv");
                    this.ValidateProperty("CustAccountNumRequiredOnInv", value);
                    this._custAccountNumRequiredOnInv = value;
                    this.RaiseDataMemberChanged("CustAccountNumRequiredOnInv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // Editable(false, AllowInitialValue=true) lets the key receive its first value,
                // and a change raises only a property-changed notice outside data-member tracking.
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Required rejects null, empty or whitespace-only names; StringLength caps them at
                // 250 characters.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustOrderNoRequiredOnInv' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool CustOrderNoRequiredOnInv {
            get {
                return this._custOrderNoRequiredOnInv;
            }
            set {
                // Defaults to false; toggling it is tracked like any other data member.
                if ((this._custOrderNoRequiredOnInv != value)) {
                    this.RaiseDataMemberChanging("CustOrderNoRequiredOnInv");
                    this.ValidateProperty("CustOrderNoRequiredOnInv", value);
                    this._custOrderNoRequiredOnInv = value;
                    this.RaiseDataMemberChanged("CustOrderNoRequiredOnInv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustOrderNoTitle' value.
        /// </summary>
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CustOrderNoTitle {
            get {
                return this._custOrderNoTitle;
            }
            set {
                // Title text capped at 100 characters, null allowed.
                if ((this._custOrderNoTitle != value)) {
                    this.RaiseDataMemberChanging("CustOrderNoTitle");
                    this.ValidateProperty("CustOrderNoTitle", value);
                    this._custOrderNoTitle = value;
                    this.RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                // Compares as short, so assigning the current type id again raises no events.
                if ((this._custTypeId != value)) {
                    // The changing hook lets the base keep the old type id as the original sent
                    // back on submit.
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> LCID {
            get {
                return this._lcid;
            }
            set {
                // Stored as a nullable int; no range check applies to it here.
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MileageGrpId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> MileageGrpId {
            get {
                return this._mileageGrpId;
            }
            set {
                // Nullable id; an equal value, including null to null, returns before validation.
                if ((this._mileageGrpId != value)) {
                    this.RaiseDataMemberChanging("MileageGrpId");
                    this.ValidateProperty("MileageGrpId", value);
                    this._mileageGrpId = value;
                    this.RaiseDataMemberChanged("MileageGrpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayTermId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> PayTermId {
            get {
                return this._payTermId;
            }
            set {
                // The changing hook runs before validation and the write, so the old id is
                // available as the original.
                if ((this._payTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PricelistID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> PricelistID {
            get {
                return this._pricelistID;
            }
            set {
                // Nullable id with no attributes; any int or null validates.
                if ((this._pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> ProjectId {
            get {
                return this._projectId;
            }
            set {
                // Changed is raised only after the field holds the new value, so listeners read
                // the updated ProjectId.
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RefKey' value.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RefKey {
            get {
                return this._refKey;
            }
            set {
                // A 51-character key fails the StringLength(50) check; an unchanged key skips
                // every step.
                if ((this._refKey != value)) {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                // Nullable id; null and 0 compare as different values here.
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsistenceAllowanceGrpId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> SubsistenceAllowanceGrpId {
            get {
                return this._subsistenceAllowanceGrpId;
            }
            set {
                // Only a changed value reaches validation; assigning the current group id, null
                // included, leaves the entity unmodified.
                if ((this._subsistenceAllowanceGrpId != value)) {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceGrpId");
                    this.ValidateProperty("SubsistenceAllowanceGrpId", value);
                    this._subsistenceAllowanceGrpId = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceGrpId");
                }
            }
        }
    }
}

#pragma warning restore 1591
