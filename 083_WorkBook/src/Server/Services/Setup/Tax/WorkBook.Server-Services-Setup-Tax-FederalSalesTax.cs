/*
 * Defines a client-side record for a federal sales tax code, sent between client and server
 * through data contract serialization and tracked by the RIA Services Entity base class it derives
 * from. Each public property wraps one private field. Its setter returns at once when the value is
 * unchanged. Otherwise it runs a fixed sequence: notify the base, validate, call the partial
 * Changing hook, store, call the partial Changed hook, then notify again. FederalTaxCodeId is the
 * only key: GetIdentity returns it, and its setter skips the data-member notifications that every
 * other setter raises.
 */
namespace WorkBook.Server.Services.Setup.Tax
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FederalSalesTax' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed partial class FederalSalesTax : Entity
    {
        /// <summary>
        /// Backing field for CompId. The constructor assigns no fields, so this int, like the other
        /// int and bool fields, holds 0 or false until a setter or deserialization writes it.
        /// </summary>
        private int _compId;
        
        private string _creditorAccDesc;
        
        /// <summary>
        /// Nullable, so a missing creditor account id (null) stays distinct from an id of 0. The
        /// setter's comparison treats null and 0 as different values, so switching between them
        /// counts as a change.
        /// </summary>
        private System.Nullable<int> _creditorAccId;
        
        private string _debtorAccDesc;
        
        /// <summary>
        /// Nullable for the same reason as the creditor id: null and 0 are separate states, and
        /// moving between them passes the setter's guard.
        /// </summary>
        private System.Nullable<int> _debtorAccId;
        
        /// <summary>
        /// Key backing field. GetIdentity returns it directly, and its setter is the only one that
        /// bypasses the data-member change notifications.
        /// </summary>
        private int _federalTaxCodeId;
        
        private bool _isActive;
        
        private string _jurisdictionCode;
        
        private string _jurisdictionDisplayText;
        
        private System.Nullable<int> _jurisdictionId;
        
        private string _jurisdictionName;
        
        private int _levelNumber;
        
        /// <summary>
        /// Nullable parent id. Two nulls compare equal and cause no change, while null against any
        /// int, including 0, compares unequal.
        /// </summary>
        private System.Nullable<int> _parentTaxCodeId;
        
        private int _salesTaxCountryID;
        
        private string _taxCode;
        
        private int _taxCodeAccountId;
        
        private string _taxCodeDescription;
        
        private string _taxName;
        
        private bool _taxOnTax;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Every property has a pair of partial hooks. The Changing hook receives the incoming
        /// value while the field still holds the old one, and the Changed hook runs after the field
        /// is written. A hook with no implementing declaration in the partial class does nothing
        /// when called.
        /// </summary>
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCreditorAccDescChanging(string value);
        partial void OnCreditorAccDescChanged();
        partial void OnCreditorAccIdChanging(System.Nullable<int> value);
        partial void OnCreditorAccIdChanged();
        partial void OnDebtorAccDescChanging(string value);
        partial void OnDebtorAccDescChanged();
        partial void OnDebtorAccIdChanging(System.Nullable<int> value);
        partial void OnDebtorAccIdChanged();
        partial void OnFederalTaxCodeIdChanging(int value);
        partial void OnFederalTaxCodeIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnJurisdictionCodeChanging(string value);
        partial void OnJurisdictionCodeChanged();
        partial void OnJurisdictionDisplayTextChanging(string value);
        partial void OnJurisdictionDisplayTextChanged();
        partial void OnJurisdictionIdChanging(System.Nullable<int> value);
        partial void OnJurisdictionIdChanged();
        partial void OnJurisdictionNameChanging(string value);
        partial void OnJurisdictionNameChanged();
        partial void OnLevelNumberChanging(int value);
        partial void OnLevelNumberChanged();
        partial void OnParentTaxCodeIdChanging(System.Nullable<int> value);
        partial void OnParentTaxCodeIdChanged();
        partial void OnSalesTaxCountryIDChanging(int value);
        partial void OnSalesTaxCountryIDChanged();
        partial void OnTaxCodeChanging(string value);
        partial void OnTaxCodeChanged();
        partial void OnTaxCodeAccountIdChanging(int value);
        partial void OnTaxCodeAccountIdChanged();
        partial void OnTaxCodeDescriptionChanging(string value);
        partial void OnTaxCodeDescriptionChanged();
        partial void OnTaxNameChanging(string value);
        partial void OnTaxNameChanged();
        partial void OnTaxOnTaxChanging(bool value);
        partial void OnTaxOnTaxChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FederalSalesTax"/> class.
        /// </summary>
        public FederalSalesTax()
        {
            // This call is the constructor's only step, and no field has been assigned before it.
            // An implementation of OnCreated therefore sees 0, false and null in every field
            // unless it sets them itself.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Assigning the current value returns here without notification, validation or
                // hooks. For example, setting CompId from 5 to 5 leaves the entity's change
                // tracking and any listeners untouched.
                if ((this._compId != value))
                {
                    // Notifies the Entity base before validation and the assignment, so the base
                    // is told of the change while _compId still holds its old value.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the hooks and the store. If it throws, none of the
                    // lines below run and _compId keeps its previous value.
                    this.ValidateProperty("CompId", value);
                    // The Changing hook gets the new value as an argument while the field still
                    // holds the old one, so an implementation can compare the two.
                    this.OnCompIdChanging(value);
                    this._compId = value;
                    this.OnCompIdChanged();
                    // Runs after the Changed hook, so anything notified through the base already
                    // reads the stored value.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditorAccDesc' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditorAccDesc
        {
            get
            {
                return this._creditorAccDesc;
            }
            set
            {
                // String inequality compares content, so assigning an equal string from a
                // different instance is ignored and raises nothing.
                if ((this._creditorAccDesc != value))
                {
                    this.RaiseDataMemberChanging("CreditorAccDesc");
                    this.ValidateProperty("CreditorAccDesc", value);
                    this.OnCreditorAccDescChanging(value);
                    this._creditorAccDesc = value;
                    this.OnCreditorAccDescChanged();
                    this.RaiseDataMemberChanged("CreditorAccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditorAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreditorAccId
        {
            get
            {
                return this._creditorAccId;
            }
            set
            {
                // Lifted Nullable comparison: null to null is skipped, 7 to 7 is skipped, and null
                // to 0 or 0 to null goes through the full change sequence.
                if ((this._creditorAccId != value))
                {
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this.OnCreditorAccIdChanging(value);
                    this._creditorAccId = value;
                    this.OnCreditorAccIdChanged();
                    this.RaiseDataMemberChanged("CreditorAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DebtorAccDesc' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DebtorAccDesc
        {
            get
            {
                return this._debtorAccDesc;
            }
            set
            {
                // Same content comparison as the creditor description. Only text that actually
                // differs triggers notification and validation.
                if ((this._debtorAccDesc != value))
                {
                    this.RaiseDataMemberChanging("DebtorAccDesc");
                    this.ValidateProperty("DebtorAccDesc", value);
                    this.OnDebtorAccDescChanging(value);
                    this._debtorAccDesc = value;
                    this.OnDebtorAccDescChanged();
                    this.RaiseDataMemberChanged("DebtorAccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DebtorAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DebtorAccId
        {
            get
            {
                return this._debtorAccId;
            }
            set
            {
                // Null and 0 are treated as different here, exactly as for CreditorAccId.
                if ((this._debtorAccId != value))
                {
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this.OnDebtorAccIdChanging(value);
                    this._debtorAccId = value;
                    this.OnDebtorAccIdChanged();
                    this.RaiseDataMemberChanged("DebtorAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FederalTaxCodeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int FederalTaxCodeId
        {
            get
            {
                return this._federalTaxCodeId;
            }
            set
            {
                // Key setter. Unlike the other setters, it calls neither RaiseDataMemberChanging
                // nor RaiseDataMemberChanged. The attributes mark the property as the key, keep
                // its original value for the round trip, and declare it not editable apart from an
                // initial value.
                if ((this._federalTaxCodeId != value))
                {
                    // Validation still runs first, so a failing check leaves the key unchanged and
                    // skips both hooks.
                    this.ValidateProperty("FederalTaxCodeId", value);
                    this.OnFederalTaxCodeIdChanging(value);
                    this._federalTaxCodeId = value;
                    this.OnFederalTaxCodeIdChanged();
                    // Only a plain property-changed notification is raised for the key. The
                    // data-member calls that the other setters use to report edits to the base are
                    // absent here.
                    this.RaisePropertyChanged("FederalTaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // For a bool, the guard lets through only a real flip, false to true or true to
                // false. Repeatedly assigning the same flag raises nothing.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this.OnIsActiveChanging(value);
                    this._isActive = value;
                    this.OnIsActiveChanged();
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JurisdictionCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JurisdictionCode
        {
            get
            {
                return this._jurisdictionCode;
            }
            set
            {
                // Content comparison, so re-assigning the same code text is a no-op.
                if ((this._jurisdictionCode != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionCode");
                    this.ValidateProperty("JurisdictionCode", value);
                    this.OnJurisdictionCodeChanging(value);
                    this._jurisdictionCode = value;
                    this.OnJurisdictionCodeChanged();
                    this.RaiseDataMemberChanged("JurisdictionCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JurisdictionDisplayText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JurisdictionDisplayText
        {
            get
            {
                return this._jurisdictionDisplayText;
            }
            set
            {
                // Unchanged text is ignored. Listeners are notified only when the display text
                // really differs.
                if ((this._jurisdictionDisplayText != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionDisplayText");
                    this.ValidateProperty("JurisdictionDisplayText", value);
                    this.OnJurisdictionDisplayTextChanging(value);
                    this._jurisdictionDisplayText = value;
                    this.OnJurisdictionDisplayTextChanged();
                    this.RaiseDataMemberChanged("JurisdictionDisplayText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JurisdictionId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JurisdictionId
        {
            get
            {
                return this._jurisdictionId;
            }
            set
            {
                // Nullable comparison, as for the account ids: null and 0 are distinct, and two
                // nulls count as no change.
                if ((this._jurisdictionId != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this.OnJurisdictionIdChanging(value);
                    this._jurisdictionId = value;
                    this.OnJurisdictionIdChanged();
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JurisdictionName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JurisdictionName
        {
            get
            {
                return this._jurisdictionName;
            }
            set
            {
                // Follows the same ordering as every data-member setter: notify, validate,
                // Changing hook, store, Changed hook, notify.
                if ((this._jurisdictionName != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionName");
                    this.ValidateProperty("JurisdictionName", value);
                    this.OnJurisdictionNameChanging(value);
                    this._jurisdictionName = value;
                    this.OnJurisdictionNameChanged();
                    this.RaiseDataMemberChanged("JurisdictionName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LevelNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LevelNumber
        {
            get
            {
                return this._levelNumber;
            }
            set
            {
                // An int guard: moving from 1 to 2 runs the full sequence, while 2 to 2 returns
                // immediately.
                if ((this._levelNumber != value))
                {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this.OnLevelNumberChanging(value);
                    this._levelNumber = value;
                    this.OnLevelNumberChanged();
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentTaxCodeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._parentTaxCodeId;
            }
            set
            {
                // Clearing the parent to null from any id, or setting an id where there was null,
                // counts as a change. Null to null does not.
                if ((this._parentTaxCodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this.OnParentTaxCodeIdChanging(value);
                    this._parentTaxCodeId = value;
                    this.OnParentTaxCodeIdChanged();
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesTaxCountryID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SalesTaxCountryID
        {
            get
            {
                return this._salesTaxCountryID;
            }
            set
            {
                // Same int guard and step order as CompId. Validation failure leaves
                // _salesTaxCountryID unchanged.
                if ((this._salesTaxCountryID != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxCountryID");
                    this.ValidateProperty("SalesTaxCountryID", value);
                    this.OnSalesTaxCountryIDChanging(value);
                    this._salesTaxCountryID = value;
                    this.OnSalesTaxCountryIDChanged();
                    this.RaiseDataMemberChanged("SalesTaxCountryID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // The changing notification and validation both come before the store, so a failed
                // validation leaves the old tax code in place.
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this.OnTaxCodeChanging(value);
                    this._taxCode = value;
                    this.OnTaxCodeChanged();
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxCodeAccountId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaxCodeAccountId
        {
            get
            {
                return this._taxCodeAccountId;
            }
            set
            {
                // Non-nullable, so it holds 0 until assigned. Assigning 0 to a fresh instance
                // therefore matches the guard and raises nothing.
                if ((this._taxCodeAccountId != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeAccountId");
                    this.ValidateProperty("TaxCodeAccountId", value);
                    this.OnTaxCodeAccountIdChanging(value);
                    this._taxCodeAccountId = value;
                    this.OnTaxCodeAccountIdChanged();
                    this.RaiseDataMemberChanged("TaxCodeAccountId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxCodeDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxCodeDescription
        {
            get
            {
                return this._taxCodeDescription;
            }
            set
            {
                // Equal text is skipped. Differing text is validated before the Changing hook can
                // see it.
                if ((this._taxCodeDescription != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this.OnTaxCodeDescriptionChanging(value);
                    this._taxCodeDescription = value;
                    this.OnTaxCodeDescriptionChanged();
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                // The Changed hook runs after _taxName is written and before the base is notified
                // of completion.
                if ((this._taxName != value))
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this.OnTaxNameChanging(value);
                    this._taxName = value;
                    this.OnTaxNameChanged();
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxOnTax' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TaxOnTax
        {
            get
            {
                return this._taxOnTax;
            }
            set
            {
                // The bool guard means only a real flip reaches validation, the hooks and the
                // change notifications.
                if ((this._taxOnTax != value))
                {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this.OnTaxOnTaxChanging(value);
                    this._taxOnTax = value;
                    this.OnTaxOnTaxChanged();
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an object. Two instances whose FederalTaxCodeId is,
            // say, 12 yield equal identities, and an instance whose key was never set yields 0.
            return this._federalTaxCodeId;
        }
    }
}
