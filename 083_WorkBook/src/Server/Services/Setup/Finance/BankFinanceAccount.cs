/*
 * Defines the BankFinanceAccount entity, a change-tracked record keyed by AccId with a required
 * number, a required description, a type and a company id. The non-key setters return early on an
 * equal value and otherwise raise the changing notice, validate, store and raise the changed
 * notice. The key setter only validates and raises a property change. ToString joins the number
 * and the description into one display line.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    /// <summary>
    /// The 'BankFinanceAccount' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class BankFinanceAccount : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _accDesc;
        
        /// <summary>
        /// Key field: 0 on a new instance until assigned, and GetIdentity returns it.
        /// </summary>
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int _compId;

        /// <summary>
        /// Initializes a new instance of the <see cref="BankFinanceAccount"/> class.
        /// </summary>
        public BankFinanceAccount() {
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // Ordinal comparison, so a case-only edit to the description counts as a change.
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    // Checks Required and StringLength(200): null, empty text or more than 200
                    // characters fails before the field changes.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                // Key setter without the data-member notice pair, so assigning the key is not
                // reported as an edit.
                if ((this._accId != value)) {
                    // EditableAttribute(false, AllowInitialValue=true) applies here: an initial
                    // value is accepted, later changes are not.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    // Required with a 50-character limit, so an empty account number fails
                    // validation.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                // A plain int with no range attribute, so any value passes validation, and a new
                // instance starts at 0.
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Non-nullable, so setting the current value, including the initial 0, raises
                // nothing.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object whose value is always the same for objects that have the same key.</returns>
        public override object GetIdentity() {
            // Boxed int key, so accounts with equal AccId share an identity.
            return this._accId;
        }
        
        public override string ToString() {
            // For AccNo "1200" and AccDesc "Cash" this gives "1200 - Cash". string.Format writes a
            // null argument as empty text, so with both unset the result is " - ".
            return string.Format("{0} - {1}", this.AccNo, this.AccDesc);
        }
    }
}
