/*
 * Defines a client-side WCF RIA Services entity for one effective tax row keyed by TaxCodeId,
 * carrying a date, jurisdiction, level, amount, code, name and rate. Each non-key setter runs the
 * guarded sequence of Changing hook, change-tracking notice, attribute validation, assignment,
 * change notice and Changed hook. The TaxCodeId setter skips the change-tracking notices. TaxCode
 * and TaxName are Required, so validation rejects missing text for them, and GetIdentity returns
 * the key field for instance identity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Tax
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'EffectiveTaxExpense' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed partial class EffectiveTaxExpense : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// As in the other entities, each Changing hook sees the incoming value before validation
        /// and each Changed hook sees it after assignment. Unimplemented hooks have no effect.
        /// </summary>
        partial void OnDateChanging(DateTime value);
        partial void OnDateChanged();
		
        partial void OnJurisdictionIdChanging(int value);
        partial void OnJurisdictionIdChanged();
		
        partial void OnLevelNumberChanging(int value);
        partial void OnLevelNumberChanged();
		
        partial void OnTaxAmountChanging(global::System.Nullable<decimal> value);
        partial void OnTaxAmountChanged();
		
        partial void OnTaxCodeChanging(string value);
        partial void OnTaxCodeChanged();
		
        partial void OnTaxCodeIdChanging(int value);
        partial void OnTaxCodeIdChanged();
		
        partial void OnTaxNameChanging(string value);
        partial void OnTaxNameChanged();
		
        partial void OnTaxRateChanging(global::System.Nullable<decimal> value);
        partial void OnTaxRateChanged();
        #endregion
		
        /// <summary>
        /// Initializes a new instance of the <see cref="EffectiveTaxExpense"/> class.
        /// </summary>
        public EffectiveTaxExpense()
        {
            this.OnCreated();
        }
		
        /// <summary>
        /// Gets or sets the 'Date' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                // DateTime inequality compares only ticks, not Kind. A UTC value and a local value
                // with the same ticks count as equal, so changing only the Kind is ignored and no
                // notifications fire.
                if ((this._date != value))
                {
                    this.OnDateChanging(value);
                    this.RaiseDataMemberChanging("Date");
                    this.ValidateProperty("Date", value);
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                    this.OnDateChanged();
                }
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until Date is first assigned, since DateTime is not nullable
        /// here.
        /// </summary>
        private DateTime _date;
		
        /// <summary>
        /// Gets or sets the 'JurisdictionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JurisdictionId
        {
            get
            {
                return this._jurisdictionId;
            }
            set
            {
                if ((this._jurisdictionId != value))
                {
                    this.OnJurisdictionIdChanging(value);
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                    this.OnJurisdictionIdChanged();
                }
            }
        }
        private int _jurisdictionId;
		
        /// <summary>
        /// Gets or sets the 'LevelNumber' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LevelNumber
        {
            get
            {
                return this._levelNumber;
            }
            set
            {
                // LevelNumber carries no Range attribute, so any int, including 0 and negatives,
                // passes validation.
                if ((this._levelNumber != value))
                {
                    this.OnLevelNumberChanging(value);
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                    this.OnLevelNumberChanged();
                }
            }
        }
        private int _levelNumber;
		
        /// <summary>
        /// Gets or sets the 'TaxAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<decimal> TaxAmount
        {
            get
            {
                return this._taxAmount;
            }
            set
            {
                // TaxAmount and TaxRate are stored independently; nothing in this class computes
                // TaxAmount from TaxRate, so a caller must set each. Null and 0m compare unequal,
                // so clearing an amount is tracked as a change.
                if ((this._taxAmount != value))
                {
                    this.OnTaxAmountChanging(value);
                    this.RaiseDataMemberChanging("TaxAmount");
                    this.ValidateProperty("TaxAmount", value);
                    this._taxAmount = value;
                    this.RaiseDataMemberChanged("TaxAmount");
                    this.OnTaxAmountChanged();
                }
            }
        }
        private global::System.Nullable<decimal> _taxAmount;
		
        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                if ((this._taxCode != value))
                {
                    this.OnTaxCodeChanging(value);
                    this.RaiseDataMemberChanging("TaxCode");
                    // Required with its default settings treats null, "" and whitespace-only text
                    // as missing. "  " fails here while "A" passes, and a failure happens before
                    // the field is written.
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                    this.OnTaxCodeChanged();
                }
            }
        }
        private string _taxCode;
		
        /// <summary>
        /// Gets or sets the 'TaxCodeId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // TaxCodeId is the key. Editable(false, AllowInitialValue=true) marks it as
                // settable only as an initial value, and the setter raises a plain property change
                // without change tracking.
                if ((this._taxCodeId != value))
                {
                    this.OnTaxCodeIdChanging(value);
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                    this.OnTaxCodeIdChanged();
                }
            }
        }
        private int _taxCodeId;
		
        /// <summary>
        /// Gets or sets the 'TaxName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                if ((this._taxName != value))
                {
                    this.OnTaxNameChanging(value);
                    this.RaiseDataMemberChanging("TaxName");
                    // TaxName has the same Required check as TaxCode but no length limit, so any
                    // non-blank text passes.
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                    this.OnTaxNameChanged();
                }
            }
        }
        private string _taxName;
		
        /// <summary>
        /// Gets or sets the 'TaxRate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._taxRate;
            }
            set
            {
                if ((this._taxRate != value))
                {
                    this.OnTaxRateChanging(value);
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                    this.OnTaxRateChanged();
                }
            }
        }
        private global::System.Nullable<decimal> _taxRate;
		
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as object. Boxed ints compare by value, so equal TaxCodeId
            // values give equal identities.
            return this._taxCodeId;
        }
    }
}
#pragma warning restore 1591
