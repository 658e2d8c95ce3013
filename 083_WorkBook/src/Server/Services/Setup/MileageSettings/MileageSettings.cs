/*
 * Holds the client-side domain entities for mileage settings, built on the WCF RIA Services Entity
 * base: location pairs with distances and a duration, financial accounts, mileage rates, rate
 * groups and a rate lookup result. Every non-key data property uses one setter sequence: return
 * early when the value is unchanged, raise the changing notification, validate the incoming value,
 * store it, then raise the changed notification so the base class can track the edit. Key
 * properties instead validate, store and raise only a plain property-changed notification. Each
 * entity's GetIdentity returns its key field, and the client entity set tells instances apart by
 * that value.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'DriveLocationCombination' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class DriveLocationCombination : Entity {
        
        /// <summary>
        /// Backing field for AllowEditDistance. Like every field here, it is written only through
        /// its property setter, so the change notifications and validation always surround a write
        /// made from outside the class.
        /// </summary>
        private bool _allowEditDistance;
        
        /// <summary>
        /// The three distance fields are stored independently. Nothing in this class converts one
        /// into another, so Distance, DistanceKM and DistanceMiles agree only if whoever sets them
        /// keeps them in step.
        /// </summary>
        private float? _distance;
        
        private float? _distanceKM;
        
        private float? _distanceMiles;
        
        private long? _duration;
        
        private string _locADescription;
        
        private int _locAId;
        
        private string _locBDescription;
        
        private int _locBId;
        
        /// <summary>
        /// Backs the RecId key and is what GetIdentity returns. Until it is set, an instance keeps
        /// the int default of 0 as its identity.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// RoundtripOriginal sends the value loaded from the server back together with the edited
        /// one. ConcurrencyCheck makes that original value part of the optimistic concurrency
        /// comparison on update. Most properties in this document carry both attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditDistance {
            get {
                return this._allowEditDistance;
            }
            set {
                // Because of this inequality test, assigning the current value returns at once: no
                // notification is raised and no validation runs, so re-setting a field does not
                // count as an edit.
                if ((this._allowEditDistance != value)) {
                    // The changing notification comes before validation and storage, so the base
                    // class sees the entity as it was before the new value is written. Moving this
                    // call after the assignment would hand it the already-changed state.
                    this.RaiseDataMemberChanging("AllowEditDistance");
                    this.ValidateProperty("AllowEditDistance", value);
                    this._allowEditDistance = value;
                    this.RaiseDataMemberChanged("AllowEditDistance");
                }
            }
        }
        
        /// <summary>
        /// Distance takes part in the concurrency comparison, while the unit-specific DistanceKM
        /// and DistanceMiles below do not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? Distance {
            get {
                return this._distance;
            }
            set {
                // For float? the lifted comparison treats null and null as equal, but NaN is never
                // equal to itself. So assigning NaN over a stored NaN passes this test and raises
                // both notifications again.
                if ((this._distance != value)) {
                    this.RaiseDataMemberChanging("Distance");
                    this.ValidateProperty("Distance", value);
                    this._distance = value;
                    this.RaiseDataMemberChanged("Distance");
                }
            }
        }
        
        /// <summary>
        /// DistanceKM and DistanceMiles have no ConcurrencyCheck. Their original values are still
        /// round-tripped, but they play no part in the concurrency comparison made on update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public float? DistanceKM {
            get {
                return this._distanceKM;
            }
            set {
                if ((this._distanceKM != value)) {
                    this.RaiseDataMemberChanging("DistanceKM");
                    this.ValidateProperty("DistanceKM", value);
                    this._distanceKM = value;
                    this.RaiseDataMemberChanged("DistanceKM");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public float? DistanceMiles {
            get {
                return this._distanceMiles;
            }
            set {
                if ((this._distanceMiles != value)) {
                    this.RaiseDataMemberChanging("DistanceMiles");
                    this.ValidateProperty("DistanceMiles", value);
                    this._distanceMiles = value;
                    this.RaiseDataMemberChanged("DistanceMiles");
                }
            }
        }
        
        /// <summary>
        /// Duration is a nullable long with no range attribute, so validation accepts any long or
        /// null, including negative values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public long? Duration {
            get {
                return this._duration;
            }
            set {
                if ((this._duration != value)) {
                    this.RaiseDataMemberChanging("Duration");
                    this.ValidateProperty("Duration", value);
                    this._duration = value;
                    this.RaiseDataMemberChanged("Duration");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) lets null through but reports text longer than 255 characters as
        /// invalid when ValidateProperty runs in the setter. For example, a 256-character
        /// description fails and a 255-character one passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string LocADescription {
            get {
                return this._locADescription;
            }
            set {
                if ((this._locADescription != value)) {
                    this.RaiseDataMemberChanging("LocADescription");
                    this.ValidateProperty("LocADescription", value);
                    this._locADescription = value;
                    this.RaiseDataMemberChanged("LocADescription");
                }
            }
        }
        
        /// <summary>
        /// LocAId and LocBId are independent ints with no ordering rule in this class. The pair (1,
        /// 2) and the pair (2, 1) are therefore different values to this entity, and no setter
        /// links either id to its description.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LocAId {
            get {
                return this._locAId;
            }
            set {
                if ((this._locAId != value)) {
                    this.RaiseDataMemberChanging("LocAId");
                    this.ValidateProperty("LocAId", value);
                    this._locAId = value;
                    this.RaiseDataMemberChanged("LocAId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string LocBDescription {
            get {
                return this._locBDescription;
            }
            set {
                if ((this._locBDescription != value)) {
                    this.RaiseDataMemberChanging("LocBDescription");
                    this.ValidateProperty("LocBDescription", value);
                    this._locBDescription = value;
                    this.RaiseDataMemberChanged("LocBDescription");
                }
            }
        }
        
        /// <summary>
        /// LocBId mirrors LocAId. Only its name and backing field differ, and the same concurrency
        /// and round-trip attributes apply.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LocBId {
            get {
                return this._locBId;
            }
            set {
                if ((this._locBId != value)) {
                    this.RaiseDataMemberChanging("LocBId");
                    this.ValidateProperty("LocBId", value);
                    this._locBId = value;
                    this.RaiseDataMemberChanged("LocBId");
                }
            }
        }
        
        /// <summary>
        /// Key makes RecId the entity identity. Editable(false, AllowInitialValue = true) allows a
        /// value only as the initial value of a new entity. Unlike AccId and MileageRateId, it has
        /// no DatabaseGenerated marker.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and raise
                // only PropertyChanged. A key assignment therefore updates bindings without the
                // data-member change path that the other properties use.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId. Two instances with RecId 7 produce equal identities, and any
        /// instances still at the default 0 share identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    
    /// <summary>
    /// The 'FinAccount' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class FinAccount : Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int _compId;
        
        private bool _isBlocked;
        
        private int? _lineNum;
        
        private int? _taxCodeId;
        
        /// <summary>
        /// Required rejects null and, with the attribute's default settings, empty or
        /// whitespace-only text. StringLength(200) caps the length, so a description needs 1 to 200
        /// non-blank characters to pass.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks AccId as produced by the store rather than chosen by
        /// the client. Editable(false, AllowInitialValue = true) limits client assignment to an
        /// initial value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// AccNo must be non-blank and at most 50 characters. It is also the first half of the
        /// ToString text.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// AccType and CompId below carry no range attribute. Nothing in this class limits their
        /// values, and a new instance starts both at 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool, so a new account starts with IsBlocked false until a value is
        /// assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// LineNum and TaxCodeId are nullable. Null means no value, and setting null over null
        /// raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? LineNum {
            get {
                return this._lineNum;
            }
            set {
                if ((this._lineNum != value)) {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed AccId. Two account instances with the same AccId produce equal
        /// identities, whatever their other fields hold.
        /// </summary>
        public override object GetIdentity() {
            return this._accId;
        }
        
        /// <summary>
        /// Builds "AccNo - AccDesc". For AccNo "4000" and AccDesc "Travel" it returns "4000 -
        /// Travel". Because string concatenation treats null as empty, a null AccNo gives " -
        /// Travel".
        /// </summary>
        public override string ToString() {
            return (this.AccNo + (" - " + this.AccDesc));
        }
    }
    
    /// <summary>
    /// The 'MileageRate' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class MileageRate : Entity {
        
        /// <summary>
        /// The bool? gives three states: true, false and null. Code that reads Active has to handle
        /// null separately from false.
        /// </summary>
        private bool? _active;
        
        private int? _activityId;
        
        private int? _arpVatId;
        
        private string _comment;
        
        private decimal? _companyCarUnitCost;
        
        private int _compId;
        
        private int? _currencyId;
        
        private decimal? _customerUnitSale;
        
        private int? _defaultSalesTax;
        
        private int _distanceUnitType;
        
        private decimal? _employeeCarUnitCost;
        
        private int? _equalisationAccountID;
        
        private int? _expenditureAccountID;
        
        private int _mileageRateId;
        
        private decimal? _passengerUnitCost;
        
        private int? _paySettlementType;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? Active {
            get {
                return this._active;
            }
            set {
                // The lifted bool? comparison counts a change from null to false as a change and
                // raises the notifications, while null to null does not.
                if ((this._active != value)) {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActivityId {
            get {
                return this._activityId;
            }
            set {
                if ((this._activityId != value)) {
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Comment is limited to 255 characters by validation. It is also the text ToString
        /// returns.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompanyCarUnitCost {
            get {
                return this._companyCarUnitCost;
            }
            set {
                // Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 is treated
                // as unchanged. No notification fires, and the field keeps the 1.0 form.
                if ((this._companyCarUnitCost != value)) {
                    this.RaiseDataMemberChanging("CompanyCarUnitCost");
                    this.ValidateProperty("CompanyCarUnitCost", value);
                    this._companyCarUnitCost = value;
                    this.RaiseDataMemberChanged("CompanyCarUnitCost");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// CurrencyId is nullable here, unlike the non-nullable CurrencyID on MileageRateGrp.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// CustomerUnitSale, like the unit-cost properties, is a nullable decimal with no range
        /// attribute, so validation accepts null, zero and negative amounts.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CustomerUnitSale {
            get {
                return this._customerUnitSale;
            }
            set {
                if ((this._customerUnitSale != value)) {
                    this.RaiseDataMemberChanging("CustomerUnitSale");
                    this.ValidateProperty("CustomerUnitSale", value);
                    this._customerUnitSale = value;
                    this.RaiseDataMemberChanged("CustomerUnitSale");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultSalesTax {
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
        /// DistanceUnitType is a non-nullable int that no attribute restricts, so a new rate starts
        /// at 0 and any int passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DistanceUnitType {
            get {
                return this._distanceUnitType;
            }
            set {
                if ((this._distanceUnitType != value)) {
                    this.RaiseDataMemberChanging("DistanceUnitType");
                    this.ValidateProperty("DistanceUnitType", value);
                    this._distanceUnitType = value;
                    this.RaiseDataMemberChanged("DistanceUnitType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? EmployeeCarUnitCost {
            get {
                return this._employeeCarUnitCost;
            }
            set {
                if ((this._employeeCarUnitCost != value)) {
                    this.RaiseDataMemberChanging("EmployeeCarUnitCost");
                    this.ValidateProperty("EmployeeCarUnitCost", value);
                    this._employeeCarUnitCost = value;
                    this.RaiseDataMemberChanged("EmployeeCarUnitCost");
                }
            }
        }
        
        /// <summary>
        /// EqualisationAccountID and ExpenditureAccountID are plain nullable ints in this class. No
        /// association attribute here ties them to any other entity type in this document.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EqualisationAccountID {
            get {
                return this._equalisationAccountID;
            }
            set {
                if ((this._equalisationAccountID != value)) {
                    this.RaiseDataMemberChanging("EqualisationAccountID");
                    this.ValidateProperty("EqualisationAccountID", value);
                    this._equalisationAccountID = value;
                    this.RaiseDataMemberChanged("EqualisationAccountID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExpenditureAccountID {
            get {
                return this._expenditureAccountID;
            }
            set {
                if ((this._expenditureAccountID != value)) {
                    this.RaiseDataMemberChanging("ExpenditureAccountID");
                    this.ValidateProperty("ExpenditureAccountID", value);
                    this._expenditureAccountID = value;
                    this.RaiseDataMemberChanged("ExpenditureAccountID");
                }
            }
        }
        
        /// <summary>
        /// The store-generated key for a rate. It follows the same Key, Editable and
        /// DatabaseGenerated pattern as AccId.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int MileageRateId {
            get {
                return this._mileageRateId;
            }
            set {
                if ((this._mileageRateId != value)) {
                    this.ValidateProperty("MileageRateId", value);
                    this._mileageRateId = value;
                    this.RaisePropertyChanged("MileageRateId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PassengerUnitCost {
            get {
                return this._passengerUnitCost;
            }
            set {
                if ((this._passengerUnitCost != value)) {
                    this.RaiseDataMemberChanging("PassengerUnitCost");
                    this.ValidateProperty("PassengerUnitCost", value);
                    this._passengerUnitCost = value;
                    this.RaiseDataMemberChanged("PassengerUnitCost");
                }
            }
        }
        
        /// <summary>
        /// PaySettlementType is a nullable int with no attribute limiting its values. Null and any
        /// int both pass validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PaySettlementType {
            get {
                return this._paySettlementType;
            }
            set {
                if ((this._paySettlementType != value)) {
                    this.RaiseDataMemberChanging("PaySettlementType");
                    this.ValidateProperty("PaySettlementType", value);
                    this._paySettlementType = value;
                    this.RaiseDataMemberChanged("PaySettlementType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed MileageRateId. Rates with equal ids produce equal identities.
        /// </summary>
        public override object GetIdentity() {
            return this._mileageRateId;
        }
        
        /// <summary>
        /// Returns Comment, or an empty string when Comment is null, so a rate without a comment
        /// displays as blank text rather than null.
        /// </summary>
        public override string ToString() {
            return (this.Comment ?? string.Empty);
        }
    }
    
    /// <summary>
    /// The 'MileageRateGrp' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class MileageRateGrp : Entity {
        
        private int _currencyID;
        
        private int _mileageRateGrpID;
        
        private string _mileageRateGrpName;
        
        /// <summary>
        /// CurrencyID is non-nullable on the group, so a new group starts with 0 until a value is
        /// assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue = true) but no DatabaseGenerated marker, the
        /// same combination RecId uses.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int MileageRateGrpID {
            get {
                return this._mileageRateGrpID;
            }
            set {
                if ((this._mileageRateGrpID != value)) {
                    this.ValidateProperty("MileageRateGrpID", value);
                    this._mileageRateGrpID = value;
                    this.RaisePropertyChanged("MileageRateGrpID");
                }
            }
        }
        
        /// <summary>
        /// The group name must be non-blank and at most 200 characters, the same rule AccDesc
        /// follows.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string MileageRateGrpName {
            get {
                return this._mileageRateGrpName;
            }
            set {
                if ((this._mileageRateGrpName != value)) {
                    this.RaiseDataMemberChanging("MileageRateGrpName");
                    this.ValidateProperty("MileageRateGrpName", value);
                    this._mileageRateGrpName = value;
                    this.RaiseDataMemberChanged("MileageRateGrpName");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed MileageRateGrpID. An unset group has identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._mileageRateGrpID;
        }
    }
    
    /// <summary>
    /// The 'MileageRateGrpAvailableMileageRateResult' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class MileageRateGrpAvailableMileageRateResult : Entity {
        
        private string _comment;
        
        private int? _mileageRateId;
        
        /// <summary>
        /// Comment here has only DataMember. Its original value is not round-tripped, it takes no
        /// part in a concurrency comparison, and no length or required rule applies to it.
        /// </summary>
        [DataMember()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// The key is a nullable int, so an instance can exist without an id value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int? MileageRateId {
            get {
                return this._mileageRateId;
            }
            set {
                // Same key-setter sequence as the other entities: validate, store, then raise only
                // PropertyChanged.
                if ((this._mileageRateId != value)) {
                    this.ValidateProperty("MileageRateId", value);
                    this._mileageRateId = value;
                    this.RaisePropertyChanged("MileageRateId");
                }
            }
        }
        
        /// <summary>
        /// Boxing an int? with no value yields null, so a row whose MileageRateId is unset has a
        /// null identity, while a row with 12 yields a boxed 12.
        /// </summary>
        public override object GetIdentity() {
            return this._mileageRateId;
        }
    }
}
