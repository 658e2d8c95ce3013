/*
 * Holds one record of job hours, cost and sale figures on the client as a RIA Services entity.
 * Each stored value sits in a private field and is exposed through a property. Each setter other
 * than RecId's ignores an assignment equal to the current value; otherwise it announces the
 * pending change, validates the incoming value against the property's attributes, stores it and
 * announces the completed change. Every property is marked for serialization, round-tripping of
 * its original value and concurrency checking, and some text properties add Required or
 * StringLength rules. GetIdentity exposes RecId as the key the client uses to tell entities apart.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// The 'JobExpendiureHour' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHo" +
        "ur")]
    public sealed class JobExpendiureHour : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Fields
        
        /// <summary>
        /// Backing store for Acttxt. Like every field here, it holds the CLR default (null for
        /// strings and nullable types, 0 for int, DateTime.MinValue for DateTime) until it is
        /// assigned. Because the DataMember attributes sit on the properties rather than the
        /// fields, deserialization writes through the setters below and not straight into these
        /// fields.
        /// </summary>
        private string _acttxt;
        
        /// <summary>
        /// Plain int, so an entity whose AID was never assigned reads 0, the same as an explicit 0.
        /// </summary>
        private int _aid;
        
        /// <summary>
        /// Nullable, unlike _postDate and _regDate, so "no approval date" stays distinct from any
        /// real date.
        /// </summary>
        private global::System.Nullable<System.DateTime> _apprEmpDate;
        
        private string _apprEmpIni;
        
        private global::System.Nullable<System.DateTime> _apprManDate;
        
        private string _apprManIni;
        
        /// <summary>
        /// A plain int with no range attribute on its property, so any int value passes and an
        /// unset entity reads 0.
        /// </summary>
        private int _apprStat;
        
        private string _atxt;
        
        /// <summary>
        /// Nullable date paired with _correctionNote; either one can be null without the other.
        /// </summary>
        private global::System.Nullable<System.DateTime> _correctionDate;
        
        private string _correctionNote;
        
        /// <summary>
        /// The money and hour fields are decimal? so that null stays distinct from 0. The setters'
        /// lifted comparison treats null and 0m as different values, so changing one to the other
        /// counts as a change.
        /// </summary>
        private global::System.Nullable<decimal> _cost;
        
        private global::System.Nullable<decimal> _costSum;
        
        private global::System.Nullable<decimal> _costTot;
        
        private string _empName;
        
        private global::System.Nullable<decimal> _hours;
        
        private global::System.Nullable<decimal> _hrsDiff;
        
        private string _initial;
        
        private int _journNo;
        
        private string _monthTxt;
        
        private string _phsDescr;
        
        private string _planTitle;
        
        /// <summary>
        /// Non-nullable, so until it is assigned it reads DateTime.MinValue rather than null, and
        /// its setter cannot be given null.
        /// </summary>
        private System.DateTime _postDate;
        
        /// <summary>
        /// Three-state flag: null, true and false are all distinct, so a change from null to false
        /// is reported as a change.
        /// </summary>
        private global::System.Nullable<bool> _recCustVis;
        
        /// <summary>
        /// Key field. GetIdentity reads it directly, so the identity always matches whatever value
        /// was last stored here, through the setter or otherwise.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Non-nullable like _postDate, so it reads DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _regDate;
        
        private string _regDescr;
        
        private string _regDescrInternal;
        
        private global::System.Nullable<decimal> _regHrs;
        
        private global::System.Nullable<decimal> _regHrsEmp;
        
        private global::System.Nullable<decimal> _regHrsShare;
        
        private global::System.Nullable<decimal> _regHrsSum;
        
        private global::System.Nullable<decimal> _regHrsTotal;
        
        private global::System.Nullable<decimal> _sale;
        
        private global::System.Nullable<decimal> _saleSum;
        
        private global::System.Nullable<decimal> _saleSumEmp;
        
        private global::System.Nullable<decimal> _saleSumShare;
        
        private global::System.Nullable<decimal> _saleSumTotal;
        
        private global::System.Nullable<decimal> _saleTot;
        
        /// <summary>
        /// Plain int with no attribute limiting its values, so 0 is both the default and a legal
        /// value.
        /// </summary>
        private int _showType;
        
        private string _taskDescription;
        
        /// <summary>
        /// Nullable decimal like the other hour fields; null and 0m are different values to the
        /// setter.
        /// </summary>
        private global::System.Nullable<decimal> _taskHrs;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpendiureHour"/> class.
        /// </summary>
        public JobExpendiureHour()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// DataMember includes Acttxt in serialization. RoundtripOriginal sends its original value
        /// back along with updates, and ConcurrencyCheck makes that original value part of the
        /// concurrency check. StringLength(2000) with no Required means null passes, 2000
        /// characters pass and 2001 characters fail validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string Acttxt
        {
            // A plain read with no notification or validation. Reading never marks the entity as
            // changed.
            get
            {
                return this._acttxt;
            }
            set
            {
                // String != compares by value, so assigning an equal string from another instance
                // returns here without raising events or marking the entity changed.
                if ((this._acttxt != value))
                {
                    // Runs before the field is touched, while the old value is still in place, so
                    // the base Entity is told about the change while it can still see the original
                    // state.
                    this.RaiseDataMemberChanging("Acttxt");
                    // Validates the incoming value, not the stored one, against this property's
                    // attributes. It runs before the assignment, so the check happens before the
                    // new value reaches the field.
                    this.ValidateProperty("Acttxt", value);
                    // The field is written only after the changing notice and the validation have
                    // both run.
                    this._acttxt = value;
                    // Raised after the assignment, so handlers that read Acttxt see the new value.
                    this.RaiseDataMemberChanged("Acttxt");
                }
            }
        }
        
        /// <summary>
        /// Same serialization and concurrency attributes as Acttxt. AID has no validation attribute
        /// of its own, so ValidateProperty has no value rule to enforce here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Integer comparison: assigning the current value, including 0 to a fresh entity,
                // raises nothing.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Nullable date tracked for concurrency like every other member. It has no validation
        /// attribute, so null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> ApprEmpDate
        {
            get
            {
                return this._apprEmpDate;
            }
            set
            {
                // Lifted comparison on DateTime?: null to null is no change, and null to any date
                // is a change. DateTime equality compares ticks only, so a value that differs from
                // the stored one only in Kind counts as equal and is ignored.
                if ((this._apprEmpDate != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpDate");
                    this.ValidateProperty("ApprEmpDate", value);
                    this._apprEmpDate = value;
                    this.RaiseDataMemberChanged("ApprEmpDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) without Required: null passes, "ABCDE" passes and "ABCDEF" fails in
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string ApprEmpIni
        {
            get
            {
                return this._apprEmpIni;
            }
            set
            {
                if ((this._apprEmpIni != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpIni");
                    // The length check runs on the incoming string before _apprEmpIni changes.
                    this.ValidateProperty("ApprEmpIni", value);
                    this._apprEmpIni = value;
                    this.RaiseDataMemberChanged("ApprEmpIni");
                }
            }
        }
        
        /// <summary>
        /// Counterpart of ApprEmpDate with the same nullable comparison rules in its setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> ApprManDate
        {
            get
            {
                return this._apprManDate;
            }
            set
            {
                if ((this._apprManDate != value))
                {
                    this.RaiseDataMemberChanging("ApprManDate");
                    this.ValidateProperty("ApprManDate", value);
                    this._apprManDate = value;
                    this.RaiseDataMemberChanged("ApprManDate");
                }
            }
        }
        
        /// <summary>
        /// Same five-character limit and optional value as ApprEmpIni.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string ApprManIni
        {
            get
            {
                return this._apprManIni;
            }
            set
            {
                if ((this._apprManIni != value))
                {
                    this.RaiseDataMemberChanging("ApprManIni");
                    this.ValidateProperty("ApprManIni", value);
                    this._apprManIni = value;
                    this.RaiseDataMemberChanged("ApprManIni");
                }
            }
        }
        
        /// <summary>
        /// Int status with no range attribute, so ValidateProperty has no value range to check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ApprStat
        {
            get
            {
                return this._apprStat;
            }
            set
            {
                // Only a different int value gets past this guard; assigning the stored value has
                // no effect.
                if ((this._apprStat != value))
                {
                    this.RaiseDataMemberChanging("ApprStat");
                    this.ValidateProperty("ApprStat", value);
                    this._apprStat = value;
                    this.RaiseDataMemberChanged("ApprStat");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(50): null, the empty string and whitespace-only strings fail
        /// Required, and a 51-character string fails the length rule. A fresh entity holds null
        /// here, so it does not satisfy Required until Atxt is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Atxt
        {
            get
            {
                return this._atxt;
            }
            set
            {
                if ((this._atxt != value))
                {
                    this.RaiseDataMemberChanging("Atxt");
                    // Validates the incoming text against both Required and StringLength before it
                    // is stored.
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with the same setter rules as ApprEmpDate; null and a real date are
        /// different values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> CorrectionDate
        {
            get
            {
                return this._correctionDate;
            }
            set
            {
                if ((this._correctionDate != value))
                {
                    this.RaiseDataMemberChanging("CorrectionDate");
                    this.ValidateProperty("CorrectionDate", value);
                    this._correctionDate = value;
                    this.RaiseDataMemberChanged("CorrectionDate");
                }
            }
        }
        
        /// <summary>
        /// Same 2000-character limit as Acttxt, and null is allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string CorrectionNote
        {
            get
            {
                return this._correctionNote;
            }
            set
            {
                if ((this._correctionNote != value))
                {
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, so null and 0m are distinct stored values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Decimal equality is numeric, so assigning 1.00m when 1.0m is stored counts as
                // equal: no events fire and the stored value keeps its original scale.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Same nullable decimal handling as Cost. It has no validation attribute, so negative
        /// values and null are accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> CostSum
        {
            get
            {
                return this._costSum;
            }
            set
            {
                if ((this._costSum != value))
                {
                    this.RaiseDataMemberChanging("CostSum");
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern and attributes as Cost and CostSum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> CostTot
        {
            get
            {
                return this._costTot;
            }
            set
            {
                if ((this._costTot != value))
                {
                    this.RaiseDataMemberChanging("CostTot");
                    this.ValidateProperty("CostTot", value);
                    this._costTot = value;
                    this.RaiseDataMemberChanged("CostTot");
                }
            }
        }
        
        /// <summary>
        /// Required with a 50-character limit: null and empty names fail, and a 51-character name
        /// fails the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // Checks Required and StringLength(50) on the new name before it replaces the
                    // old one.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal hours value without any range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Hours
        {
            get
            {
                return this._hours;
            }
            set
            {
                // Lifted decimal comparison: null to 0m is a change, and 2.50m to 2.5m is not.
                if ((this._hours != value))
                {
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, so null and 0m remain distinct; no attribute constrains its sign or
        /// range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> HrsDiff
        {
            get
            {
                return this._hrsDiff;
            }
            set
            {
                if ((this._hrsDiff != value))
                {
                    this.RaiseDataMemberChanging("HrsDiff");
                    this.ValidateProperty("HrsDiff", value);
                    this._hrsDiff = value;
                    this.RaiseDataMemberChanged("HrsDiff");
                }
            }
        }
        
        /// <summary>
        /// StringLength(6), one more character than the approval initials allow: "ABCDEF" passes
        /// and "ABCDEFG" fails. Null is allowed because there is no Required attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        public string Initial
        {
            get
            {
                return this._initial;
            }
            set
            {
                if ((this._initial != value))
                {
                    this.RaiseDataMemberChanging("Initial");
                    this.ValidateProperty("Initial", value);
                    this._initial = value;
                    this.RaiseDataMemberChanged("Initial");
                }
            }
        }
        
        /// <summary>
        /// Int member with no validation attribute; it defaults to 0 on a fresh entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // Integer comparison, so reassigning the same number raises nothing.
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// StringLength(100) without Required: null passes and 101 characters fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string MonthTxt
        {
            get
            {
                return this._monthTxt;
            }
            set
            {
                if ((this._monthTxt != value))
                {
                    this.RaiseDataMemberChanging("MonthTxt");
                    this.ValidateProperty("MonthTxt", value);
                    this._monthTxt = value;
                    this.RaiseDataMemberChanged("MonthTxt");
                }
            }
        }
        
        /// <summary>
        /// Carries only the serialization and concurrency attributes, so no length or presence rule
        /// applies and any string, including null, passes ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PhsDescr
        {
            get
            {
                return this._phsDescr;
            }
            set
            {
                if ((this._phsDescr != value))
                {
                    this.RaiseDataMemberChanging("PhsDescr");
                    this.ValidateProperty("PhsDescr", value);
                    this._phsDescr = value;
                    this.RaiseDataMemberChanged("PhsDescr");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1203) without Required: null passes, 1203 characters pass and 1204 fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1203)]
        public string PlanTitle
        {
            get
            {
                return this._planTitle;
            }
            set
            {
                if ((this._planTitle != value))
                {
                    this.RaiseDataMemberChanging("PlanTitle");
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaiseDataMemberChanged("PlanTitle");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, so callers must supply a value. Its unassigned state reads
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime != compares ticks only, so a value that differs only in Kind does not
                // count as a change.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool, so the property can be unset as well as true or false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<bool> RecCustVis
        {
            get
            {
                return this._recCustVis;
            }
            set
            {
                // Lifted bool comparison: null to false and false to null are both changes, while
                // null to null is not.
                if ((this._recCustVis != value))
                {
                    this.RaiseDataMemberChanging("RecCustVis");
                    this.ValidateProperty("RecCustVis", value);
                    this._recCustVis = value;
                    this.RaiseDataMemberChanged("RecCustVis");
                }
            }
        }
        
        /// <summary>
        /// Key marks RecId as the entity key, which GetIdentity returns. Editable(false,
        /// AllowInitialValue=true) allows the value to be set while it still holds its initial
        /// value but rules out later edits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Like the other setters, it ignores reassigning the current key.
                if ((this._recId != value))
                {
                    // This setter calls no RaiseDataMemberChanging. ValidateProperty is the step
                    // that applies the Key and Editable rules before the field changes.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // RaisePropertyChanged rather than RaiseDataMemberChanged: listeners still see
                    // the new key, but this setter does not use the data-member change
                    // notification the other setters use.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime with the same default and comparison behavior as PostDate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) without Required: null passes and 1001 characters fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        /// <summary>
        /// Required but with no StringLength attribute, so any non-empty, non-whitespace text
        /// passes regardless of length, while null and "" fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string RegDescrInternal
        {
            get
            {
                return this._regDescrInternal;
            }
            set
            {
                if ((this._regDescrInternal != value))
                {
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal hours, compared numerically in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Same nullable decimal setter pattern; null and 0m are distinct.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> RegHrsEmp
        {
            get
            {
                return this._regHrsEmp;
            }
            set
            {
                if ((this._regHrsEmp != value))
                {
                    this.RaiseDataMemberChanging("RegHrsEmp");
                    this.ValidateProperty("RegHrsEmp", value);
                    this._regHrsEmp = value;
                    this.RaiseDataMemberChanged("RegHrsEmp");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no constraint on range or sign.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> RegHrsShare
        {
            get
            {
                return this._regHrsShare;
            }
            set
            {
                if ((this._regHrsShare != value))
                {
                    this.RaiseDataMemberChanging("RegHrsShare");
                    this.ValidateProperty("RegHrsShare", value);
                    this._regHrsShare = value;
                    this.RaiseDataMemberChanged("RegHrsShare");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern as the other RegHrs members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> RegHrsSum
        {
            get
            {
                return this._regHrsSum;
            }
            set
            {
                if ((this._regHrsSum != value))
                {
                    this.RaiseDataMemberChanging("RegHrsSum");
                    this.ValidateProperty("RegHrsSum", value);
                    this._regHrsSum = value;
                    this.RaiseDataMemberChanged("RegHrsSum");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; assigning a numerically equal value with a different scale raises no
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> RegHrsTotal
        {
            get
            {
                return this._regHrsTotal;
            }
            set
            {
                if ((this._regHrsTotal != value))
                {
                    this.RaiseDataMemberChanging("RegHrsTotal");
                    this.ValidateProperty("RegHrsTotal", value);
                    this._regHrsTotal = value;
                    this.RaiseDataMemberChanged("RegHrsTotal");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal money value; no attribute constrains its range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                // Lifted decimal comparison: null to 0m is a change, and 10.0m to 10m is not.
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// Same nullable decimal handling as Sale.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> SaleSum
        {
            get
            {
                return this._saleSum;
            }
            set
            {
                if ((this._saleSum != value))
                {
                    this.RaiseDataMemberChanging("SaleSum");
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaiseDataMemberChanged("SaleSum");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern as SaleSum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> SaleSumEmp
        {
            get
            {
                return this._saleSumEmp;
            }
            set
            {
                if ((this._saleSumEmp != value))
                {
                    this.RaiseDataMemberChanging("SaleSumEmp");
                    this.ValidateProperty("SaleSumEmp", value);
                    this._saleSumEmp = value;
                    this.RaiseDataMemberChanged("SaleSumEmp");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no validation attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> SaleSumShare
        {
            get
            {
                return this._saleSumShare;
            }
            set
            {
                if ((this._saleSumShare != value))
                {
                    this.RaiseDataMemberChanging("SaleSumShare");
                    this.ValidateProperty("SaleSumShare", value);
                    this._saleSumShare = value;
                    this.RaiseDataMemberChanged("SaleSumShare");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern as the other SaleSum members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> SaleSumTotal
        {
            get
            {
                return this._saleSumTotal;
            }
            set
            {
                if ((this._saleSumTotal != value))
                {
                    this.RaiseDataMemberChanging("SaleSumTotal");
                    this.ValidateProperty("SaleSumTotal", value);
                    this._saleSumTotal = value;
                    this.RaiseDataMemberChanged("SaleSumTotal");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; null and 0m are distinct stored values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> SaleTot
        {
            get
            {
                return this._saleTot;
            }
            set
            {
                if ((this._saleTot != value))
                {
                    this.RaiseDataMemberChanging("SaleTot");
                    this.ValidateProperty("SaleTot", value);
                    this._saleTot = value;
                    this.RaiseDataMemberChanged("SaleTot");
                }
            }
        }
        
        /// <summary>
        /// Int member with no validation attribute; it defaults to 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ShowType
        {
            get
            {
                return this._showType;
            }
            set
            {
                // Integer comparison; an equal assignment is a no-op.
                if ((this._showType != value))
                {
                    this.RaiseDataMemberChanging("ShowType");
                    this.ValidateProperty("ShowType", value);
                    this._showType = value;
                    this.RaiseDataMemberChanged("ShowType");
                }
            }
        }
        
        /// <summary>
        /// Required with no length limit: null, "" and whitespace-only text fail, and any other
        /// text passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string TaskDescription
        {
            get
            {
                return this._taskDescription;
            }
            set
            {
                if ((this._taskDescription != value))
                {
                    this.RaiseDataMemberChanging("TaskDescription");
                    // Required is checked on the incoming value before _taskDescription is
                    // replaced.
                    this.ValidateProperty("TaskDescription", value);
                    this._taskDescription = value;
                    this.RaiseDataMemberChanged("TaskDescription");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal hours with the same lifted, numeric comparison as the other hour
        /// properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> TaskHrs
        {
            get
            {
                return this._taskHrs;
            }
            set
            {
                // Null to a number, or a number to null, counts as a change; 3.0m to 3m does not.
                if ((this._taskHrs != value))
                {
                    this.RaiseDataMemberChanging("TaskHrs");
                    this.ValidateProperty("TaskHrs", value);
                    this._taskHrs = value;
                    this.RaiseDataMemberChanged("TaskHrs");
                }
            }
        }
        #endregion

        #region Identity

        /// <summary>
        /// Returns the value of the Entity's Identity Key.
        /// </summary>
        /// <returns>The object representing the entity's identity key's value.</returns>
        public override object GetIdentity() {
            // Returns _recId boxed as an object, read straight from the field. A newly constructed
            // entity therefore reports 0 until RecId is assigned, and any two instances with the
            // same RecId report equal identity values.
            return this._recId;
        }

        #endregion
    }
}
