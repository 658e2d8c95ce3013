/*
 * Represents one sales tax line on the RIA Services client, keyed by TaxCodeId. It carries the tax
 * code and name, rate, amount, Deductable figure, level number, jurisdiction and country ids, and
 * debtor and creditor account ids. Every setter except the key's runs the guard, changing notice,
 * validate, store, changed notice sequence. Every member round-trips its original value for
 * concurrency checks on update. Unlike the other tax entities, the key here carries no
 * DatabaseGenerated attribute, so the code that creates an instance must supply it.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class SalesTaxLinesAdvance : Entity {
        
        /// <summary>
        /// Both account ids are optional, and setting null over null is a no-op because of the
        /// nullable equality guard.
        /// </summary>
        private Nullable<int> _creditorAccountId;
        
        private Nullable<int> _debtorAccountId;
        
        /// <summary>
        /// Deductable is a nullable decimal with no range check. DataMember uses the property name,
        /// so renaming it changes the serialized contract.
        /// </summary>
        private Nullable<decimal> _deductable;
        
        /// <summary>
        /// This is a nullable int, while SalesTaxCodeJurisdiction.JurisdictionId is a non-null int
        /// key, so null is a valid value here.
        /// </summary>
        private Nullable<int> _jurisdictionId;
        
        private Nullable<int> _levelNumber;
        
        private Nullable<int> _salesTaxCountryId;
        
        /// <summary>
        /// No code here derives TaxAmount from TaxRate, so each is stored exactly as assigned.
        /// </summary>
        private Nullable<decimal> _taxAmount;
        
        /// <summary>
        /// TaxCode has no StringLength attribute, unlike the 50-character jurisdiction code, so no
        /// length limit is checked here.
        /// </summary>
        private string _taxCode;
        
        private int _taxCodeId;
        
        private string _taxName;
        
        private Nullable<decimal> _taxRate;
        
        public SalesTaxLinesAdvance() {
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> CreditorAccountId {
            get {
                return this._creditorAccountId;
            }
            set {
                if ((this._creditorAccountId != value)) {
                    this.RaiseDataMemberChanging("CreditorAccountId");
                    this.ValidateProperty("CreditorAccountId", value);
                    this._creditorAccountId = value;
                    this.RaiseDataMemberChanged("CreditorAccountId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DebtorAccountId {
            get {
                return this._debtorAccountId;
            }
            set {
                if ((this._debtorAccountId != value)) {
                    this.RaiseDataMemberChanging("DebtorAccountId");
                    this.ValidateProperty("DebtorAccountId", value);
                    this._debtorAccountId = value;
                    this.RaiseDataMemberChanged("DebtorAccountId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> Deductable {
            get {
                return this._deductable;
            }
            set {
                if ((this._deductable != value)) {
                    this.RaiseDataMemberChanging("Deductable");
                    this.ValidateProperty("Deductable", value);
                    this._deductable = value;
                    this.RaiseDataMemberChanged("Deductable");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> JurisdictionId {
            get {
                return this._jurisdictionId;
            }
            set {
                if ((this._jurisdictionId != value)) {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                // For a nullable int, changing 2 to null or null to 2 counts as a change, and null
                // to null does not.
                if ((this._levelNumber != value)) {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> SalesTaxCountryId {
            get {
                return this._salesTaxCountryId;
            }
            set {
                if ((this._salesTaxCountryId != value)) {
                    this.RaiseDataMemberChanging("SalesTaxCountryId");
                    this.ValidateProperty("SalesTaxCountryId", value);
                    this._salesTaxCountryId = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> TaxAmount {
            get {
                return this._taxAmount;
            }
            set {
                // Decimal equality ignores scale, so assigning 12.50 over a stored 12.5 is treated
                // as no change.
                if ((this._taxAmount != value)) {
                    this.RaiseDataMemberChanging("TaxAmount");
                    this.ValidateProperty("TaxAmount", value);
                    this._taxAmount = value;
                    this.RaiseDataMemberChanged("TaxAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// The key can be set only as an initial value, and since nothing marks it as generated, it
        /// stays 0 unless the creator assigns it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // Like the other key setters, this one skips the RaiseDataMemberChanging/Changed
                // pair and only raises RaisePropertyChanged.
                if ((this._taxCodeId != value)) {
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> TaxRate {
            get {
                return this._taxRate;
            }
            set {
                if ((this._taxRate != value)) {
                    // TaxRate is stored as given, and this class does not say whether it is a
                    // fraction or a percentage.
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// Identity is TaxCodeId alone, so two lines with the same tax code id share one identity
        /// even if their jurisdiction or level differs.
        /// </summary>
        public override object GetIdentity() {
            return this._taxCodeId;
        }
    }
}
