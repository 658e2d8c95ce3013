/*
 * Minimal company record, an int key and a required name, whose ToString yields the name for
 * display. Its setters use the same skip, validate, hook, store and notify order as the other
 * entities here, and GetIdentity returns the key alone.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompanyEntry' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class CompanyEntry : Entity {
        
        private int _companyId;
        
        private string _companyName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyEntry"/> class.
        /// </summary>
        public CompanyEntry() {
        }
        
        /// <summary>
        /// Partial Changing and Changed hooks for both properties. Calls to any that no other part
        /// of the partial class implements do nothing.
        /// </summary>
        partial void OnCompanyIdChanging(int value);
        partial void OnCompanyIdChanged();
        partial void OnCompanyNameChanging(string value);
        partial void OnCompanyNameChanged();
        
        /// <summary>
        /// Gets or sets the 'CompanyId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompanyId {
            get {
                return this._companyId;
            }
            // Key setter: an equal value does nothing, and a changed one raises only
            // PropertyChanged, not the data-member change events used by CompanyName.
            set {
                if ((this._companyId != value)) {
                    this.ValidateProperty("CompanyId", value);
                    this.OnCompanyIdChanging(value);
                    this._companyId = value;
                    this.RaisePropertyChanged("CompanyId");
                    this.OnCompanyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompanyName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                // Required and StringLength(250): null, empty and 251-character names fail
                // ValidateProperty, the same limits CompanyEntity puts on CompName.
                if ((this._companyName != value)) {
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this.OnCompanyNameChanging(value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                    this.OnCompanyNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance.
        /// </summary>
        /// <returns>The key.</returns>
        public override object GetIdentity() {
            return this._companyId;
        }
        
        /// <summary>
        /// Falls back to an empty string, so an entry built with the default constructor, whose
        /// name is still null, shows as "" rather than making ToString return null.
        /// </summary>
        public override string ToString() {
            return this.CompanyName ?? string.Empty;
        }
    }
}
