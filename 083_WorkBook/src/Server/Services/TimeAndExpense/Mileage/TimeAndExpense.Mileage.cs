/*
 * Defines two client-side WCF RIA Services entities, a mileage rate and a sales tax code, which
 * keep their data in private fields behind properties. Every ordinary setter takes the same path:
 * compare the incoming value with the stored one, raise the data-member changing notice, validate
 * the value against the property's data annotations, store it, then raise the changed notice. The
 * two key setters take a shorter path that validates, stores and raises only a plain property
 * change. Each entity reports its integer key through GetIdentity and builds its display text in
 * ToString from its string fields.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage {
    
    
    /// <summary>
    /// The 'MileageRate' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.M" +
        "ileage")]
    public sealed class MileageRate : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields are written only by the property setters below, so each write in this
        /// class goes through comparison, validation and notification.
        /// </summary>
        private global::System.Nullable<bool> _active;
        
        private string _comment;
        
        private global::System.Nullable<int> _compId;

        private global::System.Nullable<int> _defaultSalesTax;
        
        /// <summary>
        /// Key field; on a new instance it holds 0 until a value is assigned.
        /// </summary>
        private int _mileageRateId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageRate"/> class.
        /// </summary>
        public MileageRate() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as first loaded so it can travel
        /// back with an update and be compared for concurrency; the same pair sits on every
        /// property of both entities.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Active {
            get {
                return this._active;
            }
            set {
                // The lifted comparison treats null and null as equal but null and false as
                // different, so setting false over null runs the full path, while reassigning the
                // stored value does nothing at all.
                if ((this._active != value)) {
                    // The changing notice is raised while the old value is still in the field,
                    // before validation and assignment.
                    this.RaiseDataMemberChanging("Active");
                    // Validation sees the incoming value while the previous one is still stored;
                    // the field is assigned only after this call returns.
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) caps the comment's length; a null comment passes this check because no
        /// Required attribute is present.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // Strings compare by value here, so assigning an equal but separate string raises
                // no notifications.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Nullable, like Active and DefaultSalesTax, so null is a stored state distinct from 0 and
        /// is compared the same lifted way.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DefaultSalesTax {
            get {
                return this._defaultSalesTax;
            }
            set {
                if ((this._defaultSalesTax != value)) {
                    this.RaiseDataMemberChanging("DefaultSalesTax");
                    this.ValidateProperty("DefaultSalesTax", value);
                    this._defaultSalesTax = value;
                    this.RaiseDataMemberChanged("DefaultSalesTax");
                }
            }
        }

        /// <summary>
        /// As the key it may be set as an initial value but is otherwise not editable, and
        /// DatabaseGenerated Identity marks it as a value the database assigns on insert.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MileageRateId {
            get {
                return this._mileageRateId;
            }
            set {
                // Unlike the other setters, this one raises no changing notice and only a plain
                // PropertyChanged, so a key change reaches bindings without going through the
                // data-member change path.
                if ((this._mileageRateId != value)) {
                    this.ValidateProperty("MileageRateId", value);
                    this._mileageRateId = value;
                    this.RaisePropertyChanged("MileageRateId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="MileageRate"/> object.
        /// </summary>
        /// <returns>Value computed from key properties.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as an object, so two instances with the same MileageRateId
            // report equal identities; a new instance reports 0 until its key is set.
            return this._mileageRateId;
        }
        
        /// <summary>
        /// Returns a string representation of this <see cref="MileageRate"/> object.
        /// </summary>
        /// <returns>String representation of this entity.</returns>
        public override string ToString() {
            // Returns the comment as is, so the display text is null whenever no comment has been
            // set.
            return this.Comment;
        }
    }
    
    /// <summary>
    /// The 'SalesTaxCode' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.M" +
        "ileage")]
    public sealed class SalesTaxCode : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// A plain bool, unlike MileageRate.Active, so it has no null state and starts as false.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// Nullable, so a tax code may exist with no method id stored.
        /// </summary>
        private global::System.Nullable<int> _salesTaxMethodId;
        
        private string _taxCode;
        
        private string _taxCodeDescription;
        
        private int _taxCodeId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxCode"/> class.
        /// </summary>
        public SalesTaxCode() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SalesTaxMethodId {
            get {
                return this._salesTaxMethodId;
            }
            set {
                if ((this._salesTaxMethodId != value)) {
                    this.RaiseDataMemberChanging("SalesTaxMethodId");
                    this.ValidateProperty("SalesTaxMethodId", value);
                    this._salesTaxMethodId = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null or empty tax code and StringLength(128) caps its length; both
        /// are checked by the ValidateProperty call in the setter before the field changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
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
        /// Optional text: with no Required attribute, null passes, and StringLength(250) limits
        /// only non-null values.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string TaxCodeDescription {
            get {
                return this._taxCodeDescription;
            }
            set {
                if ((this._taxCodeDescription != value)) {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        
        /// <summary>
        /// Same key rules as MileageRateId: settable as an initial value, otherwise not editable,
        /// with the database assigning it on insert.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // Key setter: validates and stores, then raises only PropertyChanged, skipping the
                // changing notice used by the ordinary properties.
                if ((this._taxCodeId != value)) {
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="SalesTaxCode"/> object.
        /// </summary>
        /// <returns>Value computed from key properties.</returns>
        public override object GetIdentity() {
            // Boxed TaxCodeId serves as the identity, so instances sharing that number report
            // equal identities.
            return this._taxCodeId;
        }
        
        /// <summary>
        /// Returns a string representation of this <see cref="SalesTaxCode"/> object.
        /// </summary>
        /// <returns>String representation of this entity.</returns>
        public override string ToString() {
            // string.Format renders null arguments as empty text, so code "A1" with no description
            // gives "A1 - ", and a code with neither field set gives " - ".
            return string.Format("{0} - {1}", this.TaxCode, this.TaxCodeDescription);
        }
    }
}
