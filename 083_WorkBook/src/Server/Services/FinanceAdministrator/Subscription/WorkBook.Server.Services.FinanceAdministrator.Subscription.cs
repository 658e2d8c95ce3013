#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'SP_SubsListInvoice' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subsc" +
        "ription")]
    public sealed class SP_SubsListInvoice : Entity {
        
        /// <summary>
        /// Nullable backing fields such as this one start as null, so a fresh entity reports no
        /// value until a setter or deserialization fills it. The non-nullable ones (_discountPrc,
        /// _id, _recId, _subsItemId) start at 0 instead.
        /// </summary>
        private int? _agreementPeriod;
        
        /// <summary>
        /// Read and written only through Amount. Writing the field directly would skip validation
        /// and both change notifications, and the entity's tracked state would not see the edit.
        /// </summary>
        private decimal? _amount;
        
        private int? _currencyId;
        
        private string _deliveryComment;
        
        private int? _deliveryMethod;
        
        /// <summary>
        /// Non-nullable, so this field cannot express "no value". A row without a discount carries
        /// 0.
        /// </summary>
        private decimal _discountPrc;
        
        /// <summary>
        /// Backs ID, which is a plain tracked data member and not the entity key. Identity comes
        /// from _recId alone.
        /// </summary>
        private int _id;
        
        private DateTime? _invDate;
        
        private int? _invId;
        
        /// <summary>
        /// A bool? has three states: null, false and true. Null and false are distinct values to
        /// the setter's comparison.
        /// </summary>
        private bool? _invoiceForward;
        
        /// <summary>
        /// Backs the lower-case invoiceId property, which is a separate member from InvId with its
        /// own field and contract name.
        /// </summary>
        private int? _invoiceId;
        
        private int? _invoiceIntervalNumber;
        
        private int? _invoiceIntervalType;
        
        private int? _itemId;
        
        /// <summary>
        /// Strings in this class are compared by content in the setters, so assigning an equal
        /// string built elsewhere raises no events and keeps the stored instance.
        /// </summary>
        private string _itemName;
        
        private int? _itemNum;
        
        private int? _jobId;
        
        private DateTime? _lastInvoiceDate;
        
        private int? _phase;
        
        /// <summary>
        /// Backs PhaseName, the only property carrying a value-validation attribute. The field is
        /// null on a new entity until something assigns it.
        /// </summary>
        private string _phaseName;
        
        private int? _priceModel;
        
        private int? _qty;
        
        /// <summary>
        /// Backs the entity key. GetIdentity returns this field, and its setter takes a shorter
        /// path than the other setters.
        /// </summary>
        private int _recId;
        
        private string _subscriptionNumber;
        
        private int? _subsCustId;
        
        private int? _subsCustItemId;
        
        private DateTime? _subsExpireDate;
        
        private int? _subsId;
        
        /// <summary>
        /// Non-nullable like _id and _recId, so an unset value reads as 0 rather than null.
        /// </summary>
        private int _subsItemId;
        
        private DateTime? _subsPeriodEnd;
        
        private DateTime? _subsPeriodStart;
        
        private DateTime? _subsStartDate;
        
        /// <summary>
        /// The attribute trio repeats on almost every property. DataMember serializes the property,
        /// RoundtripOriginal keeps the original value so an update carries both old and new, and
        /// ConcurrencyCheck marks the property as a member used for optimistic concurrency on
        /// update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AgreementPeriod {
            get {
                // Getters return the field directly with no validation or events, so reading a
                // property never changes the entity's state.
                return this._agreementPeriod;
            }
            set {
                // The lifted != on int? treats two nulls as equal and treats null versus any
                // number as different. For example, changing null to 12 runs the full sequence
                // below, while setting 12 again does nothing, so repeated bindings raise no
                // spurious change events.
                if ((this._agreementPeriod != value)) {
                    // Raised before validation and assignment, so the base Entity can react while
                    // the old value is still in the field.
                    this.RaiseDataMemberChanging("AgreementPeriod");
                    // Validates the incoming value, not the field, and runs before the assignment,
                    // so the check sees exactly what is about to be stored.
                    this.ValidateProperty("AgreementPeriod", value);
                    this._agreementPeriod = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // AgreementPeriod in response see the updated number.
                    this.RaiseDataMemberChanged("AgreementPeriod");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality compares numeric value, not scale. With 1.0 stored, assigning
                // 1.00 counts as equal, so the field keeps 1.0 and no events fire.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DeliveryComment {
            get {
                return this._deliveryComment;
            }
            set {
                // String != compares contents, and null differs from the empty string. Changing
                // null to "" therefore counts as a change and runs the full sequence.
                if ((this._deliveryComment != value)) {
                    this.RaiseDataMemberChanging("DeliveryComment");
                    this.ValidateProperty("DeliveryComment", value);
                    this._deliveryComment = value;
                    this.RaiseDataMemberChanged("DeliveryComment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DeliveryMethod {
            get {
                return this._deliveryMethod;
            }
            set {
                if ((this._deliveryMethod != value)) {
                    this.RaiseDataMemberChanging("DeliveryMethod");
                    this.ValidateProperty("DeliveryMethod", value);
                    this._deliveryMethod = value;
                    this.RaiseDataMemberChanged("DeliveryMethod");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal DiscountPrc {
            get {
                return this._discountPrc;
            }
            set {
                // Because this field cannot be null, clearing the discount means assigning 0. From
                // a stored 5 that is a change; from the default 0 it is not.
                if ((this._discountPrc != value)) {
                    this.RaiseDataMemberChanging("DiscountPrc");
                    this.ValidateProperty("DiscountPrc", value);
                    this._discountPrc = value;
                    this.RaiseDataMemberChanged("DiscountPrc");
                }
            }
        }
        
        /// <summary>
        /// ID is tracked and concurrency-checked like any other member. Two entities with the same
        /// ID but different RecId values stay distinct to the entity container.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? InvDate {
            get {
                return this._invDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Replacing a local time with a
                // UTC time of the same tick count is therefore treated as no change, and the
                // stored Kind stays.
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvId {
            get {
                return this._invId;
            }
            set {
                if ((this._invId != value)) {
                    this.RaiseDataMemberChanging("InvId");
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaiseDataMemberChanged("InvId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? InvoiceForward {
            get {
                return this._invoiceForward;
            }
            set {
                // Switching from null to false is a change under this comparison, even though
                // false is the default for bool.
                if ((this._invoiceForward != value)) {
                    this.RaiseDataMemberChanging("InvoiceForward");
                    this.ValidateProperty("InvoiceForward", value);
                    this._invoiceForward = value;
                    this.RaiseDataMemberChanged("InvoiceForward");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other properties, this one carries no ConcurrencyCheck. Its original value is
        /// still round-tripped, but it is not among the concurrency members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? invoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    // The lower-case string passed to change tracking and validation must match
                    // the property name exactly, case included, as in every other setter.
                    this.RaiseDataMemberChanging("invoiceId");
                    this.ValidateProperty("invoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("invoiceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceIntervalNumber {
            get {
                return this._invoiceIntervalNumber;
            }
            set {
                if ((this._invoiceIntervalNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceIntervalNumber");
                    this.ValidateProperty("InvoiceIntervalNumber", value);
                    this._invoiceIntervalNumber = value;
                    this.RaiseDataMemberChanged("InvoiceIntervalNumber");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceIntervalType {
            get {
                return this._invoiceIntervalType;
            }
            set {
                if ((this._invoiceIntervalType != value)) {
                    this.RaiseDataMemberChanging("InvoiceIntervalType");
                    this.ValidateProperty("InvoiceIntervalType", value);
                    this._invoiceIntervalType = value;
                    this.RaiseDataMemberChanged("InvoiceIntervalType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ItemId {
            get {
                return this._itemId;
            }
            set {
                if ((this._itemId != value)) {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ItemName {
            get {
                return this._itemName;
            }
            set {
                if ((this._itemName != value)) {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ItemNum {
            get {
                return this._itemNum;
            }
            set {
                if ((this._itemNum != value)) {
                    this.RaiseDataMemberChanging("ItemNum");
                    this.ValidateProperty("ItemNum", value);
                    this._itemNum = value;
                    this.RaiseDataMemberChanged("ItemNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Like every DateTime? here, a null stored value differs from any date, so the first
        /// assignment always runs the full sequence.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? LastInvoiceDate {
            get {
                return this._lastInvoiceDate;
            }
            set {
                if ((this._lastInvoiceDate != value)) {
                    this.RaiseDataMemberChanging("LastInvoiceDate");
                    this.ValidateProperty("LastInvoiceDate", value);
                    this._lastInvoiceDate = value;
                    this.RaiseDataMemberChanged("LastInvoiceDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Phase {
            get {
                return this._phase;
            }
            set {
                if ((this._phase != value)) {
                    this.RaiseDataMemberChanging("Phase");
                    this.ValidateProperty("Phase", value);
                    this._phase = value;
                    this.RaiseDataMemberChanged("Phase");
                }
            }
        }
        
        /// <summary>
        /// Required makes validation reject null, empty and whitespace-only strings by default.
        /// That makes this the one property whose attributes constrain the value itself.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string PhaseName {
            get {
                return this._phaseName;
            }
            set {
                // The inequality check comes first. Assigning null to a PhaseName that is already
                // null therefore skips ValidateProperty entirely and reports nothing.
                if ((this._phaseName != value)) {
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PriceModel {
            get {
                return this._priceModel;
            }
            set {
                if ((this._priceModel != value)) {
                    this.RaiseDataMemberChanging("PriceModel");
                    this.ValidateProperty("PriceModel", value);
                    this._priceModel = value;
                    this.RaiseDataMemberChanged("PriceModel");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Qty {
            get {
                return this._qty;
            }
            set {
                if ((this._qty != value)) {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        
        /// <summary>
        /// Key makes RecId the entity identity. Editable(false, AllowInitialValue=true) accepts a
        /// value while the entity is new and refuses later edits.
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
                // Equal values skip the whole body, so reassigning the current key to an existing
                // entity does nothing.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Only RaisePropertyChanged fires here, without the DataMemberChanging/Changed
                    // pair. Setting the key notifies bindings but bypasses the change-tracking
                    // path the other setters use.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SubscriptionNumber {
            get {
                return this._subscriptionNumber;
            }
            set {
                if ((this._subscriptionNumber != value)) {
                    this.RaiseDataMemberChanging("SubscriptionNumber");
                    this.ValidateProperty("SubscriptionNumber", value);
                    this._subscriptionNumber = value;
                    this.RaiseDataMemberChanged("SubscriptionNumber");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubsCustId {
            get {
                return this._subsCustId;
            }
            set {
                if ((this._subsCustId != value)) {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubsCustItemId {
            get {
                return this._subsCustItemId;
            }
            set {
                if ((this._subsCustItemId != value)) {
                    this.RaiseDataMemberChanging("SubsCustItemId");
                    this.ValidateProperty("SubsCustItemId", value);
                    this._subsCustItemId = value;
                    this.RaiseDataMemberChanged("SubsCustItemId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? SubsExpireDate {
            get {
                return this._subsExpireDate;
            }
            set {
                if ((this._subsExpireDate != value)) {
                    this.RaiseDataMemberChanging("SubsExpireDate");
                    this.ValidateProperty("SubsExpireDate", value);
                    this._subsExpireDate = value;
                    this.RaiseDataMemberChanged("SubsExpireDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubsId {
            get {
                return this._subsId;
            }
            set {
                if ((this._subsId != value)) {
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                }
            }
        }
        
        /// <summary>
        /// A plain int comparison: moving from the default 0 to any other number is a change, and 0
        /// to 0 is not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubsItemId {
            get {
                return this._subsItemId;
            }
            set {
                if ((this._subsItemId != value)) {
                    this.RaiseDataMemberChanging("SubsItemId");
                    this.ValidateProperty("SubsItemId", value);
                    this._subsItemId = value;
                    this.RaiseDataMemberChanged("SubsItemId");
                }
            }
        }
        
        /// <summary>
        /// No code ties SubsPeriodEnd to SubsPeriodStart. Each property validates alone, so an end
        /// earlier than the start is stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? SubsPeriodEnd {
            get {
                return this._subsPeriodEnd;
            }
            set {
                if ((this._subsPeriodEnd != value)) {
                    this.RaiseDataMemberChanging("SubsPeriodEnd");
                    this.ValidateProperty("SubsPeriodEnd", value);
                    this._subsPeriodEnd = value;
                    this.RaiseDataMemberChanged("SubsPeriodEnd");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? SubsPeriodStart {
            get {
                return this._subsPeriodStart;
            }
            set {
                if ((this._subsPeriodStart != value)) {
                    this.RaiseDataMemberChanging("SubsPeriodStart");
                    this.ValidateProperty("SubsPeriodStart", value);
                    this._subsPeriodStart = value;
                    this.RaiseDataMemberChanged("SubsPeriodStart");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? SubsStartDate {
            get {
                return this._subsStartDate;
            }
            set {
                if ((this._subsStartDate != value)) {
                    this.RaiseDataMemberChanging("SubsStartDate");
                    this.ValidateProperty("SubsStartDate", value);
                    this._subsStartDate = value;
                    this.RaiseDataMemberChanged("SubsStartDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, the same member marked Key. The entity container matches
        /// instances by this value, so two rows with equal RecId count as one entity whatever their
        /// other fields hold. A new entity returns 0 until RecId is set.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
#pragma warning restore 1591
