/*
 * Holds one client-side cost valuation record that the WCF RIA Services Entity base class tracks
 * and that is serialized as a data contract. Every data property setter runs the same steps in
 * order: it skips equal values, announces the change, validates, stores the value and then
 * announces completion. This lets the base class record original values and mark the entity
 * modified. CostValuationId is the key and the identity. UpdateResourcerId links the record to a
 * Ress entity through the Resses association, which FilterResses resolves against loaded Ress
 * instances.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the JobValuationHistory entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class JobValuationHistory : Entity {
        
        /// <summary>
        /// The scalar backing fields are written only inside their property setters in this class,
        /// so change notifications and validation run on every assignment made through the
        /// properties.
        /// </summary>
        private int _activityId;
        
        private string _costComment;
        
        /// <summary>
        /// Nullable fields let a value be absent. The setters compare with lifted !=, so null to a
        /// value, a value to null and one value to a different value all count as changes, while
        /// null to null is skipped.
        /// </summary>
        private System.Nullable<System.DateTime> _costDate;
        
        private int _costType;

        /// <summary>
        /// Key field that GetIdentity also returns, so its value decides which cached instance this
        /// record is treated as.
        /// </summary>
        private int _costValuationId;
        
        private string _currencyCode;
        
        private int _currencyId;
        
        private System.Nullable<decimal> _invoiceAmount;
        
        private System.Nullable<int> _jobId;
        
        private System.Nullable<decimal> _oldResidualValue;
        
        private System.Nullable<decimal> _originalSaleValue;
        
        private System.Nullable<decimal> _previousInvoiced;
        
        private System.Nullable<decimal> _previousRegulated;
        
        private System.Nullable<decimal> _previousSettled;

        private int _refRecId;
        
        private System.Nullable<decimal> _regulation;
        
        private System.Nullable<decimal> _residualValue;
        
        /// <summary>
        /// Stays null until Resses is first read, because the getter creates it on demand rather
        /// than the constructor.
        /// </summary>
        private EntityRef<Ress> _resses;
        
        private int _sourceId;
        
        private string _sourceName;
        
        private System.Nullable<decimal> _units;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Foreign key value that FilterResses compares with RessID on each candidate Ress to pick
        /// the related one.
        /// </summary>
        private System.Nullable<int> _updateResourcerId;
        
        private string _valuationComment;

        private int _valuationId;
        
        /// <summary>
        /// Leaves every field at its default: int fields are 0, nullable fields and strings are
        /// null, and _resses is created later by the Resses getter.
        /// </summary>
        public JobValuationHistory() {
        }
        
        /// <summary>
        /// These three attributes recur on the data properties. DataMember includes the value in
        /// serialization, RoundtripOriginal sends the original value back with updates, and
        /// ConcurrencyCheck makes the field take part in the optimistic concurrency comparison on
        /// submit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ActivityId {
            get {
                return this._activityId;
            }
            set {
                // The equality guard means that assigning the current value raises no events and
                // does not mark the entity changed. For example, setting ActivityId from 5 to 5
                // does nothing.
                if ((this._activityId != value)) {
                    // The changing notification comes before the store, so the base class can
                    // capture the old value for change tracking and for RoundtripOriginal.
                    this.RaiseDataMemberChanging("ActivityId");
                    // Validation runs against the property's data annotations before the field is
                    // written.
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    // Raised only after the field holds the new value, so handlers reading
                    // ActivityId see the updated number.
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CostComment {
            get {
                return this._costComment;
            }
            set {
                // String != compares contents, so an equal string held in a different instance is
                // skipped. Going from null to an empty string counts as a change.
                if ((this._costComment != value)) {
                    this.RaiseDataMemberChanging("CostComment");
                    this.ValidateProperty("CostComment", value);
                    this._costComment = value;
                    this.RaiseDataMemberChanged("CostComment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> CostDate {
            get {
                return this._costDate;
            }
            set {
                if ((this._costDate != value)) {
                    this.RaiseDataMemberChanging("CostDate");
                    this.ValidateProperty("CostDate", value);
                    this._costDate = value;
                    this.RaiseDataMemberChanged("CostDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CostType {
            get {
                return this._costType;
            }
            set {
                if ((this._costType != value)) {
                    this.RaiseDataMemberChanging("CostType");
                    this.ValidateProperty("CostType", value);
                    this._costType = value;
                    this.RaiseDataMemberChanged("CostType");
                }
            }
        }
        
        /// <summary>
        /// Key marks the identity. Editable(false, AllowInitialValue = true) lets the value be
        /// given initially but not edited afterwards, and DatabaseGenerated(Identity) means the
        /// store assigns the number on insert.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CostValuationId {
            get {
                return this._costValuationId;
            }
            set {
                // Unlike the other data setters, this one makes no data member changing or changed
                // calls and raises only PropertyChanged after validation.
                if ((this._costValuationId != value)) {
                    this.ValidateProperty("CostValuationId", value);
                    this._costValuationId = value;
                    this.RaisePropertyChanged("CostValuationId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, with its default settings, empty or whitespace-only strings.
        /// StringLength(10) caps the length, so an 11-character code fails validation while a
        /// 3-character code passes.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// Kept alongside CurrencyCode as a separate integer. Setting one does not change the
        /// other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyId {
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
        public System.Nullable<decimal> InvoiceAmount {
            get {
                return this._invoiceAmount;
            }
            set {
                // Decimal equality compares numeric value, not scale. Changing 1.5 to 1.50 is
                // therefore treated as no change and raises nothing, while 1.5 to null raises both
                // notifications.
                if ((this._invoiceAmount != value)) {
                    this.RaiseDataMemberChanging("InvoiceAmount");
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaiseDataMemberChanged("InvoiceAmount");
                }
            }
        }
         
        /// <summary>
        /// Nullable int, so a record can exist with no JobId. Clearing it to null is a real change
        /// that goes through validation like any other value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobId {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> OldResidualValue {
            get {
                return this._oldResidualValue;
            }
            set {
                if ((this._oldResidualValue != value)) {
                    this.RaiseDataMemberChanging("OldResidualValue");
                    this.ValidateProperty("OldResidualValue", value);
                    this._oldResidualValue = value;
                    this.RaiseDataMemberChanged("OldResidualValue");
                }
            }
        }
        
        /// <summary>
        /// Like the other nullable decimal amounts, this one is compared, validated and stored
        /// independently. No setter here derives or recalculates one amount from another.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> OriginalSaleValue {
            get {
                return this._originalSaleValue;
            }
            set {
                if ((this._originalSaleValue != value)) {
                    this.RaiseDataMemberChanging("OriginalSaleValue");
                    this.ValidateProperty("OriginalSaleValue", value);
                    this._originalSaleValue = value;
                    this.RaiseDataMemberChanged("OriginalSaleValue");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> PreviousInvoiced {
            get {
                return this._previousInvoiced;
            }
            set {
                if ((this._previousInvoiced != value)) {
                    this.RaiseDataMemberChanging("PreviousInvoiced");
                    this.ValidateProperty("PreviousInvoiced", value);
                    this._previousInvoiced = value;
                    this.RaiseDataMemberChanged("PreviousInvoiced");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> PreviousRegulated {
            get {
                return this._previousRegulated;
            }
            set {
                if ((this._previousRegulated != value)) {
                    this.RaiseDataMemberChanging("PreviousRegulated");
                    this.ValidateProperty("PreviousRegulated", value);
                    this._previousRegulated = value;
                    this.RaiseDataMemberChanged("PreviousRegulated");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> PreviousSettled {
            get {
                return this._previousSettled;
            }
            set {
                if ((this._previousSettled != value)) {
                    this.RaiseDataMemberChanging("PreviousSettled");
                    this.ValidateProperty("PreviousSettled", value);
                    this._previousSettled = value;
                    this.RaiseDataMemberChanged("PreviousSettled");
                }
            }
        }
         
        /// <summary>
        /// Plain int with no key or association attributes, so nothing in this class looks up
        /// related data from it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefRecId {
            get {
                return this._refRecId;
            }
            set {
                if ((this._refRecId != value)) {
                    this.RaiseDataMemberChanging("RefRecId");
                    this.ValidateProperty("RefRecId", value);
                    this._refRecId = value;
                    this.RaiseDataMemberChanged("RefRecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Regulation {
            get {
                return this._regulation;
            }
            set {
                if ((this._regulation != value)) {
                    this.RaiseDataMemberChanging("Regulation");
                    this.ValidateProperty("Regulation", value);
                    this._regulation = value;
                    this.RaiseDataMemberChanged("Regulation");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ResidualValue {
            get {
                return this._residualValue;
            }
            set {
                if ((this._residualValue != value)) {
                    this.RaiseDataMemberChanging("ResidualValue");
                    this.ValidateProperty("ResidualValue", value);
                    this._residualValue = value;
                    this.RaiseDataMemberChanged("ResidualValue");
                }
            }
        }
        
        /// <summary>
        /// Association pairs this entity's UpdateResourcerId with RessID on Ress. The property has
        /// no DataMember attribute, so the related Ress is not serialized as part of this record.
        /// </summary>
        [Association("JobValuationHistory_Ress", "UpdateResourcerId", "RessID")]
        public Ress Resses {
            get {
                // The EntityRef is built on first access with FilterResses as its predicate.
                // Entity then yields the loaded Ress that passes the filter.
                if ((this._resses == null)) {
                    this._resses = new EntityRef<Ress>(this, "Resses", this.FilterResses);
                }
                return this._resses.Entity;
            }
            set {
                // Comparing through the Resses getter rather than the field also guarantees that
                // _resses exists before the lines below read and write _resses.Entity.
                if ((this.Resses != value)) {
                    this.ValidateProperty("Resses", value);
                    // The previous related Ress is held so that its back reference can be cleared
                    // after it is detached.
                    var previousValue = this._resses.Entity;
                    if ((previousValue != null)) {
                        // The reference is cleared before the old Ress's back reference is reset,
                        // so neither side still points at the other after this block.
                        this._resses.Entity = null;
                        previousValue.JobValuationHistory = null;
                    }
                    this._resses.Entity = value;
                    if ((value != null)) {
                        // The new Ress is pointed back at this record, keeping both ends of the
                        // pair consistent. A null value only detaches the old one.
                        value.JobValuationHistory = this;
                    }
                    // Only PropertyChanged is raised, matching the absence of DataMember on this
                    // association property.
                    this.RaisePropertyChanged("Resses");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SourceId {
            get {
                return this._sourceId;
            }
            set {
                if ((this._sourceId != value)) {
                    this.RaiseDataMemberChanging("SourceId");
                    this.ValidateProperty("SourceId", value);
                    this._sourceId = value;
                    this.RaiseDataMemberChanged("SourceId");
                }
            }
        }
        
        /// <summary>
        /// SourceName is required and limited to 255 characters. A null, empty or longer name fails
        /// validation before it is stored.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string SourceName {
            get {
                return this._sourceName;
            }
            set {
                if ((this._sourceName != value)) {
                    this.RaiseDataMemberChanging("SourceName");
                    this.ValidateProperty("SourceName", value);
                    this._sourceName = value;
                    this.RaiseDataMemberChanged("SourceName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Units {
            get {
                return this._units;
            }
            set {
                if ((this._units != value)) {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp, validated and tracked like the other data members. The class never
        /// sets it on its own when other properties change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// FilterResses matches related Ress entities against this value, so it determines which
        /// Ress the Resses association can select.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResourcerId {
            get {
                return this._updateResourcerId;
            }
            set {
                if ((this._updateResourcerId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourcerId");
                    this.ValidateProperty("UpdateResourcerId", value);
                    this._updateResourcerId = value;
                    this.RaiseDataMemberChanged("UpdateResourcerId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ValuationComment {
            get {
                return this._valuationComment;
            }
            set {
                if ((this._valuationComment != value)) {
                    this.RaiseDataMemberChanging("ValuationComment");
                    this.ValidateProperty("ValuationComment", value);
                    this._valuationComment = value;
                    this.RaiseDataMemberChanged("ValuationComment");
                }
            }
        }
        
        /// <summary>
        /// A plain tracked data member, separate from the key. Identity comes from CostValuationId,
        /// not from this value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ValuationId {
            get {
                return this._valuationId;
            }
            set {
                if ((this._valuationId != value)) {
                    this.RaiseDataMemberChanging("ValuationId");
                    this.ValidateProperty("ValuationId", value);
                    this._valuationId = value;
                    this.RaiseDataMemberChanged("ValuationId");
                }
            }
        }
        
        /// <summary>
        /// Returns true only when the candidate's RessID equals UpdateResourcerId. With
        /// UpdateResourcerId set to 42, a Ress with RessID 42 is accepted and one with RessID 7 is
        /// rejected.
        /// </summary>
        private bool FilterResses(Ress entity) {
            if ((entity.RessID != this.UpdateResourcerId)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the key's backing field boxed as an object. Two instances with the same
        /// CostValuationId, such as two unsaved records both still at 0, report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._costValuationId;
        }
    }

}
