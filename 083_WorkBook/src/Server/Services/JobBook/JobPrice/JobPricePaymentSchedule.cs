/*
 * Represents one scheduled payment of a job price as a client-side RIA Services entity with
 * amount, date, description and invoice fields. The scalar setters follow one guarded order: they
 * skip unchanged values, call the Changing hook, announce the change, validate, store, announce
 * again and call the Changed hook. The JobPrice navigation property is loaded lazily through an
 * EntityRef whose filter pairs this schedule with the price that shares its PriceId. That setter
 * keeps the price's single JobPricePaymentSchedule back-reference in step with this side. RecId is
 * the key that GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using WorkBook;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobPricePaymentSchedule : Entity {
        
        /// <summary>
        /// A nullable bool has three states. The setter treats null to false as a change and null
        /// to null as no change.
        /// </summary>
        private System.Nullable<bool> _followUpReminderIsRead;
        
        private int _invoiceType;
        
        private bool _isFinalInvoice;
        
        /// <summary>
        /// The field stays null until JobPrice is first read; the getter then creates it.
        /// </summary>
        private EntityRef<JobPrice> _jobPrice;
        
        private decimal _paymentAmount;
        
        private System.Nullable<decimal> _paymentAmountCurrency;
        
        /// <summary>
        /// Until a value is assigned or loaded this holds DateTime.MinValue, the struct default.
        /// </summary>
        private System.DateTime _paymentDate;
        
        private string _paymentDescription;
        
        private int _priceId;
        
        private int _recId;
        
        public JobPricePaymentSchedule() {
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<bool> FollowUpReminderIsRead {
            get {
                return _followUpReminderIsRead;
            }
            set {
                // Lifted inequality on bool? reports a change only when the two values differ,
                // counting null as its own value.
                if ((this._followUpReminderIsRead != value)) {
                    this.OnFollowUpReminderIsReadChanging(value);
                    this.RaiseDataMemberChanging("FollowUpReminderIsRead");
                    this.ValidateProperty("FollowUpReminderIsRead", value);
                    this._followUpReminderIsRead = value;
                    this.RaiseDataMemberChanged("FollowUpReminderIsRead");
                    this.OnFollowUpReminderIsReadChanged();
                }
            }
        }
        
        /// <summary>
        /// InvoiceType is stored and compared as a plain int, and nothing in this class restricts
        /// its range.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int InvoiceType {
            get {
                return _invoiceType;
            }
            set {
                if ((this._invoiceType != value)) {
                    this.OnInvoiceTypeChanging(value);
                    this.RaiseDataMemberChanging("InvoiceType");
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaiseDataMemberChanged("InvoiceType");
                    this.OnInvoiceTypeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsFinalInvoice {
            get {
                return _isFinalInvoice;
            }
            set {
                if ((this._isFinalInvoice != value)) {
                    this.OnIsFinalInvoiceChanging(value);
                    this.RaiseDataMemberChanging("IsFinalInvoice");
                    this.ValidateProperty("IsFinalInvoice", value);
                    this._isFinalInvoice = value;
                    this.RaiseDataMemberChanged("IsFinalInvoice");
                    this.OnIsFinalInvoiceChanged();
                }
            }
        }
        
        /// <summary>
        /// The association uses PriceId on both sides and is not marked IsForeignKey, so assigning
        /// JobPrice below does not copy the price's PriceId into this schedule.
        /// </summary>
        [AssociationAttribute("JobPricePaymentSchedule_JobPrice", "PriceId", "PriceId")]
        public JobPrice JobPrice {
            get {
                // The EntityRef is created on first access and bound to this instance and
                // FilterJobPrice. Because the setter reads this getter first, the field is sure to
                // exist before the setter writes _jobPrice.Entity.
                if ((this._jobPrice == null)) {
                    this._jobPrice = new EntityRef<JobPrice>(this, "JobPrice", this.FilterJobPrice);
                }
                return this._jobPrice.Entity;
            }
            set {
                // The previous value is read through the getter rather than the field, which also
                // forces the EntityRef to exist.
                JobPrice previous = this.JobPrice;
                if ((previous != value)) {
                    this.ValidateProperty("JobPrice", value);
                    // The old price is detached first, on this side and then on its
                    // back-reference, so it no longer points at this schedule.
                    if ((previous != null)) {
                        this._jobPrice.Entity = null;
                        previous.JobPricePaymentSchedule = null;
                    }
                    // Only after detaching is the new price stored, and the new price is then
                    // pointed back at this schedule so both ends agree.
                    this._jobPrice.Entity = value;
                    if ((value != null)) {
                        value.JobPricePaymentSchedule = this;
                    }
                    // A navigation property is not a data member, so only RaisePropertyChanged is
                    // used and no DataMember notices are raised.
                    this.RaisePropertyChanged("JobPrice");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal PaymentAmount {
            get {
                return _paymentAmount;
            }
            set {
                // Decimal equality ignores trailing zeros. Going from 150.0 to 150.00 counts as no
                // change, so no events fire and the entity stays unmodified.
                if ((this._paymentAmount != value)) {
                    this.OnPaymentAmountChanging(value);
                    this.RaiseDataMemberChanging("PaymentAmount");
                    this.ValidateProperty("PaymentAmount", value);
                    this._paymentAmount = value;
                    this.RaiseDataMemberChanged("PaymentAmount");
                    this.OnPaymentAmountChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> PaymentAmountCurrency {
            get {
                return _paymentAmountCurrency;
            }
            set {
                // Lifted comparison on decimal? treats null and 0 as different values but null and
                // null as equal.
                if ((this._paymentAmountCurrency != value)) {
                    this.OnPaymentAmountCurrencyChanging(value);
                    this.RaiseDataMemberChanging("PaymentAmountCurrency");
                    this.ValidateProperty("PaymentAmountCurrency", value);
                    this._paymentAmountCurrency = value;
                    this.RaiseDataMemberChanged("PaymentAmountCurrency");
                    this.OnPaymentAmountCurrencyChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime PaymentDate {
            get {
                return _paymentDate;
            }
            set {
                // DateTime equality compares only ticks, so a value that differs from the current
                // one only in Kind is treated as unchanged.
                if ((this._paymentDate != value)) {
                    this.OnPaymentDateChanging(value);
                    this.RaiseDataMemberChanging("PaymentDate");
                    this.ValidateProperty("PaymentDate", value);
                    this._paymentDate = value;
                    this.RaiseDataMemberChanged("PaymentDate");
                    this.OnPaymentDateChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength rejects descriptions longer than 500 characters, and null passes
        /// validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(500)]
        public string PaymentDescription {
            get {
                return _paymentDescription;
            }
            set {
                if ((this._paymentDescription != value)) {
                    this.OnPaymentDescriptionChanging(value);
                    this.RaiseDataMemberChanging("PaymentDescription");
                    this.ValidateProperty("PaymentDescription", value);
                    this._paymentDescription = value;
                    this.RaiseDataMemberChanged("PaymentDescription");
                    this.OnPaymentDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// FilterJobPrice compares against this value when the JobPrice reference is resolved.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PriceId {
            get {
                return _priceId;
            }
            set {
                if ((this._priceId != value)) {
                    this.OnPriceIdChanging(value);
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                    this.OnPriceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the key, which the database assigns on insert. It is editable only as an
        /// initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return _recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // The key setter skips the DataMember notices and reports the change through
                    // RaisePropertyChanged only.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns true only for a price whose PriceId equals this schedule's. For example, a
        /// schedule with PriceId 42 matches a price with PriceId 42 and no other.
        /// </summary>
        private bool FilterJobPrice(JobPrice entity) {
            return (entity.PriceId == this.PriceId);
        }
        
        /// <summary>
        /// Returns the boxed RecId, which the entity set uses to tell schedules apart.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
        
        /// <summary>
        /// Partial hooks called by the setters. Changing receives the incoming value before
        /// validation, Changed runs after the store, and both do nothing unless another part of the
        /// class implements them.
        /// </summary>
        partial void OnFollowUpReminderIsReadChanged();
        
        partial void OnFollowUpReminderIsReadChanging(System.Nullable<bool> value);
        
        partial void OnInvoiceTypeChanged();
        
        partial void OnInvoiceTypeChanging(int value);
        
        partial void OnIsFinalInvoiceChanged();
        
        partial void OnIsFinalInvoiceChanging(bool value);
        
        partial void OnPaymentAmountChanged();
        
        partial void OnPaymentAmountChanging(decimal value);
        
        partial void OnPaymentAmountCurrencyChanged();
        
        partial void OnPaymentAmountCurrencyChanging(System.Nullable<decimal> value);
        
        partial void OnPaymentDateChanged();
        
        partial void OnPaymentDateChanging(System.DateTime value);
        
        partial void OnPaymentDescriptionChanged();
        
        partial void OnPaymentDescriptionChanging(string value);
        
        partial void OnPriceIdChanged();
        
        partial void OnPriceIdChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
    }
}
