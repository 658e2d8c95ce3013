/*
 * Defines two client-side entity types, each instance holding one record of stored figures that a
 * domain service exchanges with the client, with change tracking provided by the Entity base
 * class. Every property setter runs the same sequence: return at once if the value is unchanged,
 * call a partial Changing hook, tell the base class a data member is about to change, validate the
 * incoming value against the property's attributes, store it, report the change, then call a
 * partial Changed hook. Each type has one key property, and GetIdentity returns that key's backing
 * field. Nothing here is calculated; amounts, hours and ids are only stored and passed on.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// 🏁 Client type mapping to the 'CaculatorSettle' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed partial class CaculatorSettle : Entity
    {
        
        /// <summary>
        /// Backing field for CompanyName. The constructor assigns nothing, so a new instance holds
        /// null here, which the Required attribute on CompanyName treats as invalid until a name is
        /// assigned.
        /// </summary>
        private string _companyName;
        
        /// <summary>
        /// The amount fields are nullable decimals, so null means no value was given and is kept
        /// distinct from 0, both in the setter's inequality check and when the entity is
        /// serialized.
        /// </summary>
        private Nullable<decimal> _compCalcAmt;
        
        /// <summary>
        /// Stored independently of the other amount fields; no total or difference between them is
        /// kept in step by this type.
        /// </summary>
        private Nullable<decimal> _compMatAmt;
        
        /// <summary>
        /// Paired by name with _compMinAmt, but no ordering between the two is enforced here; each
        /// holds whatever its own setter accepted.
        /// </summary>
        private Nullable<decimal> _compMaxAmt;
        
        private Nullable<decimal> _compMinAmt;
        
        /// <summary>
        /// Backing field for CompShare; no range check applies to it, so negative values are stored
        /// like any other decimal.
        /// </summary>
        private Nullable<decimal> _compShare;
        
        private Nullable<decimal> _compShareAmt;
        
        private Nullable<decimal> _compTimeAmt;
        
        /// <summary>
        /// This field, _materialExpenseMethod and _profitShareMethod are nullable ints whose
        /// numeric values are not interpreted anywhere in this type.
        /// </summary>
        private Nullable<int> _externalExpenseMethod;
        
        /// <summary>
        /// A plain int, so it starts at 0 and can never be null; an unassigned job id cannot be
        /// told apart from a job id of 0.
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// Backing field for JobName, which is Required, so the initial null is invalid in the same
        /// way as _companyName.
        /// </summary>
        private string _jobName;
        
        private Nullable<int> _materialExpenseMethod;
        
        /// <summary>
        /// _ownerCompId and _vendorCompId are plain ints with no validation attribute, so any int,
        /// including 0 or a negative value, passes their setters.
        /// </summary>
        private int _ownerCompId;
        
        /// <summary>
        /// Hours are kept as decimal?, so fractional hours such as 7.5 keep their exact value with
        /// no rounding.
        /// </summary>
        private Nullable<decimal> _ownerHours;
        
        /// <summary>
        /// Nullable while _ownerJournNo is not; the two are separate stored values and no link
        /// between them is enforced here.
        /// </summary>
        private Nullable<int> _ownerJournalEntryId;
        
        private int _ownerJournNo;
        
        /// <summary>
        /// Backing field for OwnerVouchNo, whose property carries StringLength(20); null is a valid
        /// state for it because StringLength accepts null.
        /// </summary>
        private string _ownerVouchNo;
        
        private Nullable<decimal> _postCompAmt;
        
        /// <summary>
        /// A nullable DateTime that starts null; see the PostDate setter for how changes are
        /// detected.
        /// </summary>
        private Nullable<DateTime> _postDate;
        
        private Nullable<int> _profitShareMethod;
        
        /// <summary>
        /// The key field read by GetIdentity; it starts at 0 on every new instance.
        /// </summary>
        private int _recId;
        
        private Nullable<decimal> _revenue;
        
        private Nullable<decimal> _settledCompAmt;
        
        private Nullable<decimal> _shareAmt;
        
        private Nullable<decimal> _totalTimeAmt;
        
        /// <summary>
        /// Like _ownerCompId, a plain int that starts at 0 and is never compared with _ownerCompId
        /// here.
        /// </summary>
        private int _vendorCompId;
        
        private Nullable<decimal> _vendorHours;
        
        private Nullable<int> _vendorJournalEntryId;
        
        private int _vendorJournNo;
        
        /// <summary>
        /// Backing field for VendorVouchNo, limited to 20 characters in the same way as
        /// _ownerVouchNo.
        /// </summary>
        private string _vendorVouchNo;
        
        /// <summary>
        /// Stored as given; it is not computed from revenue, share or time amounts anywhere in this
        /// type.
        /// </summary>
        private Nullable<decimal> _vouchNet;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// 🏁 This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Each Changing hook receives the incoming value before it is validated or stored, and
        /// each Changed hook runs after the new value is in the field. Under C# rules, a partial
        /// hook with no implementing declaration has its calls removed together with their argument
        /// evaluation.
        /// </summary>
        partial void OnCompanyNameChanging(string value);
        partial void OnCompanyNameChanged();
        /// <summary>
        /// Because a Changing hook runs before ValidateProperty, it also sees values that then fail
        /// validation, so it must not assume the value will be stored.
        /// </summary>
        partial void OnCompCalcAmtChanging(decimal? value);
        partial void OnCompCalcAmtChanged();
        partial void OnCompMatAmtChanging(decimal? value);
        partial void OnCompMatAmtChanged();
        partial void OnCompMaxAmtChanging(decimal? value);
        partial void OnCompMaxAmtChanged();
        partial void OnCompMinAmtChanging(decimal? value);
        partial void OnCompMinAmtChanged();
        partial void OnCompShareChanging(decimal? value);
        partial void OnCompShareChanged();
        partial void OnCompShareAmtChanging(decimal? value);
        partial void OnCompShareAmtChanged();
        partial void OnCompTimeAmtChanging(decimal? value);
        partial void OnCompTimeAmtChanged();
        partial void OnExternalExpenseMethodChanging(int? value);
        partial void OnExternalExpenseMethodChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnMaterialExpenseMethodChanging(int? value);
        partial void OnMaterialExpenseMethodChanged();
        partial void OnOwnerCompIdChanging(int value);
        partial void OnOwnerCompIdChanged();
        partial void OnOwnerHoursChanging(decimal? value);
        partial void OnOwnerHoursChanged();
        partial void OnOwnerJournalEntryIdChanging(int? value);
        partial void OnOwnerJournalEntryIdChanged();
        partial void OnOwnerJournNoChanging(int value);
        partial void OnOwnerJournNoChanged();
        partial void OnOwnerVouchNoChanging(string value);
        partial void OnOwnerVouchNoChanged();
        partial void OnPostCompAmtChanging(decimal? value);
        partial void OnPostCompAmtChanged();
        partial void OnPostDateChanging(DateTime? value);
        partial void OnPostDateChanged();
        partial void OnProfitShareMethodChanging(int? value);
        partial void OnProfitShareMethodChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRevenueChanging(decimal? value);
        partial void OnRevenueChanged();
        partial void OnSettledCompAmtChanging(decimal? value);
        partial void OnSettledCompAmtChanged();
        partial void OnShareAmtChanging(decimal? value);
        partial void OnShareAmtChanged();
        partial void OnTotalTimeAmtChanging(decimal? value);
        partial void OnTotalTimeAmtChanged();
        partial void OnVendorCompIdChanging(int value);
        partial void OnVendorCompIdChanged();
        partial void OnVendorHoursChanging(decimal? value);
        partial void OnVendorHoursChanged();
        partial void OnVendorJournalEntryIdChanging(int? value);
        partial void OnVendorJournalEntryIdChanged();
        partial void OnVendorJournNoChanging(int value);
        partial void OnVendorJournNoChanged();
        partial void OnVendorVouchNoChanging(string value);
        partial void OnVendorVouchNoChanged();
        partial void OnVouchNetChanging(decimal? value);
        partial void OnVouchNetChanged();
        #endregion
        
        /// <summary>
        /// Assigns no fields, so nullable fields and strings start null and ints start 0; OnCreated
        /// is the only setup step and takes effect only if another part of the class implements it.
        /// </summary>
        public CaculatorSettle()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember puts the property in the serialized contract, RoundtripOriginal sends the
        /// value from before any edit back with updates, and ConcurrencyCheck marks it as one of
        /// the values compared for optimistic concurrency. Required rejects null, empty and
        /// whitespace-only strings by default.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string, even a
                // different instance, does nothing: no hooks, no notifications and no validation.
                // Assigning null over null is also a no-op.
                if ((this._companyName != value))
                {
                    this.OnCompanyNameChanging(value);
                    // RaiseDataMemberChanging performs the base class's change tracking, so it has
                    // to run while the field still holds the old value; calling it after the write
                    // would record the new value as the state before the edit.
                    this.RaiseDataMemberChanging("CompanyName");
                    // Validation runs with the incoming value before the field is written, so
                    // Required is checked against the new name and not the old one.
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    // Raised after the write, so a listener that reads CompanyName from this
                    // notification already sees the new value.
                    this.RaiseDataMemberChanged("CompanyName");
                    // Runs last, after both notifications, so an implementation here sees the
                    // fully applied change.
                    this.OnCompanyNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompCalcAmt
        {
            get
            {
                return this._compCalcAmt;
            }
            set
            {
                // Lifted != on decimal? treats null and null as equal and null against any number
                // as different. 1.0m and 1.00m compare equal, so assigning 1.00m over 1.0m is
                // ignored and the stored value keeps scale 1.
                if ((this._compCalcAmt != value))
                {
                    this.OnCompCalcAmtChanging(value);
                    this.RaiseDataMemberChanging("CompCalcAmt");
                    this.ValidateProperty("CompCalcAmt", value);
                    this._compCalcAmt = value;
                    this.RaiseDataMemberChanged("CompCalcAmt");
                    this.OnCompCalcAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompMatAmt
        {
            get
            {
                return this._compMatAmt;
            }
            set
            {
                // Assigning 0 over null counts as a change, because lifted != reports null != 0 as
                // true; the full notify-and-validate sequence then runs.
                if ((this._compMatAmt != value))
                {
                    this.OnCompMatAmtChanging(value);
                    this.RaiseDataMemberChanging("CompMatAmt");
                    this.ValidateProperty("CompMatAmt", value);
                    this._compMatAmt = value;
                    this.RaiseDataMemberChanged("CompMatAmt");
                    this.OnCompMatAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompMaxAmt
        {
            get
            {
                return this._compMaxAmt;
            }
            set
            {
                // CompMaxAmt is validated on its own only; setting it below the current CompMinAmt
                // is accepted.
                if ((this._compMaxAmt != value))
                {
                    this.OnCompMaxAmtChanging(value);
                    this.RaiseDataMemberChanging("CompMaxAmt");
                    this.ValidateProperty("CompMaxAmt", value);
                    this._compMaxAmt = value;
                    this.RaiseDataMemberChanged("CompMaxAmt");
                    this.OnCompMaxAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompMinAmt
        {
            get
            {
                return this._compMinAmt;
            }
            set
            {
                // As with CompMaxAmt, no comparison against the other bound takes place, so
                // CompMinAmt may end up greater than CompMaxAmt.
                if ((this._compMinAmt != value))
                {
                    this.OnCompMinAmtChanging(value);
                    this.RaiseDataMemberChanging("CompMinAmt");
                    this.ValidateProperty("CompMinAmt", value);
                    this._compMinAmt = value;
                    this.RaiseDataMemberChanged("CompMinAmt");
                    this.OnCompMinAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompShare
        {
            get
            {
                return this._compShare;
            }
            set
            {
                // The only attributes are DataMember, RoundtripOriginal and ConcurrencyCheck, so
                // ValidateProperty has no range to enforce and any decimal is stored.
                if ((this._compShare != value))
                {
                    this.OnCompShareChanging(value);
                    this.RaiseDataMemberChanging("CompShare");
                    this.ValidateProperty("CompShare", value);
                    this._compShare = value;
                    this.RaiseDataMemberChanged("CompShare");
                    this.OnCompShareChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompShareAmt
        {
            get
            {
                return this._compShareAmt;
            }
            set
            {
                // CompShareAmt is not derived from CompShare or any other amount; changing
                // CompShare leaves this value untouched.
                if ((this._compShareAmt != value))
                {
                    this.OnCompShareAmtChanging(value);
                    this.RaiseDataMemberChanging("CompShareAmt");
                    this.ValidateProperty("CompShareAmt", value);
                    this._compShareAmt = value;
                    this.RaiseDataMemberChanged("CompShareAmt");
                    this.OnCompShareAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompTimeAmt
        {
            get
            {
                return this._compTimeAmt;
            }
            set
            {
                // Stored independently of TotalTimeAmt; nothing here keeps the two consistent.
                if ((this._compTimeAmt != value))
                {
                    this.OnCompTimeAmtChanging(value);
                    this.RaiseDataMemberChanging("CompTimeAmt");
                    this.ValidateProperty("CompTimeAmt", value);
                    this._compTimeAmt = value;
                    this.RaiseDataMemberChanged("CompTimeAmt");
                    this.OnCompTimeAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> ExternalExpenseMethod
        {
            get
            {
                return this._externalExpenseMethod;
            }
            set
            {
                // Any int or null passes; no list of allowed method codes is checked before the
                // value is stored.
                if ((this._externalExpenseMethod != value))
                {
                    this.OnExternalExpenseMethodChanging(value);
                    this.RaiseDataMemberChanging("ExternalExpenseMethod");
                    this.ValidateProperty("ExternalExpenseMethod", value);
                    this._externalExpenseMethod = value;
                    this.RaiseDataMemberChanged("ExternalExpenseMethod");
                    this.OnExternalExpenseMethodChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // A plain int comparison, so assigning 0 to a new instance does nothing at all
                // because the field already holds 0.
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // Assigning null over an existing name passes the inequality check and reaches
                // ValidateProperty, where Required marks it invalid.
                if ((this._jobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> MaterialExpenseMethod
        {
            get
            {
                return this._materialExpenseMethod;
            }
            set
            {
                // Same handling as ExternalExpenseMethod: the value is stored without any check of
                // which codes are meaningful.
                if ((this._materialExpenseMethod != value))
                {
                    this.OnMaterialExpenseMethodChanging(value);
                    this.RaiseDataMemberChanging("MaterialExpenseMethod");
                    this.ValidateProperty("MaterialExpenseMethod", value);
                    this._materialExpenseMethod = value;
                    this.RaiseDataMemberChanged("MaterialExpenseMethod");
                    this.OnMaterialExpenseMethodChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int OwnerCompId
        {
            get
            {
                return this._ownerCompId;
            }
            set
            {
                // Any int is accepted, and OwnerCompId may equal VendorCompId since neither setter
                // reads the other field.
                if ((this._ownerCompId != value))
                {
                    this.OnOwnerCompIdChanging(value);
                    this.RaiseDataMemberChanging("OwnerCompId");
                    this.ValidateProperty("OwnerCompId", value);
                    this._ownerCompId = value;
                    this.RaiseDataMemberChanged("OwnerCompId");
                    this.OnOwnerCompIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> OwnerHours
        {
            get
            {
                return this._ownerHours;
            }
            set
            {
                // Fractional hours keep their exact decimal value; the comparison treats 8.0 and 8
                // as equal, so such an assignment changes nothing.
                if ((this._ownerHours != value))
                {
                    this.OnOwnerHoursChanging(value);
                    this.RaiseDataMemberChanging("OwnerHours");
                    this.ValidateProperty("OwnerHours", value);
                    this._ownerHours = value;
                    this.RaiseDataMemberChanged("OwnerHours");
                    this.OnOwnerHoursChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> OwnerJournalEntryId
        {
            get
            {
                return this._ownerJournalEntryId;
            }
            set
            {
                // Null and a number compare as different, so clearing a previously set entry id to
                // null goes through the full change sequence.
                if ((this._ownerJournalEntryId != value))
                {
                    this.OnOwnerJournalEntryIdChanging(value);
                    this.RaiseDataMemberChanging("OwnerJournalEntryId");
                    this.ValidateProperty("OwnerJournalEntryId", value);
                    this._ownerJournalEntryId = value;
                    this.RaiseDataMemberChanged("OwnerJournalEntryId");
                    this.OnOwnerJournalEntryIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int OwnerJournNo
        {
            get
            {
                return this._ownerJournNo;
            }
            set
            {
                // Independent of OwnerJournalEntryId; setting one does not update the other.
                if ((this._ownerJournNo != value))
                {
                    this.OnOwnerJournNoChanging(value);
                    this.RaiseDataMemberChanging("OwnerJournNo");
                    this.ValidateProperty("OwnerJournNo", value);
                    this._ownerJournNo = value;
                    this.RaiseDataMemberChanged("OwnerJournNo");
                    this.OnOwnerJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) sets only a maximum: a 21-character voucher number fails validation,
        /// while null or an empty string passes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(20)]
        public string OwnerVouchNo
        {
            get
            {
                return this._ownerVouchNo;
            }
            set
            {
                if ((this._ownerVouchNo != value))
                {
                    this.OnOwnerVouchNoChanging(value);
                    this.RaiseDataMemberChanging("OwnerVouchNo");
                    // The length check happens here with the incoming text, before the field is
                    // written.
                    this.ValidateProperty("OwnerVouchNo", value);
                    this._ownerVouchNo = value;
                    this.RaiseDataMemberChanged("OwnerVouchNo");
                    this.OnOwnerVouchNoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> PostCompAmt
        {
            get
            {
                return this._postCompAmt;
            }
            set
            {
                // A nullable amount handled like the others: null and 0 are distinct, and equal
                // decimals with different scales count as unchanged.
                if ((this._postCompAmt != value))
                {
                    this.OnPostCompAmtChanging(value);
                    this.RaiseDataMemberChanging("PostCompAmt");
                    this.ValidateProperty("PostCompAmt", value);
                    this._postCompAmt = value;
                    this.RaiseDataMemberChanged("PostCompAmt");
                    this.OnPostCompAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different DateTimeKind is treated as unchanged and the old Kind
                // is kept.
                if ((this._postDate != value))
                {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> ProfitShareMethod
        {
            get
            {
                return this._profitShareMethod;
            }
            set
            {
                // Stored as given, with no check that the code matches any known profit share
                // method.
                if ((this._profitShareMethod != value))
                {
                    this.OnProfitShareMethodChanging(value);
                    this.RaiseDataMemberChanging("ProfitShareMethod");
                    this.ValidateProperty("ProfitShareMethod", value);
                    this._profitShareMethod = value;
                    this.RaiseDataMemberChanged("ProfitShareMethod");
                    this.OnProfitShareMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks RecId as the entity's identity, and Editable(false, AllowInitialValue = true)
        /// permits a value to be set at first but not edited afterwards.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Same inequality guard as the other setters, so reassigning the current key does
                // nothing.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    // No RaiseDataMemberChanging call precedes validation here, so a key change
                    // does not go through the base class change tracking the other properties use;
                    // validation still runs, where the Editable attribute applies.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // RaisePropertyChanged only notifies listeners, unlike RaiseDataMemberChanged,
                    // which the other setters use after their writes.
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> Revenue
        {
            get
            {
                return this._revenue;
            }
            set
            {
                // Revenue is only stored; no amount in this type is computed from it.
                if ((this._revenue != value))
                {
                    this.OnRevenueChanging(value);
                    this.RaiseDataMemberChanging("Revenue");
                    this.ValidateProperty("Revenue", value);
                    this._revenue = value;
                    this.RaiseDataMemberChanged("Revenue");
                    this.OnRevenueChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> SettledCompAmt
        {
            get
            {
                return this._settledCompAmt;
            }
            set
            {
                // Not derived from PostCompAmt or CompShareAmt; each settlement figure is set on
                // its own.
                if ((this._settledCompAmt != value))
                {
                    this.OnSettledCompAmtChanging(value);
                    this.RaiseDataMemberChanging("SettledCompAmt");
                    this.ValidateProperty("SettledCompAmt", value);
                    this._settledCompAmt = value;
                    this.RaiseDataMemberChanged("SettledCompAmt");
                    this.OnSettledCompAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> ShareAmt
        {
            get
            {
                return this._shareAmt;
            }
            set
            {
                // Independent of CompShareAmt and CompShare; no relation among the share values is
                // maintained here.
                if ((this._shareAmt != value))
                {
                    this.OnShareAmtChanging(value);
                    this.RaiseDataMemberChanging("ShareAmt");
                    this.ValidateProperty("ShareAmt", value);
                    this._shareAmt = value;
                    this.RaiseDataMemberChanged("ShareAmt");
                    this.OnShareAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> TotalTimeAmt
        {
            get
            {
                return this._totalTimeAmt;
            }
            set
            {
                // Stored as given; it is not summed from CompTimeAmt, OwnerHours or VendorHours.
                if ((this._totalTimeAmt != value))
                {
                    this.OnTotalTimeAmtChanging(value);
                    this.RaiseDataMemberChanging("TotalTimeAmt");
                    this.ValidateProperty("TotalTimeAmt", value);
                    this._totalTimeAmt = value;
                    this.RaiseDataMemberChanged("TotalTimeAmt");
                    this.OnTotalTimeAmtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int VendorCompId
        {
            get
            {
                return this._vendorCompId;
            }
            set
            {
                // Any int passes, including the value already held by OwnerCompId.
                if ((this._vendorCompId != value))
                {
                    this.OnVendorCompIdChanging(value);
                    this.RaiseDataMemberChanging("VendorCompId");
                    this.ValidateProperty("VendorCompId", value);
                    this._vendorCompId = value;
                    this.RaiseDataMemberChanged("VendorCompId");
                    this.OnVendorCompIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> VendorHours
        {
            get
            {
                return this._vendorHours;
            }
            set
            {
                // Handled like OwnerHours; no total of owner and vendor hours is kept.
                if ((this._vendorHours != value))
                {
                    this.OnVendorHoursChanging(value);
                    this.RaiseDataMemberChanging("VendorHours");
                    this.ValidateProperty("VendorHours", value);
                    this._vendorHours = value;
                    this.RaiseDataMemberChanged("VendorHours");
                    this.OnVendorHoursChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> VendorJournalEntryId
        {
            get
            {
                return this._vendorJournalEntryId;
            }
            set
            {
                // As with OwnerJournalEntryId, clearing it to null is a real change and runs the
                // full sequence.
                if ((this._vendorJournalEntryId != value))
                {
                    this.OnVendorJournalEntryIdChanging(value);
                    this.RaiseDataMemberChanging("VendorJournalEntryId");
                    this.ValidateProperty("VendorJournalEntryId", value);
                    this._vendorJournalEntryId = value;
                    this.RaiseDataMemberChanged("VendorJournalEntryId");
                    this.OnVendorJournalEntryIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int VendorJournNo
        {
            get
            {
                return this._vendorJournNo;
            }
            set
            {
                // A plain int that starts at 0, so assigning 0 to a new instance raises nothing.
                if ((this._vendorJournNo != value))
                {
                    this.OnVendorJournNoChanging(value);
                    this.RaiseDataMemberChanging("VendorJournNo");
                    this.ValidateProperty("VendorJournNo", value);
                    this._vendorJournNo = value;
                    this.RaiseDataMemberChanged("VendorJournNo");
                    this.OnVendorJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// The same 20-character maximum as OwnerVouchNo; null and empty strings pass.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(20)]
        public string VendorVouchNo
        {
            get
            {
                return this._vendorVouchNo;
            }
            set
            {
                if ((this._vendorVouchNo != value))
                {
                    this.OnVendorVouchNoChanging(value);
                    this.RaiseDataMemberChanging("VendorVouchNo");
                    this.ValidateProperty("VendorVouchNo", value);
                    this._vendorVouchNo = value;
                    this.RaiseDataMemberChanged("VendorVouchNo");
                    this.OnVendorVouchNoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> VouchNet
        {
            get
            {
                return this._vouchNet;
            }
            set
            {
                // The last stored amount; like every other amount here it is compared with lifted
                // != and stored without derivation.
                if ((this._vouchNet != value))
                {
                    this.OnVouchNetChanging(value);
                    this.RaiseDataMemberChanging("VouchNet");
                    this.ValidateProperty("VouchNet", value);
                    this._vouchNet = value;
                    this.RaiseDataMemberChanged("VouchNet");
                    this.OnVouchNetChanged();
                }
            }
        }
        
        /// <summary>
        /// 🏁 Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RecId, so two instances with the same RecId, including two new
            // ones still at 0, produce equal identities.
            return this._recId;
        }
    }

    /// <summary>
    /// 🏁 Client type mapping to the 'ConsolidationJournalDetails' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed partial class ConsolidationJournalDetails : Entity
    {
        
        /// <summary>
        /// Nullable, so a line may have no value here; the other id fields of this type are plain
        /// ints that start at 0.
        /// </summary>
        private Nullable<int> _accId;
        
        /// <summary>
        /// A plain int with no validation attribute; any int, including 0, is accepted.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Nullable amount, so null is kept distinct from 0, and equal values with different scales
        /// such as 5.0m and 5.00m compare equal.
        /// </summary>
        private Nullable<decimal> _consolidationAmount;
        
        /// <summary>
        /// Plain int defaulting to 0; which currency that stands for is not decided here.
        /// </summary>
        private int _consolidationCurrencyId;
        
        /// <summary>
        /// Plain int stored without validation; no link to any other record is checked by this
        /// type.
        /// </summary>
        private int _consolidationPostId;
        
        /// <summary>
        /// The key field read by GetIdentity; it starts at 0 on a new instance.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Nullable journal number, unlike the int journal numbers in CaculatorSettle.
        /// </summary>
        private Nullable<int> _journalNumber;
        
        /// <summary>
        /// Nullable DateTime; change detection ignores DateTimeKind, as with PostDate.
        /// </summary>
        private Nullable<DateTime> _postingDate;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// 🏁 This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Hook pairs follow the same contract as in CaculatorSettle: Changing before validation
        /// and storage, Changed after the new value is stored.
        /// </summary>
        partial void OnAccIdChanging(int? value);
        partial void OnAccIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnConsolidationAmountChanging(decimal? value);
        partial void OnConsolidationAmountChanged();
        partial void OnConsolidationCurrencyIdChanging(int value);
        partial void OnConsolidationCurrencyIdChanged();
        partial void OnConsolidationPostIdChanging(int value);
        partial void OnConsolidationPostIdChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnJournalNumberChanging(int? value);
        partial void OnJournalNumberChanged();
        partial void OnPostingDateChanging(DateTime? value);
        partial void OnPostingDateChanged();
        #endregion
        
        /// <summary>
        /// Assigns no fields, so AccId, ConsolidationAmount, JournalNumber and PostingDate start
        /// null and the int fields start 0 before OnCreated runs.
        /// </summary>
        public ConsolidationJournalDetails()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Same attribute set as the amount and id properties of CaculatorSettle: serialized, sent
        /// back with its original value, and used for concurrency checks.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Null against a number counts as a change, so clearing AccId goes through the
                // full notify-and-validate sequence.
                if ((this._accId != value))
                {
                    this.OnAccIdChanging(value);
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Plain int comparison; assigning 0 to a new instance does nothing because the
                // field already holds 0.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> ConsolidationAmount
        {
            get
            {
                return this._consolidationAmount;
            }
            set
            {
                // Assigning 10.00m over 10.0m is ignored because decimal equality ignores scale,
                // so the stored value keeps its old scale.
                if ((this._consolidationAmount != value))
                {
                    this.OnConsolidationAmountChanging(value);
                    this.RaiseDataMemberChanging("ConsolidationAmount");
                    this.ValidateProperty("ConsolidationAmount", value);
                    this._consolidationAmount = value;
                    this.RaiseDataMemberChanged("ConsolidationAmount");
                    this.OnConsolidationAmountChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ConsolidationCurrencyId
        {
            get
            {
                return this._consolidationCurrencyId;
            }
            set
            {
                // Any int is accepted, as no attribute constrains the currency id.
                if ((this._consolidationCurrencyId != value))
                {
                    this.OnConsolidationCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("ConsolidationCurrencyId");
                    this.ValidateProperty("ConsolidationCurrencyId", value);
                    this._consolidationCurrencyId = value;
                    this.RaiseDataMemberChanged("ConsolidationCurrencyId");
                    this.OnConsolidationCurrencyIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ConsolidationPostId
        {
            get
            {
                return this._consolidationPostId;
            }
            set
            {
                // Validated only against its own attributes, of which none restricts the value.
                if ((this._consolidationPostId != value))
                {
                    this.OnConsolidationPostIdChanging(value);
                    this.RaiseDataMemberChanging("ConsolidationPostId");
                    this.ValidateProperty("ConsolidationPostId", value);
                    this._consolidationPostId = value;
                    this.RaiseDataMemberChanged("ConsolidationPostId");
                    this.OnConsolidationPostIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Key and Editable(false, AllowInitialValue = true) make Id the identity of a journal
        /// line, settable at first but not editable afterwards.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    // As with RecId, validation runs without a preceding RaiseDataMemberChanging,
                    // so a key change bypasses the base class change tracking used by the other
                    // properties.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Only notifies listeners; no data-member change is reported for the key.
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> JournalNumber
        {
            get
            {
                return this._journalNumber;
            }
            set
            {
                // A nullable int, so null and 0 are different values and switching between them is
                // a change.
                if ((this._journalNumber != value))
                {
                    this.OnJournalNumberChanging(value);
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                    this.OnJournalNumberChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<System.DateTime> PostingDate
        {
            get
            {
                return this._postingDate;
            }
            set
            {
                // Only the ticks are compared, so a date differing only in DateTimeKind is treated
                // as unchanged and not stored.
                if ((this._postingDate != value))
                {
                    this.OnPostingDateChanging(value);
                    this.RaiseDataMemberChanging("PostingDate");
                    this.ValidateProperty("PostingDate", value);
                    this._postingDate = value;
                    this.RaiseDataMemberChanged("PostingDate");
                    this.OnPostingDateChanged();
                }
            }
        }
        
        /// <summary>
        /// 🏁 Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Returns the boxed Id, so lines with the same Id, including new ones still at 0,
            // produce equal identities.
            return this._id;
        }
    }
}
