/*
 * A client-side WCF RIA Services entity that holds one job adjustment detail row: key and job
 * identifiers, currency, expense type, and a set of nullable amounts and rates. It does no
 * calculation of its own; each public property wraps one private field, and every setter runs the
 * same sequence of change check, partial hook, change-tracking notice, validation, store, change
 * notice and second hook. Every data member carries RoundtripOriginal and ConcurrencyCheck, so its
 * original value travels with updates and takes part in the optimistic concurrency comparison.
 * RecordId is the key and is what GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobAdjustmentDetail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour" +
        "")]
    public sealed partial class JobAdjustmentDetail : Entity {
        
        /// <summary>
        /// Backing fields start at their type defaults: the nullable decimals, nullable ints,
        /// nullable date and the strings are null, while the plain ints (_adjustmentNumber,
        /// _expType, _jobId, _recordId) are 0, so a new instance cannot tell an unset int from a
        /// real 0.
        /// </summary>
        private decimal? _actualTALRATOR;

        private DateTime? _adjustmentDate;

        /// <summary>
        /// Non-nullable, so an unset adjustment number reads as 0 rather than null.
        /// </summary>
        private int _adjustmentNumber;

        private decimal? _completionRate;

        /// <summary>
        /// Only the attribute on CurrencyCode limits this text; the field itself accepts any
        /// length.
        /// </summary>
        private string _currencyCode;

        /// <summary>
        /// Held separately from _currencyCode; nothing in this class keeps the id and the code
        /// consistent with each other.
        /// </summary>
        private int? _currencyId;

        private decimal? _expense;

        private decimal? _expensePartInvoiced;

        private int _expType;

        private string _expTypeDescr;

        private decimal? _invoiced;

        private int _jobId;

        private int? _jobReservationId;

        private decimal? _manualPreviouslyAdjustments;

        private decimal? _newAdjustment;

        private decimal? _newTALRATOR;

        private decimal? _previouslyAdjustments;

        private decimal? _previouslyPartielInvoiced;

        private decimal? _price;

        private decimal? _recognised_invoiced;

        /// <summary>
        /// Backing store for the key; GetIdentity reads this field directly rather than going
        /// through the RecordId property.
        /// </summary>
        private int _recordId;

        private decimal? _unbilled;

        /// <summary>
        /// Sets nothing, so every field keeps the default described on the fields above until a
        /// setter or deserialization assigns it.
        /// </summary>
        public JobAdjustmentDetail() {
        }
        
        /// <summary>
        /// The key is marked as generated by the database and not editable except for its initial
        /// value, so the client is expected to set it at most once and the stored row supplies the
        /// real value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Unlike the other setters, this one has no partial hooks and uses
                // RaisePropertyChanged instead of RaiseDataMemberChanging and
                // RaiseDataMemberChanged, so a key change only notifies listeners and does not go
                // through the data-member change steps the other properties use.
                if ((this._recordId != value)) {
                    // Validation of the new value runs before the field is written, so the
                    // attributes on RecordId are checked against the incoming value, not the
                    // stored one.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ActualTALRATOR {
            get {
                return this._actualTALRATOR;
            }
            set {
                // The lifted != on decimal? treats null and null as equal and null and 0 as
                // different, so setting 0 on a fresh instance counts as a change; decimal equality
                // also ignores scale, so storing 1.00 over 1.0 is skipped and the old 1.0 stays.
                if ((this._actualTALRATOR != value)) {
                    // The order matters: the Changing hook and RaiseDataMemberChanging run while
                    // the field still holds the old value, so the original can be captured before
                    // it is overwritten, and the Changed hook runs only after the new value is
                    // stored.
                    this.OnActualTALRATORChanging(value);
                    this.RaiseDataMemberChanging("ActualTALRATOR");
                    this.ValidateProperty("ActualTALRATOR", value);
                    this._actualTALRATOR = value;
                    this.RaiseDataMemberChanged("ActualTALRATOR");
                    this.OnActualTALRATORChanged();
                }
            }
        }
        
        /// <summary>
        /// A partial method declared without a body here; if no other part of the class implements
        /// it, the calls to it in the setter have no effect.
        /// </summary>
        partial void OnActualTALRATORChanging(decimal? value);
        
        partial void OnActualTALRATORChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? AdjustmentDate {
            get {
                return this._adjustmentDate;
            }
            set {
                if ((this._adjustmentDate != value)) {
                    this.OnAdjustmentDateChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentDate");
                    this.ValidateProperty("AdjustmentDate", value);
                    this._adjustmentDate = value;
                    this.RaiseDataMemberChanged("AdjustmentDate");
                    this.OnAdjustmentDateChanged();
                }
            }
        }
        
        partial void OnAdjustmentDateChanging(DateTime? value);
        
        partial void OnAdjustmentDateChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AdjustmentNumber {
            get {
                return this._adjustmentNumber;
            }
            set {
                if ((this._adjustmentNumber != value)) {
                    this.OnAdjustmentNumberChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentNumber");
                    this.ValidateProperty("AdjustmentNumber", value);
                    this._adjustmentNumber = value;
                    this.RaiseDataMemberChanged("AdjustmentNumber");
                    this.OnAdjustmentNumberChanged();
                }
            }
        }
        
        partial void OnAdjustmentNumberChanging(int value);
        
        partial void OnAdjustmentNumberChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompletionRate {
            get {
                return this._completionRate;
            }
            set {
                if ((this._completionRate != value)) {
                    this.OnCompletionRateChanging(value);
                    this.RaiseDataMemberChanging("CompletionRate");
                    this.ValidateProperty("CompletionRate", value);
                    this._completionRate = value;
                    this.RaiseDataMemberChanged("CompletionRate");
                    this.OnCompletionRateChanged();
                }
            }
        }
        
        partial void OnCompletionRateChanging(decimal? value);
        
        partial void OnCompletionRateChanged();
        
        /// <summary>
        /// StringLength(25) is checked by ValidateProperty in the setter below; a null value passes
        /// this check, while a 26-character code does not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(25)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String != compares by ordinal value, so changing only the letter case of the
                // code counts as a change and raises the full notification sequence.
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        partial void OnCurrencyCodeChanging(string value);
        
        partial void OnCurrencyCodeChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        partial void OnCurrencyIdChanging(int? value);
        
        partial void OnCurrencyIdChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Expense {
            get {
                return this._expense;
            }
            set {
                if ((this._expense != value)) {
                    this.OnExpenseChanging(value);
                    this.RaiseDataMemberChanging("Expense");
                    this.ValidateProperty("Expense", value);
                    this._expense = value;
                    this.RaiseDataMemberChanged("Expense");
                    this.OnExpenseChanged();
                }
            }
        }
        
        partial void OnExpenseChanging(decimal? value);
        
        partial void OnExpenseChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ExpensePartInvoiced {
            get {
                return this._expensePartInvoiced;
            }
            set {
                if ((this._expensePartInvoiced != value)) {
                    this.OnExpensePartInvoicedChanging(value);
                    this.RaiseDataMemberChanging("ExpensePartInvoiced");
                    this.ValidateProperty("ExpensePartInvoiced", value);
                    this._expensePartInvoiced = value;
                    this.RaiseDataMemberChanged("ExpensePartInvoiced");
                    this.OnExpensePartInvoicedChanged();
                }
            }
        }
        
        partial void OnExpensePartInvoicedChanging(decimal? value);
        
        partial void OnExpensePartInvoicedChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpType {
            get {
                return this._expType;
            }
            set {
                if ((this._expType != value)) {
                    this.OnExpTypeChanging(value);
                    this.RaiseDataMemberChanging("ExpType");
                    this.ValidateProperty("ExpType", value);
                    this._expType = value;
                    this.RaiseDataMemberChanged("ExpType");
                    this.OnExpTypeChanged();
                }
            }
        }
        
        partial void OnExpTypeChanging(int value);
        
        partial void OnExpTypeChanged();
        
        /// <summary>
        /// StringLength(128) applies through ValidateProperty in the same way as on CurrencyCode,
        /// so a null description is accepted and a 129-character one is not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string ExpTypeDescr {
            get {
                return this._expTypeDescr;
            }
            set {
                if ((this._expTypeDescr != value)) {
                    this.OnExpTypeDescrChanging(value);
                    this.RaiseDataMemberChanging("ExpTypeDescr");
                    this.ValidateProperty("ExpTypeDescr", value);
                    this._expTypeDescr = value;
                    this.RaiseDataMemberChanged("ExpTypeDescr");
                    this.OnExpTypeDescrChanged();
                }
            }
        }
        
        partial void OnExpTypeDescrChanging(string value);
        
        partial void OnExpTypeDescrChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Invoiced {
            get {
                return this._invoiced;
            }
            set {
                if ((this._invoiced != value)) {
                    this.OnInvoicedChanging(value);
                    this.RaiseDataMemberChanging("Invoiced");
                    this.ValidateProperty("Invoiced", value);
                    this._invoiced = value;
                    this.RaiseDataMemberChanged("Invoiced");
                    this.OnInvoicedChanged();
                }
            }
        }
        
        partial void OnInvoicedChanging(decimal? value);
        
        partial void OnInvoicedChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        partial void OnJobIdChanging(int value);
        
        partial void OnJobIdChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobReservationId {
            get {
                return this._jobReservationId;
            }
            set {
                if ((this._jobReservationId != value)) {
                    this.OnJobReservationIdChanging(value);
                    this.RaiseDataMemberChanging("JobReservationId");
                    this.ValidateProperty("JobReservationId", value);
                    this._jobReservationId = value;
                    this.RaiseDataMemberChanged("JobReservationId");
                    this.OnJobReservationIdChanged();
                }
            }
        }
        
        partial void OnJobReservationIdChanging(int? value);
        
        partial void OnJobReservationIdChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ManualPreviouslyAdjustments {
            get {
                return this._manualPreviouslyAdjustments;
            }
            set {
                if ((this._manualPreviouslyAdjustments != value)) {
                    this.OnManualPreviouslyAdjustmentsChanging(value);
                    this.RaiseDataMemberChanging("ManualPreviouslyAdjustments");
                    this.ValidateProperty("ManualPreviouslyAdjustments", value);
                    this._manualPreviouslyAdjustments = value;
                    this.RaiseDataMemberChanged("ManualPreviouslyAdjustments");
                    this.OnManualPreviouslyAdjustmentsChanged();
                }
            }
        }
        
        partial void OnManualPreviouslyAdjustmentsChanging(decimal? value);
        
        partial void OnManualPreviouslyAdjustmentsChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NewAdjustment {
            get {
                return this._newAdjustment;
            }
            set {
                if ((this._newAdjustment != value)) {
                    this.OnNewAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("NewAdjustment");
                    this.ValidateProperty("NewAdjustment", value);
                    this._newAdjustment = value;
                    this.RaiseDataMemberChanged("NewAdjustment");
                    this.OnNewAdjustmentChanged();
                }
            }
        }
        
        partial void OnNewAdjustmentChanging(decimal? value);
        
        partial void OnNewAdjustmentChanged();
        
        /// <summary>
        /// NewTALRATOR is stored as given. This class derives no amount from the others, so any relation
        /// between ActualTALRATOR, NewAdjustment and NewTALRATOR must be kept by the caller or the server.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NewTALRATOR {
            get {
                return this._newTALRATOR;
            }
            set {
                if ((this._newTALRATOR != value)) {
                    this.OnNewTALRATORChanging(value);
                    this.RaiseDataMemberChanging("NewTALRATOR");
                    this.ValidateProperty("NewTALRATOR", value);
                    this._newTALRATOR = value;
                    this.RaiseDataMemberChanged("NewTALRATOR");
                    this.OnNewTALRATORChanged();
                }
            }
        }
        
        partial void OnNewTALRATORChanging(decimal? value);
        
        partial void OnNewTALRATORChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PreviouslyAdjustments {
            get {
                return this._previouslyAdjustments;
            }
            set {
                if ((this._previouslyAdjustments != value)) {
                    this.OnPreviouslyAdjustmentsChanging(value);
                    this.RaiseDataMemberChanging("PreviouslyAdjustments");
                    this.ValidateProperty("PreviouslyAdjustments", value);
                    this._previouslyAdjustments = value;
                    this.RaiseDataMemberChanged("PreviouslyAdjustments");
                    this.OnPreviouslyAdjustmentsChanged();
                }
            }
        }
        
        partial void OnPreviouslyAdjustmentsChanging(decimal? value);
        
        partial void OnPreviouslyAdjustmentsChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PreviouslyPartielInvoiced {
            get {
                return this._previouslyPartielInvoiced;
            }
            set {
                if ((this._previouslyPartielInvoiced != value)) {
                    this.OnPreviouslyPartielInvoicedChanging(value);
                    this.RaiseDataMemberChanging("PreviouslyPartielInvoiced");
                    this.ValidateProperty("PreviouslyPartielInvoiced", value);
                    this._previouslyPartielInvoiced = value;
                    this.RaiseDataMemberChanged("PreviouslyPartielInvoiced");
                    this.OnPreviouslyPartielInvoicedChanged();
                }
            }
        }
        
        partial void OnPreviouslyPartielInvoicedChanging(decimal? value);
        
        partial void OnPreviouslyPartielInvoicedChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Price {
            get {
                return this._price;
            }
            set {
                if ((this._price != value)) {
                    this.OnPriceChanging(value);
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("Price");
                    this.OnPriceChanged();
                }
            }
        }
        
        partial void OnPriceChanging(decimal? value);
        
        partial void OnPriceChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Recognised_invoiced {
            get {
                return this._recognised_invoiced;
            }
            set {
                if ((this._recognised_invoiced != value)) {
                    this.OnRecognised_invoicedChanging(value);
                    this.RaiseDataMemberChanging("Recognised_invoiced");
                    this.ValidateProperty("Recognised_invoiced", value);
                    this._recognised_invoiced = value;
                    this.RaiseDataMemberChanged("Recognised_invoiced");
                    this.OnRecognised_invoicedChanged();
                }
            }
        }
        
        partial void OnRecognised_invoicedChanging(decimal? value);
        
        partial void OnRecognised_invoicedChanged();
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Unbilled {
            get {
                return this._unbilled;
            }
            set {
                // Setting null over an existing amount is a change and raises notifications;
                // setting null over null is skipped.
                if ((this._unbilled != value)) {
                    this.OnUnbilledChanging(value);
                    this.RaiseDataMemberChanging("Unbilled");
                    this.ValidateProperty("Unbilled", value);
                    this._unbilled = value;
                    this.RaiseDataMemberChanged("Unbilled");
                    this.OnUnbilledChanged();
                }
            }
        }
        
        partial void OnUnbilledChanging(decimal? value);
        
        partial void OnUnbilledChanged();
        
        /// <summary>
        /// Computes the value of the entity's key according to the primary key specified by the <see cref="KeyAttribute"/> attribute.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
