/*
 * Holds one row of a pipeline forecast job report on the client as an RIA Services entity. A row
 * carries job identity and text fields, start and end dates, a status, a line type, twelve
 * nullable monthly amounts and five further nullable amounts. Every public property except Id uses
 * the same setter sequence: skip if the value is unchanged, announce the coming change, validate
 * the incoming value against the attributes, store it, then announce the change. Id is the key, so
 * it skips the changing notice and raises a plain property change. GetIdentity exposes the same
 * _id field as the entity's identity.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    /// <summary>
    /// The namespace is split across two literals joined with +, which the compiler folds into one
    /// string. The serializer matches members by this namespace, so editing either piece changes
    /// the data contract the client expects.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
        ".PipelineReporting")]
    public sealed class PipelineForecastJobDetailData : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields, one per property. The setters below are the only shown writers.
        /// Reference and nullable fields start as null, and the two plain ints start at 0.
        /// </summary>
        private string _compInital;
        private string _custName;
        /// <summary>
        /// Starts at 0 for a new instance. Because GetIdentity returns this field, every new
        /// instance reports identity 0 until Id is assigned.
        /// </summary>
        private int _id;
        private System.Nullable<System.DateTime> _jobEndDate;
        private string _jobId;
        private string _jobname;
        private System.Nullable<System.DateTime> _jobStartDate;
        private string _jobStatusDescription;
        /// <summary>
        /// Nullable, unlike _lineType. A row may carry JobStatusDescription with no id, or the
        /// reverse, because nothing here ties the two together.
        /// </summary>
        private System.Nullable<int> _jobstatusId;
        /// <summary>
        /// A plain int, so it can never be null and reads 0 until set.
        /// </summary>
        private int _lineType;
        /// <summary>
        /// The month fields are declared in text order (1, 10, 11, 12, 2, …), and that order
        /// carries no meaning. Each field is read and written only by the property with the same
        /// number. Null means no value and is distinct from 0.
        /// </summary>
        private System.Nullable<decimal> _month1;
        private System.Nullable<decimal> _month10;
        private System.Nullable<decimal> _month11;
        private System.Nullable<decimal> _month12;
        private System.Nullable<decimal> _month2;
        private System.Nullable<decimal> _month3;
        private System.Nullable<decimal> _month4;
        private System.Nullable<decimal> _month5;
        private System.Nullable<decimal> _month6;
        private System.Nullable<decimal> _month7;
        private System.Nullable<decimal> _month8;
        private System.Nullable<decimal> _month9;
        private System.Nullable<decimal> _planAmount;
        private System.Nullable<decimal> _priceAmount;
        private string _projectManagerName;
        private System.Nullable<decimal> _restAmount;
        private System.Nullable<decimal> _restAmountPerDay;
        private System.Nullable<decimal> _talratorAmount;
        /// <summary>
        /// Sets nothing, so a fresh instance has null text, null dates and amounts, and 0 for Id
        /// and LineType. JobId and JobStatusDescription therefore do not meet their Required rules
        /// until they are set.
        /// </summary>
        public PipelineForecastJobDetailData()
        {
        }
        /// <summary>
        /// DataMember puts the property on the wire. RoundtripOriginal keeps the original value to
        /// send back with an update. ConcurrencyCheck includes it in the concurrency comparison.
        /// StringLength(255) is one of the rules ValidateProperty checks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CompInital
        {
            get
            {
                return this._compInital;
            }
            set
            {
                // String != compares contents. Assigning "abc" over "abc" raises no events, while
                // null and "" are unequal, so switching between them counts as a change.
                if ((this._compInital != value))
                {
                    // Raised while the old value is still in the field, so the base Entity sees
                    // the change before the field moves.
                    this.RaiseDataMemberChanging("CompInital");
                    // Runs before the store. If it throws, the field keeps its old value and no
                    // changed notice is raised.
                    this.ValidateProperty("CompInital", value);
                    this._compInital = value;
                    // Raised after the store, so a listener that reads CompInital gets the new
                    // value.
                    this.RaiseDataMemberChanged("CompInital");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // Same order as CompInital. For example, a 300-character name is checked against
                // StringLength(255) here before it can reach the field.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    // The name passed in each notice and in ValidateProperty must match the
                    // property name exactly. Validation and change listeners look the property up
                    // by that string.
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        /// <summary>
        /// Id is the entity key. Its value is marked as database-generated identity.
        /// Editable(false, AllowInitialValue = true) marks it read-only apart from its first value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // An int comparison, so resetting 42 to 42 does nothing.
                if ((this._id != value))
                {
                    // Unlike the other setters, there is no RaiseDataMemberChanging before
                    // validation. A key change is therefore not announced as a data member change.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Raises only a plain property change rather than RaiseDataMemberChanged, so
                    // binding sees the new key.
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Nothing here compares this date with JobStartDate, so an end date before the start date
        /// is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null is equal and skipped, while
                // null against a date is a change. Two dates with the same ticks but a different
                // Kind compare equal, so the stored Kind is kept.
                if ((this._jobEndDate != value))
                {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }
        /// <summary>
        /// Required plus StringLength(50), which makes JobId the tightest text limit here. Null
        /// fails the Required rule when ValidateProperty checks it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // The same string comparison as CompInital, so a value that differs only in case,
                // such as "J1" against "j1", counts as a change.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        /// <summary>
        /// Capped at 255 like CompInital and CustName, with no Required rule, so null is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Jobname
        {
            get
            {
                return this._jobname;
            }
            set
            {
                if ((this._jobname != value))
                {
                    this.RaiseDataMemberChanging("Jobname");
                    this.ValidateProperty("Jobname", value);
                    this._jobname = value;
                    this.RaiseDataMemberChanged("Jobname");
                }
            }
        }
        /// <summary>
        /// Holds no link to JobEndDate. Each date is validated only against its own attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> JobStartDate
        {
            get
            {
                return this._jobStartDate;
            }
            set
            {
                if ((this._jobStartDate != value))
                {
                    this.RaiseDataMemberChanging("JobStartDate");
                    this.ValidateProperty("JobStartDate", value);
                    this._jobStartDate = value;
                    this.RaiseDataMemberChanged("JobStartDate");
                }
            }
        }
        /// <summary>
        /// Required text, while JobstatusId beside it stays optional. The description and the id
        /// are stored and changed independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobStatusDescription
        {
            get
            {
                return this._jobStatusDescription;
            }
            set
            {
                if ((this._jobStatusDescription != value))
                {
                    this.RaiseDataMemberChanging("JobStatusDescription");
                    this.ValidateProperty("JobStatusDescription", value);
                    this._jobStatusDescription = value;
                    this.RaiseDataMemberChanged("JobStatusDescription");
                }
            }
        }
        /// <summary>
        /// The only data member here without ConcurrencyCheck. It still keeps its original value
        /// through RoundtripOriginal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JobstatusId
        {
            get
            {
                return this._jobstatusId;
            }
            set
            {
                // Lifted int? comparison: going from 3 to null or from null to 3 is a change, and
                // null to null is skipped.
                if ((this._jobstatusId != value))
                {
                    this.RaiseDataMemberChanging("JobstatusId");
                    this.ValidateProperty("JobstatusId", value);
                    this._jobstatusId = value;
                    this.RaiseDataMemberChanged("JobstatusId");
                }
            }
        }
        /// <summary>
        /// Carries ConcurrencyCheck like the text fields. It defaults to 0 because an int cannot
        /// hold null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int LineType
        {
            get
            {
                return this._lineType;
            }
            set
            {
                // A plain int comparison: setting 0 on a fresh instance raises no events, because
                // 0 is already stored.
                if ((this._lineType != value))
                {
                    this.RaiseDataMemberChanging("LineType");
                    this.ValidateProperty("LineType", value);
                    this._lineType = value;
                    this.RaiseDataMemberChanged("LineType");
                }
            }
        }
        /// <summary>
        /// Month1 to Month12 share this setter sequence. None of them reads another month, the
        /// dates or the amounts, so no total is kept in step here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month1
        {
            get
            {
                return this._month1;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so the setter skips. The stored value keeps the scale 1.0.
                if ((this._month1 != value))
                {
                    this.RaiseDataMemberChanging("Month1");
                    this.ValidateProperty("Month1", value);
                    this._month1 = value;
                    this.RaiseDataMemberChanged("Month1");
                }
            }
        }
        /// <summary>
        /// Declared after Month1 in text order, not month order. The position of a property in the
        /// class has no effect on its name or its notices.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month10
        {
            get
            {
                return this._month10;
            }
            set
            {
                // Null against 0 is unequal, so clearing a month that holds 0 raises both notices.
                if ((this._month10 != value))
                {
                    this.RaiseDataMemberChanging("Month10");
                    this.ValidateProperty("Month10", value);
                    this._month10 = value;
                    this.RaiseDataMemberChanged("Month10");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month11
        {
            get
            {
                return this._month11;
            }
            set
            {
                // Same comparison as the other months. For example, 5 to 5.00 is skipped, while 5
                // to 5.01 is stored.
                if ((this._month11 != value))
                {
                    this.RaiseDataMemberChanging("Month11");
                    this.ValidateProperty("Month11", value);
                    this._month11 = value;
                    this.RaiseDataMemberChanged("Month11");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month12
        {
            get
            {
                return this._month12;
            }
            set
            {
                // Month12 is the last of the twelve, and nothing caps the count or shifts values
                // between months.
                if ((this._month12 != value))
                {
                    this.RaiseDataMemberChanging("Month12");
                    this.ValidateProperty("Month12", value);
                    this._month12 = value;
                    this.RaiseDataMemberChanged("Month12");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month2
        {
            get
            {
                return this._month2;
            }
            set
            {
                // Month2 follows the shared sequence, so validation sees the new value while the
                // field still holds the old one.
                if ((this._month2 != value))
                {
                    this.RaiseDataMemberChanging("Month2");
                    this.ValidateProperty("Month2", value);
                    this._month2 = value;
                    this.RaiseDataMemberChanged("Month2");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month3
        {
            get
            {
                return this._month3;
            }
            set
            {
                // The comparison is lifted over decimal?, so null and a value never compare equal.
                if ((this._month3 != value))
                {
                    this.RaiseDataMemberChanging("Month3");
                    this.ValidateProperty("Month3", value);
                    this._month3 = value;
                    this.RaiseDataMemberChanged("Month3");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month4
        {
            get
            {
                return this._month4;
            }
            set
            {
                // The same skip, changing notice, validation, store and changed notice order
                // applies.
                if ((this._month4 != value))
                {
                    this.RaiseDataMemberChanging("Month4");
                    this.ValidateProperty("Month4", value);
                    this._month4 = value;
                    this.RaiseDataMemberChanged("Month4");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month5
        {
            get
            {
                return this._month5;
            }
            set
            {
                // A negative amount passes here too, since no range attribute is applied to the
                // months.
                if ((this._month5 != value))
                {
                    this.RaiseDataMemberChanging("Month5");
                    this.ValidateProperty("Month5", value);
                    this._month5 = value;
                    this.RaiseDataMemberChanged("Month5");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month6
        {
            get
            {
                return this._month6;
            }
            set
            {
                // Month6 is independent of Month5 and Month7. Setting one raises notices only for
                // that property's name.
                if ((this._month6 != value))
                {
                    this.RaiseDataMemberChanging("Month6");
                    this.ValidateProperty("Month6", value);
                    this._month6 = value;
                    this.RaiseDataMemberChanged("Month6");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month7
        {
            get
            {
                return this._month7;
            }
            set
            {
                // The same sequence as the other months, keyed by the string "Month7".
                if ((this._month7 != value))
                {
                    this.RaiseDataMemberChanging("Month7");
                    this.ValidateProperty("Month7", value);
                    this._month7 = value;
                    this.RaiseDataMemberChanged("Month7");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month8
        {
            get
            {
                return this._month8;
            }
            set
            {
                // Skips when the incoming decimal equals the stored one at any scale.
                if ((this._month8 != value))
                {
                    this.RaiseDataMemberChanging("Month8");
                    this.ValidateProperty("Month8", value);
                    this._month8 = value;
                    this.RaiseDataMemberChanged("Month8");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month9
        {
            get
            {
                return this._month9;
            }
            set
            {
                // Month9 completes the twelve month properties, and none of them is required.
                if ((this._month9 != value))
                {
                    this.RaiseDataMemberChanging("Month9");
                    this.ValidateProperty("Month9", value);
                    this._month9 = value;
                    this.RaiseDataMemberChanged("Month9");
                }
            }
        }
        /// <summary>
        /// PlanAmount, PriceAmount, RestAmount, RestAmountPerDay and TalratorAmount are stored
        /// independently. Nothing in this class derives one from another, so setting one leaves the
        /// rest untouched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PlanAmount
        {
            get
            {
                return this._planAmount;
            }
            set
            {
                // Skips on equal values. For example, setting 1000 over 1000.00 raises nothing.
                if ((this._planAmount != value))
                {
                    this.RaiseDataMemberChanging("PlanAmount");
                    this.ValidateProperty("PlanAmount", value);
                    this._planAmount = value;
                    this.RaiseDataMemberChanged("PlanAmount");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceAmount
        {
            get
            {
                return this._priceAmount;
            }
            set
            {
                // The same independent store as PlanAmount. PriceAmount minus PlanAmount is not
                // computed anywhere in this class.
                if ((this._priceAmount != value))
                {
                    this.RaiseDataMemberChanging("PriceAmount");
                    this.ValidateProperty("PriceAmount", value);
                    this._priceAmount = value;
                    this.RaiseDataMemberChanged("PriceAmount");
                }
            }
        }
        /// <summary>
        /// Capped at 200 characters rather than 255, and not required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ProjectManagerName
        {
            get
            {
                return this._projectManagerName;
            }
            set
            {
                // A rename that changes only case still raises both notices, since string
                // comparison is ordinal.
                if ((this._projectManagerName != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                }
            }
        }
        /// <summary>
        /// RestAmount is stored as given. It is not derived from PlanAmount, PriceAmount or the
        /// months.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RestAmount
        {
            get
            {
                return this._restAmount;
            }
            set
            {
                // The same nullable decimal comparison: null to 0 is a change.
                if ((this._restAmount != value))
                {
                    this.RaiseDataMemberChanging("RestAmount");
                    this.ValidateProperty("RestAmount", value);
                    this._restAmount = value;
                    this.RaiseDataMemberChanged("RestAmount");
                }
            }
        }
        /// <summary>
        /// Not recomputed from RestAmount or the job dates. A caller that changes either must set
        /// this too if the two are to agree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RestAmountPerDay
        {
            get
            {
                return this._restAmountPerDay;
            }
            set
            {
                // Validation sees the incoming per-day amount before it replaces the stored one.
                if ((this._restAmountPerDay != value))
                {
                    this.RaiseDataMemberChanging("RestAmountPerDay");
                    this.ValidateProperty("RestAmountPerDay", value);
                    this._restAmountPerDay = value;
                    this.RaiseDataMemberChanged("RestAmountPerDay");
                }
            }
        }
        /// <summary>
        /// The last stored amount, following the same sequence as PlanAmount.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> TalratorAmount
        {
            get
            {
                return this._talratorAmount;
            }
            set
            {
                // Equal values at any scale are skipped, so no notices fire for 0 over 0.00.
                if ((this._talratorAmount != value))
                {
                    this.RaiseDataMemberChanging("TalratorAmount");
                    this.ValidateProperty("TalratorAmount", value);
                    this._talratorAmount = value;
                    this.RaiseDataMemberChanged("TalratorAmount");
                }
            }
        }
        /// <summary>
        /// Returns _id boxed as an object, for the base class to tell entities apart. Two instances
        /// with Id 42 report the same identity, and every new instance reports 0 until Id is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
