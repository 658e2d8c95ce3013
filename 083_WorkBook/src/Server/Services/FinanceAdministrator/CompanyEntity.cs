/*
 * Client-side company record keyed by the int CompID, holding a required name and two optional
 * account IDs for the domain-services runtime to validate and track. Each setter skips an
 * unchanged value. Otherwise it validates, calls its partial Changing hook, stores, notifies and
 * calls its partial Changed hook. The key setter raises only PropertyChanged, while the name and
 * account setters use the data-member change events. All four properties round-trip their original
 * values and take part in the concurrency check.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompanyEntity' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class CompanyEntity : Entity {
        
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Nullable, so a company can have no equity account. To the setter's comparison, null and
        /// 0 are different values.
        /// </summary>
        private System.Nullable<int> _equityAccountID;
        
        private System.Nullable<int> _operatingAccountID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyEntity"/> class.
        /// </summary>
        public CompanyEntity() {
        }
        
        // Property extensibility methods
        partial void OnCompIDChanging(int value);
        /// <summary>
        /// Changing and Changed hooks per property, following OnCompIDChanging above. A call to a
        /// hook that no other part of the partial class implements does nothing.
        /// </summary>
        partial void OnCompIDChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        partial void OnEquityAccountIDChanging(System.Nullable<int> value);
        partial void OnEquityAccountIDChanged();
        partial void OnOperatingAccountIDChanging(System.Nullable<int> value);
        partial void OnOperatingAccountIDChanged();
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            // Key setter: Editable(false, AllowInitialValue=true) states that CompID may be set
            // initially but not edited later, and a change raises just PropertyChanged. Example: 0
            // to 5 on a new entity notifies bindings, while 5 to 5 does nothing at all.
            set {
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this.OnCompIDChanging(value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            // Required plus StringLength(250): null, an empty string and a 251-character name all
            // fail ValidateProperty. That check runs after RaiseDataMemberChanging has let the
            // entity capture its original state.
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this.OnCompNameChanging(value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EquityAccountID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> EquityAccountID {
            get {
                return this._equityAccountID;
            }
            set {
                // Lifted int? comparison: null to 4 and 4 to null count as changes and run the
                // full sequence, while 4 to 4 or null to null skip it.
                if ((this._equityAccountID != value)) {
                    this.RaiseDataMemberChanging("EquityAccountID");
                    this.ValidateProperty("EquityAccountID", value);
                    this.OnEquityAccountIDChanging(value);
                    this._equityAccountID = value;
                    this.RaiseDataMemberChanged("EquityAccountID");
                    this.OnEquityAccountIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OperatingAccountID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OperatingAccountID {
            get {
                return this._operatingAccountID;
            }
            set {
                if ((this._operatingAccountID != value)) {
                    this.RaiseDataMemberChanging("OperatingAccountID");
                    this.ValidateProperty("OperatingAccountID", value);
                    this.OnOperatingAccountIDChanging(value);
                    this._operatingAccountID = value;
                    this.RaiseDataMemberChanged("OperatingAccountID");
                    this.OnOperatingAccountIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance.
        /// </summary>
        /// <returns>The key.</returns>
        public override object GetIdentity() {
            // One-part identity, boxed as object, unlike CompText's three-part key.
            return this._compID;
        }
    }
}
