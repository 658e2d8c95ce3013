using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// The 'JobValuation' EntityType.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed partial class JobValuation : Entity
    {
        #region Primitive Properties
        /// <summary>
        /// 'ActivityId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                // The equality guard means assigning the same value raises no events and does not
                // mark the entity changed.
                if ((this._activityId != value))
                {
                    // The order matters. The Changing hook and RaiseDataMemberChanging run while
                    // the old value is still in the field, so the original can be captured. If
                    // ValidateProperty throws, the field keeps its old value and no Changed
                    // notification is raised.
                    this.OnActivityIdChanging(value);
                    this.RaiseDataMemberChanging("ActivityId");
                    // Validation runs against the incoming value before assignment, so a rejected
                    // value never becomes visible through the getter.
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }
        private int _activityId;
        /// <summary>
        /// 'CostComment' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CostComment
        {
            get
            {
                return this._costComment;
            }
            set
            {
                // String comparison is by value here. Replacing the text with an equal string
                // raises nothing, and null is treated as different from "".
                if ((this._costComment != value))
                {
                    this.OnCostCommentChanging(value);
                    this.RaiseDataMemberChanging("CostComment");
                    this.ValidateProperty("CostComment", value);
                    this._costComment = value;
                    this.RaiseDataMemberChanged("CostComment");
                    this.OnCostCommentChanged();
                }
            }
        }
        private string _costComment;
        /// <summary>
        /// 'CostDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CostDate
        {
            get
            {
                return this._costDate;
            }
            set
            {
                // The lifted != on Nullable treats two nulls as equal and null as different from
                // any date, so clearing an empty date raises no change.
                if ((this._costDate != value))
                {
                    this.OnCostDateChanging(value);
                    this.RaiseDataMemberChanging("CostDate");
                    this.ValidateProperty("CostDate", value);
                    this._costDate = value;
                    this.RaiseDataMemberChanged("CostDate");
                    this.OnCostDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _costDate;
        /// <summary>
        /// 'CostType' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CostType
        {
            get
            {
                return this._costType;
            }
            set
            {
                if ((this._costType != value))
                {
                    this.OnCostTypeChanging(value);
                    this.RaiseDataMemberChanging("CostType");
                    this.ValidateProperty("CostType", value);
                    this._costType = value;
                    this.RaiseDataMemberChanged("CostType");
                    this.OnCostTypeChanged();
                }
            }
        }
        private int _costType;
        /// <summary>
        /// 'CostTypeText' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        public string CostTypeText
        {
            get
            {
                return this._costTypeText;
            }
            set
            {
                if ((this._costTypeText != value))
                {
                    this.OnCostTypeTextChanging(value);
                    this.RaiseDataMemberChanging("CostTypeText");
                    this.ValidateProperty("CostTypeText", value);
                    this._costTypeText = value;
                    this.RaiseDataMemberChanged("CostTypeText");
                    this.OnCostTypeTextChanged();
                }
            }
        }
        private string _costTypeText;
        /// <summary>
        /// 'CostValuationId' value.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CostValuationId
        {
            get
            {
                return this._costValuationId;
            }
            set
            {
                if ((this._costValuationId != value))
                {
                    this.OnCostValuationIdChanging(value);
                    // This is the only setter that skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged. A key assigned here only notifies bindings and is
                    // not recorded as a member edit. Editable(false, AllowInitialValue=true) lets
                    // the value be set once, as when the server returns the identity.
                    this.ValidateProperty("CostValuationId", value);
                    this._costValuationId = value;
                    this.RaisePropertyChanged("CostValuationId");
                    // The Changed hook runs after the notification, so handlers already see the
                    // new key.
                    this.OnCostValuationIdChanged();
                }
            }
        }
        /// <summary>
        /// A new entity reports 0 as its identity until the server-generated key is filled in.
        /// </summary>
        private int _costValuationId = default(int);
        /// <summary>
        /// 'CurrencyCode' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(10)]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // This throws a ValidationException for input that breaks Required or
                    // StringLength, leaving the current code in place.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        private string _currencyCode;
        /// <summary>
        /// 'InvoiceAmount' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> InvoiceAmount
        {
            get
            {
                return this._invoiceAmount;
            }
            set
            {
                // Nullable decimal comparison counts 1.0 and 1.00 as equal, so changing only the
                // scale raises no change.
                if ((this._invoiceAmount != value))
                {
                    this.OnInvoiceAmountChanging(value);
                    this.RaiseDataMemberChanging("InvoiceAmount");
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaiseDataMemberChanged("InvoiceAmount");
                    this.OnInvoiceAmountChanged();
                }
            }
        }
        private Nullable<decimal> _invoiceAmount;
        /// <summary>
        /// 'JobId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        private Nullable<int> _jobId;
        /// <summary>
        /// 'OldResidualValue' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> OldResidualValue
        {
            get
            {
                return this._oldResidualValue;
            }
            set
            {
                if ((this._oldResidualValue != value))
                {
                    this.OnOldResidualValueChanging(value);
                    this.RaiseDataMemberChanging("OldResidualValue");
                    this.ValidateProperty("OldResidualValue", value);
                    this._oldResidualValue = value;
                    this.RaiseDataMemberChanged("OldResidualValue");
                    this.OnOldResidualValueChanged();
                }
            }
        }
        private Nullable<decimal> _oldResidualValue;
        /// <summary>
        /// 'OriginalSaleValue' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> OriginalSaleValue
        {
            get
            {
                return this._originalSaleValue;
            }
            set
            {
                if ((this._originalSaleValue != value))
                {
                    this.OnOriginalSaleValueChanging(value);
                    this.RaiseDataMemberChanging("OriginalSaleValue");
                    this.ValidateProperty("OriginalSaleValue", value);
                    this._originalSaleValue = value;
                    this.RaiseDataMemberChanged("OriginalSaleValue");
                    this.OnOriginalSaleValueChanged();
                }
            }
        }
        private Nullable<decimal> _originalSaleValue;
        /// <summary>
        /// 'PreviousInvoiced' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PreviousInvoiced
        {
            get
            {
                return this._previousInvoiced;
            }
            set
            {
                if ((this._previousInvoiced != value))
                {
                    this.OnPreviousInvoicedChanging(value);
                    this.RaiseDataMemberChanging("PreviousInvoiced");
                    this.ValidateProperty("PreviousInvoiced", value);
                    this._previousInvoiced = value;
                    this.RaiseDataMemberChanged("PreviousInvoiced");
                    this.OnPreviousInvoicedChanged();
                }
            }
        }
        private Nullable<decimal> _previousInvoiced;
        /// <summary>
        /// 'PreviousRegulated' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PreviousRegulated
        {
            get
            {
                return this._previousRegulated;
            }
            set
            {
                if ((this._previousRegulated != value))
                {
                    this.OnPreviousRegulatedChanging(value);
                    this.RaiseDataMemberChanging("PreviousRegulated");
                    this.ValidateProperty("PreviousRegulated", value);
                    this._previousRegulated = value;
                    this.RaiseDataMemberChanged("PreviousRegulated");
                    this.OnPreviousRegulatedChanged();
                }
            }
        }
        private Nullable<decimal> _previousRegulated;
        /// <summary>
        /// 'PreviousSettled' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PreviousSettled
        {
            get
            {
                return this._previousSettled;
            }
            set
            {
                if ((this._previousSettled != value))
                {
                    this.OnPreviousSettledChanging(value);
                    this.RaiseDataMemberChanging("PreviousSettled");
                    this.ValidateProperty("PreviousSettled", value);
                    this._previousSettled = value;
                    this.RaiseDataMemberChanged("PreviousSettled");
                    this.OnPreviousSettledChanged();
                }
            }
        }
        private Nullable<decimal> _previousSettled;
        /// <summary>
        /// 'RefRecId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefRecId
        {
            get
            {
                return this._refRecId;
            }
            set
            {
                if ((this._refRecId != value))
                {
                    this.OnRefRecIdChanging(value);
                    this.RaiseDataMemberChanging("RefRecId");
                    this.ValidateProperty("RefRecId", value);
                    this._refRecId = value;
                    this.RaiseDataMemberChanged("RefRecId");
                    this.OnRefRecIdChanged();
                }
            }
        }
        private int _refRecId;
        /// <summary>
        /// 'Regulation' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> Regulation
        {
            get
            {
                return this._regulation;
            }
            set
            {
                if ((this._regulation != value))
                {
                    this.OnRegulationChanging(value);
                    this.RaiseDataMemberChanging("Regulation");
                    this.ValidateProperty("Regulation", value);
                    this._regulation = value;
                    this.RaiseDataMemberChanged("Regulation");
                    this.OnRegulationChanged();
                }
            }
        }
        private Nullable<decimal> _regulation;
        /// <summary>
        /// 'ResidualValue' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ResidualValue
        {
            get
            {
                return this._residualValue;
            }
            set
            {
                if ((this._residualValue != value))
                {
                    this.OnResidualValueChanging(value);
                    this.RaiseDataMemberChanging("ResidualValue");
                    this.ValidateProperty("ResidualValue", value);
                    this._residualValue = value;
                    this.RaiseDataMemberChanged("ResidualValue");
                    this.OnResidualValueChanged();
                }
            }
        }
        private Nullable<decimal> _residualValue;
        /// <summary>
        /// 'SourceId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SourceId
        {
            get
            {
                return this._sourceId;
            }
            set
            {
                if ((this._sourceId != value))
                {
                    this.OnSourceIdChanging(value);
                    this.RaiseDataMemberChanging("SourceId");
                    this.ValidateProperty("SourceId", value);
                    this._sourceId = value;
                    this.RaiseDataMemberChanged("SourceId");
                    this.OnSourceIdChanged();
                }
            }
        }
        private int _sourceId;
        /// <summary>
        /// 'SourceName' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string SourceName
        {
            get
            {
                return this._sourceName;
            }
            set
            {
                if ((this._sourceName != value))
                {
                    this.OnSourceNameChanging(value);
                    this.RaiseDataMemberChanging("SourceName");
                    // This rejects values that break Required or StringLength(255) before
                    // assignment.
                    this.ValidateProperty("SourceName", value);
                    this._sourceName = value;
                    this.RaiseDataMemberChanged("SourceName");
                    this.OnSourceNameChanged();
                }
            }
        }
        private string _sourceName;
        /// <summary>
        /// 'Units' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> Units
        {
            get
            {
                return this._units;
            }
            set
            {
                if ((this._units != value))
                {
                    this.OnUnitsChanging(value);
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                    this.OnUnitsChanged();
                }
            }
        }
        private Nullable<decimal> _units;
        /// <summary>
        /// 'UpdateDate' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _updateDate;
        /// <summary>
        /// 'UpdateResourcerId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResourcerId
        {
            get
            {
                return this._updateResourcerId;
            }
            set
            {
                // This id also drives the UpdateInitials filter. Changing it alters which staff
                // entity the reference resolves to, without touching the reference itself.
                if ((this._updateResourcerId != value))
                {
                    this.OnUpdateResourcerIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResourcerId");
                    this.ValidateProperty("UpdateResourcerId", value);
                    this._updateResourcerId = value;
                    this.RaiseDataMemberChanged("UpdateResourcerId");
                    this.OnUpdateResourcerIdChanged();
                }
            }
        }
        private Nullable<int> _updateResourcerId;
        /// <summary>
        /// 'ValuationComment' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ValuationComment
        {
            get
            {
                return this._valuationComment;
            }
            set
            {
                if ((this._valuationComment != value))
                {
                    this.OnValuationCommentChanging(value);
                    this.RaiseDataMemberChanging("ValuationComment");
                    this.ValidateProperty("ValuationComment", value);
                    this._valuationComment = value;
                    this.RaiseDataMemberChanged("ValuationComment");
                    this.OnValuationCommentChanged();
                }
            }
        }
        private string _valuationComment;
        /// <summary>
        /// 'ValuationId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ValuationId
        {
            get
            {
                return this._valuationId;
            }
            set
            {
                // This id drives both the JobValuationHeader filter and the header's own key.
                // Changing it here can detach the currently resolved header.
                if ((this._valuationId != value))
                {
                    this.OnValuationIdChanging(value);
                    this.RaiseDataMemberChanging("ValuationId");
                    this.ValidateProperty("ValuationId", value);
                    this._valuationId = value;
                    this.RaiseDataMemberChanged("ValuationId");
                    this.OnValuationIdChanged();
                }
            }
        }
        private int _valuationId;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// 'JobValuationHeader' value.
        /// </summary>
        [Association("JobValuation_JobValuationHeader", "ValuationId", "ValuationId")]
        public JobValuationHeader JobValuationHeader
        {
            get
            {
                if ((this._jobValuationHeader == null))
                {
                    // The filter is passed as a delegate, so each lookup reads the current
                    // ValuationId rather than the value at the time the EntityRef was created.
                    this._jobValuationHeader = new EntityRef<JobValuationHeader>(this, "JobValuationHeader", this.FilterJobValuationHeader);
                }
                return this._jobValuationHeader.Entity;
            }
            set
            {
                // Reading the property first creates the EntityRef lazily, so _jobValuationHeader
                // is never null in the lines below.
                JobValuationHeader previous = this.JobValuationHeader;
                if ((previous != value))
                {
                    this.ValidateProperty("JobValuationHeader", value);
                    if ((previous != null))
                    {
                        // The local reference is cleared before updating the old header, which
                        // keeps the two setters from looping back into each other.
                        this._jobValuationHeader.Entity = null;
                        previous.JobValuation = null;
                    }
                    // This side never changes ValuationId. The link only lasts for a header whose
                    // ValuationId already equals this valuation's, because
                    // FilterJobValuationHeader compares the two.
                    this._jobValuationHeader.Entity = value;
                    if ((value != null))
                    {
                        // The reverse assignment copies value.ValuationId back into the header. If
                        // the keys were equal before, nothing changes. If they were not, the
                        // header takes this valuation's key.
                        value.JobValuation = this;
                    }
                    this.RaisePropertyChanged("JobValuationHeader");
                }
            }
        }
        /// <summary>
        /// 'UpdateInitials' value.
        /// </summary>
        [Association("JobValuation_Ress", "UpdateResourcerId", "RessID")]
        public Ress UpdateInitials
        {
            get
            {
                if ((this._updateInitials == null))
                {
                    // As with the header, the filter reads UpdateResourcerId on every lookup.
                    this._updateInitials = new EntityRef<Ress>(this, "UpdateInitials", this.FilterUpdateInitials);
                }
                return this._updateInitials.Entity;
            }
            set
            {
                // Reading the property first creates the EntityRef lazily before it is used below.
                Ress previous = this.UpdateInitials;
                if ((previous != value))
                {
                    this.ValidateProperty("UpdateInitials", value);
                    if ((previous != null))
                    {
                        this._updateInitials.Entity = null;
                        previous.JobValuation = null;
                    }
                    // UpdateResourcerId is not changed here. The reference only resolves while
                    // that id matches the assigned entity's RessID, as FilterUpdateInitials
                    // requires.
                    this._updateInitials.Entity = value;
                    if ((value != null))
                    {
                        value.JobValuation = this;
                    }
                    this.RaisePropertyChanged("UpdateInitials");
                }
            }
        }
        /// <summary>
        /// EntityRef for JobValuationHeader filtered by its foreign key property.
        /// </summary>
        private EntityRef<JobValuationHeader> _jobValuationHeader;
        /// <summary>
        /// EntityRef for UpdateInitials filtered by its foreign key property.
        /// </summary>
        private EntityRef<Ress> _updateInitials;
        /// <summary>
        /// Called when navigation to the 'JobValuationHeader' value should be filtered.
        /// </summary>
        /// <param name="entity">
        /// The 'JobValuationHeader' entity to filter.
        /// </param>
        /// <returns>
        /// True when the entity matches the foreign key property value; otherwise false.
        /// </returns>
        private bool FilterJobValuationHeader(JobValuationHeader entity)
        {
            // A header with a different ValuationId is never returned through this reference, even
            // if it was assigned directly.
            return (entity.ValuationId == this.ValuationId);
        }

        /// <summary>
        /// Called when navigation to the 'UpdateInitials' value should be filtered.
        /// </summary>
        /// <param name="entity">
        /// The 'UpdateInitials' entity to filter.
        /// </param>
        /// <returns>
        /// True when the entity matches the foreign key property value; otherwise false.
        /// </returns>
        private bool FilterUpdateInitials(Ress entity)
        {
            // Nullable.Equals treats two nulls as equal and a null as unequal to any number. So
            // while UpdateResourcerId is null, only an entity whose RessID is also null can match.
            return (Nullable.Equals(entity.RessID, this.UpdateResourcerId));
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the 'ActivityId' property changes.
        /// </summary>
        partial void OnActivityIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'ActivityId' property changes.
        /// </summary>
        partial void OnActivityIdChanged();
        /// <summary>
        /// This method is invoked before the value of the 'CostComment' property changes.
        /// </summary>
        partial void OnCostCommentChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the 'CostComment' property changes.
        /// </summary>
        partial void OnCostCommentChanged();
        /// <summary>
        /// This method is invoked before the value of the 'CostDate' property changes.
        /// </summary>
        partial void OnCostDateChanging(Nullable<System.DateTime> value);
        /// <summary>
        /// This method is invoked after the value of the 'CostDate' property changes.
        /// </summary>
        partial void OnCostDateChanged();
        /// <summary>
        /// This method is invoked before the value of the 'CostType' property changes.
        /// </summary>
        partial void OnCostTypeChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'CostType' property changes.
        /// </summary>
        partial void OnCostTypeChanged();
        /// <summary>
        /// This method is invoked before the value of the 'CostTypeText' property changes.
        /// </summary>
        partial void OnCostTypeTextChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the 'CostTypeText' property changes.
        /// </summary>
        partial void OnCostTypeTextChanged();
        /// <summary>
        /// This method is invoked before the value of the 'CostValuationId' property changes.
        /// </summary>
        partial void OnCostValuationIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'CostValuationId' property changes.
        /// </summary>
        partial void OnCostValuationIdChanged();
        /// <summary>
        /// This method is invoked before the value of the 'CurrencyCode' property changes.
        /// </summary>
        partial void OnCurrencyCodeChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the 'CurrencyCode' property changes.
        /// </summary>
        partial void OnCurrencyCodeChanged();
        /// <summary>
        /// This method is invoked before the value of the 'InvoiceAmount' property changes.
        /// </summary>
        partial void OnInvoiceAmountChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'InvoiceAmount' property changes.
        /// </summary>
        partial void OnInvoiceAmountChanged();
        /// <summary>
        /// This method is invoked before the value of the 'JobId' property changes.
        /// </summary>
        partial void OnJobIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the 'JobId' property changes.
        /// </summary>
        partial void OnJobIdChanged();
        /// <summary>
        /// This method is invoked before the value of the 'OldResidualValue' property changes.
        /// </summary>
        partial void OnOldResidualValueChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'OldResidualValue' property changes.
        /// </summary>
        partial void OnOldResidualValueChanged();
        /// <summary>
        /// This method is invoked before the value of the 'OriginalSaleValue' property changes.
        /// </summary>
        partial void OnOriginalSaleValueChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'OriginalSaleValue' property changes.
        /// </summary>
        partial void OnOriginalSaleValueChanged();
        /// <summary>
        /// This method is invoked before the value of the 'PreviousInvoiced' property changes.
        /// </summary>
        partial void OnPreviousInvoicedChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'PreviousInvoiced' property changes.
        /// </summary>
        partial void OnPreviousInvoicedChanged();
        /// <summary>
        /// This method is invoked before the value of the 'PreviousRegulated' property changes.
        /// </summary>
        partial void OnPreviousRegulatedChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'PreviousRegulated' property changes.
        /// </summary>
        partial void OnPreviousRegulatedChanged();
        /// <summary>
        /// This method is invoked before the value of the 'PreviousSettled' property changes.
        /// </summary>
        partial void OnPreviousSettledChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'PreviousSettled' property changes.
        /// </summary>
        partial void OnPreviousSettledChanged();
        /// <summary>
        /// This method is invoked before the value of the 'RefRecId' property changes.
        /// </summary>
        partial void OnRefRecIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'RefRecId' property changes.
        /// </summary>
        partial void OnRefRecIdChanged();
        /// <summary>
        /// This method is invoked before the value of the 'Regulation' property changes.
        /// </summary>
        partial void OnRegulationChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'Regulation' property changes.
        /// </summary>
        partial void OnRegulationChanged();
        /// <summary>
        /// This method is invoked before the value of the 'ResidualValue' property changes.
        /// </summary>
        partial void OnResidualValueChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'ResidualValue' property changes.
        /// </summary>
        partial void OnResidualValueChanged();
        /// <summary>
        /// This method is invoked before the value of the 'SourceId' property changes.
        /// </summary>
        partial void OnSourceIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'SourceId' property changes.
        /// </summary>
        partial void OnSourceIdChanged();
        /// <summary>
        /// This method is invoked before the value of the 'SourceName' property changes.
        /// </summary>
        partial void OnSourceNameChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the 'SourceName' property changes.
        /// </summary>
        partial void OnSourceNameChanged();
        /// <summary>
        /// This method is invoked before the value of the 'Units' property changes.
        /// </summary>
        partial void OnUnitsChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the 'Units' property changes.
        /// </summary>
        partial void OnUnitsChanged();
        /// <summary>
        /// This method is invoked before the value of the 'UpdateDate' property changes.
        /// </summary>
        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);
        /// <summary>
        /// This method is invoked after the value of the 'UpdateDate' property changes.
        /// </summary>
        partial void OnUpdateDateChanged();
        /// <summary>
        /// This method is invoked before the value of the 'UpdateResourcerId' property changes.
        /// </summary>
        partial void OnUpdateResourcerIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the 'UpdateResourcerId' property changes.
        /// </summary>
        partial void OnUpdateResourcerIdChanged();
        /// <summary>
        /// This method is invoked before the value of the 'ValuationComment' property changes.
        /// </summary>
        partial void OnValuationCommentChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the 'ValuationComment' property changes.
        /// </summary>
        partial void OnValuationCommentChanged();
        /// <summary>
        /// This method is invoked before the value of the 'ValuationId' property changes.
        /// </summary>
        partial void OnValuationIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'ValuationId' property changes.
        /// </summary>
        partial void OnValuationIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobValuation"/> class.
        /// </summary>
        public JobValuation()
        {
            // All fields hold their defaults when the hook runs. CostValuationId is 0 and the
            // strings are null, including the required ones, which are only checked when they are
            // set.
            this.OnCreated();
        }

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>
        /// Key value.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is CostValuationId, not ValuationId. Several valuation lines can share
            // one ValuationId, yet each is tracked separately by its own key.
            return this.CostValuationId;
        }
    }

    /// <summary>
    /// The 'JobValuationHeader' EntityType.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed partial class JobValuationHeader : Entity
    {
        #region Primitive Properties
        /// <summary>
        /// 'ApprovalStatus' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                if ((this._approvalStatus != value))
                {
                    // Same pattern as the other members: hooks and change tracking run before
                    // validation and assignment, so a rejected status leaves the old value.
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }
        private int _approvalStatus;
        /// <summary>
        /// 'ValuationId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ValuationId
        {
            get
            {
                return this._valuationId;
            }
            set
            {
                if ((this._valuationId != value))
                {
                    // This is also called from the JobValuation setter when the link is made or
                    // cleared, so these hooks fire on relinking as well as on direct edits.
                    this.OnValuationIdChanging(value);
                    this.RaiseDataMemberChanging("ValuationId");
                    this.ValidateProperty("ValuationId", value);
                    this._valuationId = value;
                    this.RaiseDataMemberChanged("ValuationId");
                    this.OnValuationIdChanged();
                }
            }
        }
        /// <summary>
        /// 0 is both the initial key and the value written when the JobValuation link is cleared.
        /// </summary>
        private int _valuationId = default(int);
        #endregion

        #region Navigation Properties
        /// <summary>
        /// 'JobValuation' value.
        /// </summary>
        [Association("JobValuation_JobValuationHeader", "ValuationId", "ValuationId", IsForeignKey=true)]
        public JobValuation JobValuation
        {
            get
            {
                if ((this._jobValuation == null))
                {
                    // The filter delegate reads this header's current ValuationId on each lookup.
                    this._jobValuation = new EntityRef<JobValuation>(this, "JobValuation", this.FilterJobValuation);
                }
                return this._jobValuation.Entity;
            }
            set
            {
                JobValuation previous = this.JobValuation;
                if ((previous != value))
                {
                    this.ValidateProperty("JobValuation", value);
                    // The old partner is detached before the new one is attached. Clearing
                    // previous.JobValuationHeader calls back into this setter, and the previous !=
                    // value check makes that nested call return without doing anything.
                    if ((previous != null))
                    {
                        // The local reference is cleared before the partner is told, so the
                        // callback from previous sees this side as already detached.
                        this._jobValuation.Entity = null;
                        previous.JobValuationHeader = null;
                    }
                    if ((value != null))
                    {
                        // The header copies the key from the valuation before storing the
                        // reference, so FilterJobValuation matches the newly assigned entity.
                        // Clearing the link resets ValuationId to 0. For example, assigning a
                        // valuation whose ValuationId is 42 sets this header's ValuationId to 42
                        // first.
                        this.ValuationId = value.ValuationId;
                    }
                    else
                    {
                        this.ValuationId = default(int);
                    }
                    this._jobValuation.Entity = value;
                    if ((value != null))
                    {
                        // Setting the reverse side calls JobValuation.JobValuationHeader. That
                        // setter finds the header already linked and so does not recurse again.
                        value.JobValuationHeader = this;
                    }
                    this.RaisePropertyChanged("JobValuation");
                }
            }
        }
        /// <summary>
        /// EntityRef for JobValuation filtered by its primary key property.
        /// </summary>
        private EntityRef<JobValuation> _jobValuation;
        /// <summary>
        /// Called when navigation to the 'JobValuation' value should be filtered.
        /// </summary>
        /// <param name="entity">
        /// The 'JobValuation' entity to filter.
        /// </param>
        /// <returns>
        /// True when the entity matches the primary key property value; otherwise false.
        /// </returns>
        private bool FilterJobValuation(JobValuation entity)
        {
            // Both sides compare ValuationId, so changing either entity's ValuationId after
            // linking can make this reference stop resolving.
            return (entity.ValuationId == this.ValuationId);
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the 'ApprovalStatus' property changes.
        /// </summary>
        partial void OnApprovalStatusChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'ApprovalStatus' property changes.
        /// </summary>
        partial void OnApprovalStatusChanged();
        /// <summary>
        /// This method is invoked before the value of the 'ValuationId' property changes.
        /// </summary>
        partial void OnValuationIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the 'ValuationId' property changes.
        /// </summary>
        partial void OnValuationIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobValuationHeader"/> class.
        /// </summary>
        public JobValuationHeader()
        {
            // ValuationId is 0 when the hook runs, so no JobValuation can be linked yet unless it
            // also has ValuationId 0.
            this.OnCreated();
        }

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>
        /// Key value.
        /// </returns>
        public override object GetIdentity()
        {
            // Until the identity is generated, or after JobValuation is cleared, this returns 0.
            return this.ValuationId;
        }
    }
}
