/*
 * Defines the client-side entity for one row of pipeline forecast detail data, which WCF RIA
 * Services moves between client and server through data contract serialization. Each data member
 * is a private backing field behind a public property. The setter ignores equal values; otherwise
 * it raises the changing notice, validates against the data annotations, stores the value and
 * raises the changed notice, in that order. Every member carries RoundtripOriginal and
 * ConcurrencyCheck, so loaded values go back on submit for comparison. RecordId is the key, and
 * GetIdentity returns it so the entity set can tell instances apart.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the PipelineForecastPipelineDetailsTmp entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManag" +
        "ement.PipelineReporting")]
    public sealed class PipelineForecastPipelineDetailsTmp : Entity {
        
        /// <summary>
        /// The serializer and the property setters both work on these backing fields. The nullable
        /// fields can carry null from the service, while _pipelineId and _recordId always hold an
        /// int and read 0 on a new instance.
        /// </summary>
        private System.Nullable<decimal> _amount;
        
        /// <summary>
        /// _compId is nullable, so null and 0 are distinct values that compare unequal in its
        /// setter.
        /// </summary>
        private System.Nullable<int> _compId;
        
        /// <summary>
        /// The 50-character limit for this value sits on the CompInital property's annotation, not
        /// on the field.
        /// </summary>
        private string _compInital;
        
        /// <summary>
        /// _jobEndDate and _jobStartDate are separate nullable dates with no rule in this class
        /// linking one to the other.
        /// </summary>
        private System.Nullable<System.DateTime> _jobEndDate;
        
        private System.Nullable<System.DateTime> _jobStartDate;
        
        /// <summary>
        /// Twelve month values are held as separate nullable decimal fields rather than a
        /// collection, each with its own property and notices.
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
        
        /// <summary>
        /// _monthAllocation is a nullable int, unlike the decimal month fields around it.
        /// </summary>
        private System.Nullable<int> _monthAllocation;
        
        private System.Nullable<System.DateTime> _monthEnd;
        
        private System.Nullable<System.DateTime> _monthStart;
        
        /// <summary>
        /// _pipelineId is not nullable, so it cannot be cleared to null and reads 0 until a value
        /// is assigned.
        /// </summary>
        private int _pipelineId;
        
        private string _pipelineProject;
        
        private string _pipelineResourceName;
        
        private System.Nullable<int> _projectmanagerId;
        
        private string _projectManagerName;
        
        /// <summary>
        /// _recordId backs the key property and is the value GetIdentity returns.
        /// </summary>
        private int _recordId;
        
        private System.Nullable<int> _resourceId;
        
        private System.Nullable<decimal> _restAmountPerMonth;
        
        private string _stageDescription;
        
        private System.Nullable<int> _stageId;
        
        /// <summary>
        /// The empty constructor leaves every field at its default: null for the nullable and
        /// string fields, and 0 for _pipelineId and _recordId.
        /// </summary>
        public PipelineForecastPipelineDetailsTmp() {
        }
        
        /// <summary>
        /// DataMember puts Amount in the serialized contract. RoundtripOriginal keeps its loaded
        /// value to send back with a submit, and ConcurrencyCheck makes that value part of the
        /// optimistic concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            // Every property except RecordId follows this setter pattern: skip equal values,
            // announce the change, validate, store, then announce completion.
            set {
                // The lifted nullable comparison treats null against null as equal. Decimal
                // equality ignores scale, so assigning 2.50m over a stored 2.5m raises nothing and
                // keeps 2.5m.
                if ((this._amount != value)) {
                    // The changing notice is raised before the write, so the entity's change
                    // tracking can see the value that is about to be replaced.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation runs before the field changes, checking the new value against
                    // this property's data annotations.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // The changed notice comes after the store, so listeners that read the
                    // property see the new value.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                // Null against 5 compares unequal, so moving CompId between null and a number goes
                // through the full changing, validating and changed sequence.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) makes validation reject a CompInital of 51 or more characters. A null
        /// value passes this check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompInital {
            get {
                return this._compInital;
            }
            set {
                // String inequality compares contents, so assigning a different string instance
                // with the same text raises nothing.
                if ((this._compInital != value)) {
                    this.RaiseDataMemberChanging("CompInital");
                    this.ValidateProperty("CompInital", value);
                    this._compInital = value;
                    this.RaiseDataMemberChanged("CompInital");
                }
            }
        }
        
        /// <summary>
        /// JobEndDate is a nullable DateTime and follows the same notice order as the other
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime equality compares only ticks. A value that differs from the current one
                // only in Kind counts as equal, so it is not stored and no notice is raised.
                if ((this._jobEndDate != value)) {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// No annotation ties JobStartDate to JobEndDate, so nothing in this class keeps the start
        /// before the end.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> JobStartDate {
            get {
                return this._jobStartDate;
            }
            set {
                if ((this._jobStartDate != value)) {
                    this.RaiseDataMemberChanging("JobStartDate");
                    this.ValidateProperty("JobStartDate", value);
                    this._jobStartDate = value;
                    this.RaiseDataMemberChanged("JobStartDate");
                }
            }
        }
        
        /// <summary>
        /// Code that totals the month values has to read each of these twelve properties on its own
        /// and decide how a null month counts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month1 {
            get {
                return this._month1;
            }
            set {
                // Setting a month from null to 0 counts as a change, so null and zero stay
                // distinct for every month value.
                if ((this._month1 != value)) {
                    this.RaiseDataMemberChanging("Month1");
                    this.ValidateProperty("Month1", value);
                    this._month1 = value;
                    this.RaiseDataMemberChanged("Month1");
                }
            }
        }
        
        /// <summary>
        /// Without an explicit Order, DataContractSerializer writes members in name order, so
        /// Month10, Month11 and Month12 come before Month2 in the serialized form.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month10 {
            get {
                return this._month10;
            }
            set {
                if ((this._month10 != value)) {
                    this.RaiseDataMemberChanging("Month10");
                    this.ValidateProperty("Month10", value);
                    this._month10 = value;
                    this.RaiseDataMemberChanged("Month10");
                }
            }
        }
        
        /// <summary>
        /// Month11 uses the same nullable decimal comparison, so 1.0m over 1m is no change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month11 {
            get {
                return this._month11;
            }
            set {
                if ((this._month11 != value)) {
                    this.RaiseDataMemberChanging("Month11");
                    this.ValidateProperty("Month11", value);
                    this._month11 = value;
                    this.RaiseDataMemberChanged("Month11");
                }
            }
        }
        
        /// <summary>
        /// Month12 is the last of the twelve numbered months. Its notices use the literal name
        /// "Month12".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month12 {
            get {
                return this._month12;
            }
            set {
                if ((this._month12 != value)) {
                    this.RaiseDataMemberChanging("Month12");
                    this.ValidateProperty("Month12", value);
                    this._month12 = value;
                    this.RaiseDataMemberChanged("Month12");
                }
            }
        }
        
        /// <summary>
        /// Month2 uses the same pattern. The string passed to each notice must match the property
        /// name exactly for listeners keyed on that name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month2 {
            get {
                return this._month2;
            }
            set {
                if ((this._month2 != value)) {
                    this.RaiseDataMemberChanging("Month2");
                    this.ValidateProperty("Month2", value);
                    this._month2 = value;
                    this.RaiseDataMemberChanged("Month2");
                }
            }
        }
        
        /// <summary>
        /// Month3 is a nullable decimal with the same roundtrip and concurrency annotations as the
        /// other months.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month3 {
            get {
                return this._month3;
            }
            set {
                if ((this._month3 != value)) {
                    this.RaiseDataMemberChanging("Month3");
                    this.ValidateProperty("Month3", value);
                    this._month3 = value;
                    this.RaiseDataMemberChanged("Month3");
                }
            }
        }
        
        /// <summary>
        /// Month4 follows the shared setter order: changing notice, validation, store, changed
        /// notice.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month4 {
            get {
                return this._month4;
            }
            set {
                if ((this._month4 != value)) {
                    this.RaiseDataMemberChanging("Month4");
                    this.ValidateProperty("Month4", value);
                    this._month4 = value;
                    this.RaiseDataMemberChanged("Month4");
                }
            }
        }
        
        /// <summary>
        /// Month5 has no range annotation, so negative or very large decimals pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month5 {
            get {
                return this._month5;
            }
            set {
                if ((this._month5 != value)) {
                    this.RaiseDataMemberChanging("Month5");
                    this.ValidateProperty("Month5", value);
                    this._month5 = value;
                    this.RaiseDataMemberChanged("Month5");
                }
            }
        }
        
        /// <summary>
        /// Month6 is another nullable decimal member. Clearing it to null is a change that raises
        /// both notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month6 {
            get {
                return this._month6;
            }
            set {
                if ((this._month6 != value)) {
                    this.RaiseDataMemberChanging("Month6");
                    this.ValidateProperty("Month6", value);
                    this._month6 = value;
                    this.RaiseDataMemberChanged("Month6");
                }
            }
        }
        
        /// <summary>
        /// Month7 follows the shared pattern unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month7 {
            get {
                return this._month7;
            }
            set {
                if ((this._month7 != value)) {
                    this.RaiseDataMemberChanging("Month7");
                    this.ValidateProperty("Month7", value);
                    this._month7 = value;
                    this.RaiseDataMemberChanged("Month7");
                }
            }
        }
        
        /// <summary>
        /// Month8 follows the shared pattern unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month8 {
            get {
                return this._month8;
            }
            set {
                if ((this._month8 != value)) {
                    this.RaiseDataMemberChanging("Month8");
                    this.ValidateProperty("Month8", value);
                    this._month8 = value;
                    this.RaiseDataMemberChanged("Month8");
                }
            }
        }
        
        /// <summary>
        /// Month9 follows the shared pattern. Because of name ordering it is serialized after
        /// Month8 and after Month10 to Month12.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Month9 {
            get {
                return this._month9;
            }
            set {
                if ((this._month9 != value)) {
                    this.RaiseDataMemberChanging("Month9");
                    this.ValidateProperty("Month9", value);
                    this._month9 = value;
                    this.RaiseDataMemberChanged("Month9");
                }
            }
        }
        
        /// <summary>
        /// MonthAllocation is a nullable int, so it holds whole numbers only, unlike the decimal
        /// month values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> MonthAllocation {
            get {
                return this._monthAllocation;
            }
            set {
                if ((this._monthAllocation != value)) {
                    this.RaiseDataMemberChanging("MonthAllocation");
                    this.ValidateProperty("MonthAllocation", value);
                    this._monthAllocation = value;
                    this.RaiseDataMemberChanged("MonthAllocation");
                }
            }
        }
        
        /// <summary>
        /// MonthEnd, like MonthStart and the job dates, compares only ticks when deciding whether a
        /// new value is a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> MonthEnd {
            get {
                return this._monthEnd;
            }
            set {
                if ((this._monthEnd != value)) {
                    this.RaiseDataMemberChanging("MonthEnd");
                    this.ValidateProperty("MonthEnd", value);
                    this._monthEnd = value;
                    this.RaiseDataMemberChanged("MonthEnd");
                }
            }
        }
        
        /// <summary>
        /// No annotation relates MonthStart to MonthEnd, so their order is not checked here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> MonthStart {
            get {
                return this._monthStart;
            }
            set {
                if ((this._monthStart != value)) {
                    this.RaiseDataMemberChanging("MonthStart");
                    this.ValidateProperty("MonthStart", value);
                    this._monthStart = value;
                    this.RaiseDataMemberChanged("MonthStart");
                }
            }
        }
        
        /// <summary>
        /// PipelineId is a non-nullable int carrying the same roundtrip and concurrency
        /// annotations. A new instance holds 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                // Plain int comparison: assigning 0 to a fresh instance changes nothing and raises
                // no notice.
                if ((this._pipelineId != value)) {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) sets the limit that validation checks: 250 characters pass and 251
        /// fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PipelineProject {
            get {
                return this._pipelineProject;
            }
            set {
                if ((this._pipelineProject != value)) {
                    this.RaiseDataMemberChanging("PipelineProject");
                    this.ValidateProperty("PipelineProject", value);
                    this._pipelineProject = value;
                    this.RaiseDataMemberChanged("PipelineProject");
                }
            }
        }
        
        /// <summary>
        /// PipelineResourceName has the same 250-character limit. Null passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PipelineResourceName {
            get {
                return this._pipelineResourceName;
            }
            set {
                if ((this._pipelineResourceName != value)) {
                    this.RaiseDataMemberChanging("PipelineResourceName");
                    this.ValidateProperty("PipelineResourceName", value);
                    this._pipelineResourceName = value;
                    this.RaiseDataMemberChanged("PipelineResourceName");
                }
            }
        }
        
        /// <summary>
        /// The property is spelled ProjectmanagerId while ProjectManagerName capitalizes
        /// differently. Any code that refers to it by string, as these notices do, must use this
        /// exact spelling.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ProjectmanagerId {
            get {
                return this._projectmanagerId;
            }
            set {
                if ((this._projectmanagerId != value)) {
                    this.RaiseDataMemberChanging("ProjectmanagerId");
                    this.ValidateProperty("ProjectmanagerId", value);
                    this._projectmanagerId = value;
                    this.RaiseDataMemberChanged("ProjectmanagerId");
                }
            }
        }
        
        /// <summary>
        /// ProjectManagerName has a 250-character limit and is stored separately from
        /// ProjectmanagerId. Nothing here keeps the two consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string ProjectManagerName {
            get {
                return this._projectManagerName;
            }
            set {
                if ((this._projectManagerName != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                }
            }
        }
        
        /// <summary>
        /// Key marks RecordId as the entity's identity. Editable(false, AllowInitialValue=true)
        /// marks it as settable only as its initial value. RoundtripOriginal and ConcurrencyCheck
        /// still send its loaded value back.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecordId {
            get {
                return this._recordId;
            }
            // Unlike the other setters, this one raises only PropertyChanged, with no changing or
            // data member changed notice. Assigning the key therefore skips the member change
            // tracking the other properties use.
            set {
                if ((this._recordId != value)) {
                    // Validation still runs on the new key value before the field is written.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// ResourceId is a nullable int. Switching between null and any number counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// RestAmountPerMonth is a nullable decimal that follows the same scale-insensitive
        /// equality as Amount and the month values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RestAmountPerMonth {
            get {
                return this._restAmountPerMonth;
            }
            set {
                if ((this._restAmountPerMonth != value)) {
                    this.RaiseDataMemberChanging("RestAmountPerMonth");
                    this.ValidateProperty("RestAmountPerMonth", value);
                    this._restAmountPerMonth = value;
                    this.RaiseDataMemberChanged("RestAmountPerMonth");
                }
            }
        }
        
        /// <summary>
        /// StageDescription has a 250-character limit checked by validation before the value is
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string StageDescription {
            get {
                return this._stageDescription;
            }
            set {
                if ((this._stageDescription != value)) {
                    this.RaiseDataMemberChanging("StageDescription");
                    this.ValidateProperty("StageDescription", value);
                    this._stageDescription = value;
                    this.RaiseDataMemberChanged("StageDescription");
                }
            }
        }
        
        /// <summary>
        /// StageId is a nullable int and is stored separately from StageDescription. Nothing here
        /// keeps the two in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> StageId {
            get {
                return this._stageId;
            }
            set {
                if ((this._stageId != value)) {
                    this.RaiseDataMemberChanging("StageId");
                    this.ValidateProperty("StageId", value);
                    this._stageId = value;
                    this.RaiseDataMemberChanged("StageId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed _recordId as the identity the entity set uses to match instances. Two
        /// entities with the same RecordId are treated as one, and every new instance reports 0
        /// until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
