/*
 * Holds one sales tax jurisdiction record on the WCF RIA Services client: an integer key plus a
 * code, name, address, telephone and an optional country id. Each data setter runs the same
 * sequence: it skips an unchanged value, raises the changing notice, validates the incoming value,
 * stores it and raises the changed notice. That sequence lets the Entity base track edits and
 * validation results. Every property round-trips its original value and takes part in concurrency
 * checks, so an update carries both the old and the new values.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The data contract namespace must match the one the service side serializes with, or
    /// DataContractSerializer will not map these members.
    /// </summary>
    [GridDefaultVisibility(false)]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class SalesTaxCodeJurisdiction : Entity {
        
        /// <summary>
        /// Backing fields should be written only through the property setters, because assigning a
        /// field directly skips change notification and validation.
        /// </summary>
        private string _jurisdictionAddress;
        
        private string _jurisdictionCode;
        
        private int _jurisdictionId;
        
        private string _jurisdictionName;
        
        private string _jurisdictionTelephone;
        
        /// <summary>
        /// Null means no country id is set, and the nullable comparison in the setter treats null
        /// over null as unchanged.
        /// </summary>
        private Nullable<int> _salesTaxCountryId;
        
        public SalesTaxCodeJurisdiction() {
        }

        /// <summary>
        /// Unlike the code, name and telephone, the address has no StringLength attribute, so
        /// ValidateProperty applies no length limit to it.
        /// </summary>
        [DataMemberAttribute()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_ADDRESS")]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string JurisdictionAddress {
            get {
                return this._jurisdictionAddress;
            }
            set {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no events at all.
                if ((this._jurisdictionAddress != value)) {
                    // The changing notice comes before validation and the store, and the changed
                    // notice after, so the base sees the old value first and the new one last.
                    this.RaiseDataMemberChanging("JurisdictionAddress");
                    this.ValidateProperty("JurisdictionAddress", value);
                    this._jurisdictionAddress = value;
                    this.RaiseDataMemberChanged("JurisdictionAddress");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) caps the code, so a 51-character value is flagged when ValidateProperty
        /// runs in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_CODE")]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string JurisdictionCode {
            get {
                return this._jurisdictionCode;
            }
            set {
                if ((this._jurisdictionCode != value)) {
                    this.RaiseDataMemberChanging("JurisdictionCode");
                    this.ValidateProperty("JurisdictionCode", value);
                    this._jurisdictionCode = value;
                    this.RaiseDataMemberChanged("JurisdictionCode");
                }
            }
        }
        
        /// <summary>
        /// The key is database-generated and may be set only as an initial value (Editable false
        /// with AllowInitialValue), so a new instance holds the default 0 until the database side
        /// assigns the real id.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        public int JurisdictionId {
            get {
                return this._jurisdictionId;
            }
            set {
                // The key setter skips the RaiseDataMemberChanging/Changed pair used by the other
                // setters and only notifies listeners through RaisePropertyChanged.
                if ((this._jurisdictionId != value)) {
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaisePropertyChanged("JurisdictionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_NAME")]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(200)]
        public string JurisdictionName {
            get {
                return this._jurisdictionName;
            }
            set {
                if ((this._jurisdictionName != value)) {
                    this.RaiseDataMemberChanging("JurisdictionName");
                    this.ValidateProperty("JurisdictionName", value);
                    this._jurisdictionName = value;
                    this.RaiseDataMemberChanged("JurisdictionName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_TELEPHONE")]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(100)]
        public string JurisdictionTelephone {
            get {
                return this._jurisdictionTelephone;
            }
            set {
                if ((this._jurisdictionTelephone != value)) {
                    this.RaiseDataMemberChanging("JurisdictionTelephone");
                    this.ValidateProperty("JurisdictionTelephone", value);
                    this._jurisdictionTelephone = value;
                    this.RaiseDataMemberChanged("JurisdictionTelephone");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Returns the boxed key, so two instances with the same JurisdictionId share one identity,
        /// and every unsaved instance starts with identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._jurisdictionId;
        }
        
        /// <summary>
        /// Falls back to an empty string, so a jurisdiction without a name never displays as null.
        /// </summary>
        public override string ToString() {
            return this.JurisdictionName ?? string.Empty;
        }
    }
}
