/*
 * Client-side RIA Services entity for a sales tax code, keyed by TaxCodeId. It holds the code's
 * state and county names, a level number, an optional method id and a description. CountyName,
 * StateName, TaxCode and TaxCodeDescription are Required, so their setters flag null or empty
 * values during validation. ToString builds the display label from parts chosen by
 * SalesTaxMethodId. Method 1 shows code, state and county, method 2 shows code plus description or
 * else state, and any other value, including null, shows code and description.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    
    
    /// <summary>
    /// The 'SalesTaxCustom' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Disbursement")]
    public sealed partial class SalesTaxCustom : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Required, yet ToString still checks it with IsNullOrEmpty, because a value that failed
        /// validation can still be present.
        /// </summary>
        private string _countyName;
        
        /// <summary>
        /// Plain int level with no range attribute.
        /// </summary>
        private int _levelNumber;
        
        /// <summary>
        /// Null matches neither 1 nor 2 in ToString, because lifted equality with null is false, so
        /// a null method uses the last branch.
        /// </summary>
        private System.Nullable<int> _salesTaxMethodId;
        
        private string _stateName;
        
        private string _taxCode;
        
        private string _taxCodeDescription;
        
        /// <summary>
        /// Backing field for the key. GetIdentity returns it.
        /// </summary>
        private int _taxCodeId;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnCountyNameChanging(string value);

        partial void OnCountyNameChanged();

        partial void OnLevelNumberChanging(int value);

        partial void OnLevelNumberChanged();

        partial void OnSalesTaxMethodIdChanging(System.Nullable<int> value);

        partial void OnSalesTaxMethodIdChanged();

        partial void OnStateNameChanging(string value);

        partial void OnStateNameChanged();

        partial void OnTaxCodeChanging(string value);

        partial void OnTaxCodeChanged();

        partial void OnTaxCodeDescriptionChanging(string value);

        partial void OnTaxCodeDescriptionChanged();

        partial void OnTaxCodeIdChanging(int value);

        partial void OnTaxCodeIdChanged();

        #endregion

        public SalesTaxCustom() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                if ((this._countyName != value)) {
                    this.OnCountyNameChanging(value);
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                    this.OnCountyNameChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                if ((this._levelNumber != value)) {
                    this.OnLevelNumberChanging(value);
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                    this.OnLevelNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesTaxMethodId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SalesTaxMethodId {
            get {
                return this._salesTaxMethodId;
            }
            set {
                // Lifted comparison: null to 1 is a change, null to null is not.
                if ((this._salesTaxMethodId != value)) {
                    this.OnSalesTaxMethodIdChanging(value);
                    this.RaiseDataMemberChanging("SalesTaxMethodId");
                    this.ValidateProperty("SalesTaxMethodId", value);
                    this._salesTaxMethodId = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodId");
                    this.OnSalesTaxMethodIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.OnStateNameChanging(value);
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                    this.OnStateNameChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.OnTaxCodeChanging(value);
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                    this.OnTaxCodeChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxCodeDescription {
            get {
                return this._taxCodeDescription;
            }
            set {
                if ((this._taxCodeDescription != value)) {
                    this.OnTaxCodeDescriptionChanging(value);
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                    this.OnTaxCodeDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxCodeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // Key setter: only RaisePropertyChanged, and Editable(false,
                // AllowInitialValue=true) permits TaxCodeId only as an initial value.
                if ((this._taxCodeId != value)) {
                    this.OnTaxCodeIdChanging(value);
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                    this.OnTaxCodeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed TaxCodeId.
        /// </summary>
        public override object GetIdentity() {
            return this._taxCodeId;
        }

        /// <summary>
        /// Builds the label by appending optional parts to TaxCode. Each part is included only when
        /// string.IsNullOrEmpty is false, so no stray separators appear, and a null TaxCode
        /// concatenates as empty.
        /// </summary>
        public override string ToString() {
            // Method 1: "T1", "WA", "King" give "T1 - WA, King", and an empty state gives "T1,
            // King". Method 2: "T2" with description "Food" gives "T2 - Food". With an empty
            // description it gives "T2 - WA", and with both empty just "T2". Any other method:
            // "T3" with "Food" gives "T3 - Food", otherwise "T3".
            if (this.SalesTaxMethodId == 1)
                return this.TaxCode + (string.IsNullOrEmpty(this.StateName) ? "" : " - " + this.StateName) + (string.IsNullOrEmpty(this.CountyName) ? "" : ", " + this.CountyName);
            else if (this.SalesTaxMethodId == 2)
                return this.TaxCode + (string.IsNullOrEmpty(this.TaxCodeDescription) ? (string.IsNullOrEmpty(this.StateName) ? "" : " - " + this.StateName) : " - " + this.TaxCodeDescription);
            else return this.TaxCode + (string.IsNullOrEmpty(this.TaxCodeDescription) ? "" : " - " + this.TaxCodeDescription);
        }
    }
}
