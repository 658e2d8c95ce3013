/*
 * Client-side debtor entity with company, customer, payment, tax and naming fields and no
 * navigation references. CompId and CustId are therefore plain stored values that nothing else
 * keeps in step. Each setter returns early on an unchanged value; otherwise it notifies the base
 * Entity of the coming change, validates against the property's annotations, stores the field and
 * notifies again. The key property DebId only raises a property change and is returned by
 * GetIdentity. ToString builds a label from the debtor number and name, shows the tax code in
 * parentheses when there is one, and marks delivery-only debtors.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Class to describe the 'DebtorListCust1' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class DebtorListCust1 : Entity {
        
        /// <summary>
        /// Stored value only; no reference or filter in this class reads it.
        /// </summary>
        private int CompIdValue;
        
        private string CompNameValue;
        
        private System.Nullable<int> CountryCountyIdValue;
        
        private System.Nullable<int> CountryStateIdValue;
        
        /// <summary>
        /// Stored value only; no reference or filter in this class reads it.
        /// </summary>
        private int CustIdValue;
        
        private System.Nullable<int> DbPayModeIdValue;
        
        /// <summary>
        /// Backing field for the key DebId; GetIdentity returns it without going through the
        /// property.
        /// </summary>
        private int DebIdValue;
        
        private string DebNameValue;

        private string DebNameWithCountryCdValue;

        private string DebNoValue;
        
        private bool DeliveryDebtorOnlyValue;
        
        private string EANValue;

        private bool IsBlockedValue;
        
        private bool IsPrimaryValue;
        
        private System.Nullable<int> PayTermIdValue;

        private string SortingValue;

        private string TaxCodeValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListCust1"/> class.
        /// </summary>
        public DebtorListCust1() {
        }
        
        /// <summary>
        /// Only direct assignment changes CompId here, because no association setter writes it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this.CompIdValue;
            }
            set {
                // An unchanged value skips notifications and validation completely.
                if ((this.CompIdValue != value)) {
                    // The changing notice precedes validation and the store, so the base Entity
                    // still sees the old value when it is told.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this.CompIdValue = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Required, with at most 250 characters, checked by ValidateProperty on each real change.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this.CompNameValue;
            }
            set {
                if ((this.CompNameValue != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this.CompNameValue = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null and a number compare unequal and switching between them counts as a
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryCountyId {
            get {
                return this.CountryCountyIdValue;
            }
            set {
                if ((this.CountryCountyIdValue != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this.CountryCountyIdValue = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Nullable in the same way as CountryCountyId; either null transition raises both notices.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryStateId {
            get {
                return this.CountryStateIdValue;
            }
            set {
                if ((this.CountryStateIdValue != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this.CountryStateIdValue = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Only direct assignment changes CustId here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this.CustIdValue;
            }
            set {
                if ((this.CustIdValue != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this.CustIdValue = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Optional numeric reference; null passes through validation and notification like any
        /// other value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DbPayModeId {
            get {
                return this.DbPayModeIdValue;
            }
            set {
                if ((this.DbPayModeIdValue != value)) {
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this.DbPayModeIdValue = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Entity key, with only an initial value allowed by Editable(false,
        /// AllowInitialValue=true). Its setter skips RaiseDataMemberChanging and
        /// RaiseDataMemberChanged and raises a plain property change.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int DebId {
            get {
                return this.DebIdValue;
            }
            set {
                if ((this.DebIdValue != value)) {
                    this.ValidateProperty("DebId", value);
                    this.DebIdValue = value;
                    this.RaisePropertyChanged("DebId");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 257 characters; it is the second part of the ToString label.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(257)]
        [ConcurrencyCheck()]
        public string DebName {
            get {
                return this.DebNameValue;
            }
            set {
                if ((this.DebNameValue != value)) {
                    this.RaiseDataMemberChanging("DebName");
                    this.ValidateProperty("DebName", value);
                    this.DebNameValue = value;
                    this.RaiseDataMemberChanged("DebName");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string DebNameWithCountryCd {
            get {
                return this.DebNameWithCountryCdValue;
            }
            set {
                if ((this.DebNameWithCountryCdValue != value)) {
                    this.RaiseDataMemberChanging("DebNameWithCountryCd");
                    this.ValidateProperty("DebNameWithCountryCd", value);
                    this.DebNameWithCountryCdValue = value;
                    this.RaiseDataMemberChanged("DebNameWithCountryCd");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 50 characters; it starts the ToString label.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string DebNo {
            get {
                return this.DebNoValue;
            }
            set {
                if ((this.DebNoValue != value)) {
                    this.RaiseDataMemberChanging("DebNo");
                    this.ValidateProperty("DebNo", value);
                    this.DebNoValue = value;
                    this.RaiseDataMemberChanged("DebNo");
                }
            }
        }
        
        /// <summary>
        /// When true, ToString ends the label with " *".
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DeliveryDebtorOnly {
            get {
                return this.DeliveryDebtorOnlyValue;
            }
            set {
                if ((this.DeliveryDebtorOnlyValue != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this.DeliveryDebtorOnlyValue = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        /// <summary>
        /// Optional, because it has no Required attribute, and capped at 50 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string EAN {
            get {
                return this.EANValue;
            }
            set {
                if ((this.EANValue != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this.EANValue = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <summary>
        /// Flag using the standard setter sequence; nothing in this class reads it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this.IsBlockedValue;
            }
            set {
                if ((this.IsBlockedValue != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this.IsBlockedValue = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Flag using the standard setter sequence; nothing in this class reads it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsPrimary {
            get {
                return this.IsPrimaryValue;
            }
            set {
                if ((this.IsPrimaryValue != value)) {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this.IsPrimaryValue = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// Optional numeric reference; null counts as a distinct value for change detection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayTermId {
            get {
                return this.PayTermIdValue;
            }
            set {
                if ((this.PayTermIdValue != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this.PayTermIdValue = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 257 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(257)]
        [ConcurrencyCheck()]
        public string Sorting {
            get {
                return this.SortingValue;
            }
            set {
                if ((this.SortingValue != value)) {
                    this.RaiseDataMemberChanging("Sorting");
                    this.ValidateProperty("Sorting", value);
                    this.SortingValue = value;
                    this.RaiseDataMemberChanged("Sorting");
                }
            }
        }
        
        /// <summary>
        /// Optional and capped at 128 characters; ToString shows it only when it is neither null
        /// nor empty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string TaxCode {
            get {
                return this.TaxCodeValue;
            }
            set {
                if ((this.TaxCodeValue != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this.TaxCodeValue = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// Returns the unique key value for the 'DebtorListCust1' entity.
        /// </summary>
        /// <returns>The unique key value for the 'DebtorListCust1' entity.</returns>
        public override object GetIdentity() {
            // Returns the int key boxed as object.
            return this.DebIdValue;
        }

        public override string ToString() {
            // The parts are joined by string concatenation, so a null DebNo or DebName becomes
            // empty text. For example, "D10", "Main" and tax code "T1" with DeliveryDebtorOnly
            // true give "D10 - Main (T1) *". With an empty tax code the result is "D10 - Main *".
            return this.DebNo + " - " + this.DebName + (string.IsNullOrEmpty(this.TaxCode) ? string.Empty : " (" + this.TaxCode + ")") + (this.DeliveryDebtorOnly ? " *" : string.Empty);
        }
    }
}
