/*
 * Defines four entity types that hold values under the property names shown: absence
 * registrations, an employee's absence balances, jobs offered for time entry and job tasks offered
 * for time entry. Each class extends the RIA Services Entity base and keeps each value in a
 * private field behind a property. Each ordinary setter runs change notification, validation and
 * assignment in a fixed order. Each class has one key property, and GetIdentity returns it, so
 * containers that track entities by identity treat two instances with equal keys as the same
 * entity. The four classes share no state and call nothing in each other.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Implementation of the 'GetAbsenceListRegistrationsResult' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        "")]
    public sealed partial class GetAbsenceListRegistrationsResult : Entity {
        
        /// <summary>
        /// Every field in this class except _recId is nullable, so a value that was never set reads
        /// as null rather than as 0 or an empty date; _recId reads as 0 until it is assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _absenceBeginDate;
        
        private string _absenceComment;
        
        private System.Nullable<int> _absenceDays;
        
        private System.Nullable<System.DateTime> _absenceEndDate;
        
        private System.Nullable<int> _absenceJobId;
        
        private System.Nullable<decimal> _absenceRegHrs;
        
        private string _absenceType;
        
        private string _absenceTypeDescr;
        
        private System.Nullable<decimal> _earnedHolidaysUsed;
        
        private System.Nullable<int> _employeeId;
        
        private System.Nullable<decimal> _holidaysUsed;
        
        private System.Nullable<decimal> _paidHolidaysUsed;
        
        /// <summary>
        /// Key backing field: GetIdentity returns it boxed, so two instances with RecId 5 count as
        /// one entity to a container that tracks by identity.
        /// </summary>
        private int _recId;
        
        private string _vacationYear;

        /// <summary>
        /// Empty parameterless constructor: fields start at their defaults (null, or 0 for _recId)
        /// and are filled only through the property setters.
        /// </summary>
        public GetAbsenceListRegistrationsResult() {
        }

        /// <summary>
        /// Setter order matters. RaiseDataMemberChanging runs while the field still holds the old
        /// value, so change tracking can record the pending edit. ValidateProperty then checks the
        /// new value before it is stored, so a validation exception leaves the field unchanged.
        /// RaiseDataMemberChanged runs only after the store.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AbsenceBeginDate {
            get {
                return this._absenceBeginDate;
            }
            set {
                // The lifted != on Nullable<DateTime> treats null and null as equal, so assigning
                // null to an unset date does nothing. Null to a date, or one date to a different
                // one, runs the full sequence.
                if ((this._absenceBeginDate != value)) {
                    // The member name is passed as a string literal. Renaming the property without
                    // changing all three strings here would report changes and validation under a
                    // name the class no longer has.
                    this.RaiseDataMemberChanging("AbsenceBeginDate");
                    this.ValidateProperty("AbsenceBeginDate", value);
                    this._absenceBeginDate = value;
                    this.RaiseDataMemberChanged("AbsenceBeginDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AbsenceComment {
            get {
                return this._absenceComment;
            }
            set {
                // String != compares characters ordinally and case-sensitively: a new string
                // instance with the same text raises nothing, while "abc" to "ABC" runs the full
                // sequence.
                if ((this._absenceComment != value)) {
                    this.RaiseDataMemberChanging("AbsenceComment");
                    this.ValidateProperty("AbsenceComment", value);
                    this._absenceComment = value;
                    this.RaiseDataMemberChanged("AbsenceComment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AbsenceDays {
            get {
                return this._absenceDays;
            }
            set {
                // Worked case: AbsenceDays null to 3 raises changing, validates and raises
                // changed; setting 3 again fails the != test and returns with no validation and no
                // events.
                if ((this._absenceDays != value)) {
                    this.RaiseDataMemberChanging("AbsenceDays");
                    this.ValidateProperty("AbsenceDays", value);
                    this._absenceDays = value;
                    this.RaiseDataMemberChanged("AbsenceDays");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AbsenceEndDate {
            get {
                return this._absenceEndDate;
            }
            set {
                // This setter validates only the value it receives; nothing in this class compares
                // AbsenceEndDate with AbsenceBeginDate.
                if ((this._absenceEndDate != value)) {
                    this.RaiseDataMemberChanging("AbsenceEndDate");
                    this.ValidateProperty("AbsenceEndDate", value);
                    this._absenceEndDate = value;
                    this.RaiseDataMemberChanged("AbsenceEndDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AbsenceJobId {
            get {
                return this._absenceJobId;
            }
            set {
                if ((this._absenceJobId != value)) {
                    this.RaiseDataMemberChanging("AbsenceJobId");
                    this.ValidateProperty("AbsenceJobId", value);
                    this._absenceJobId = value;
                    this.RaiseDataMemberChanged("AbsenceJobId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AbsenceRegHrs {
            get {
                return this._absenceRegHrs;
            }
            set {
                // Decimal equality ignores scale: changing 7.5m to 7.50m finds the values equal,
                // so nothing is raised and the field keeps 7.5m with its original scale.
                if ((this._absenceRegHrs != value)) {
                    this.RaiseDataMemberChanging("AbsenceRegHrs");
                    this.ValidateProperty("AbsenceRegHrs", value);
                    this._absenceRegHrs = value;
                    this.RaiseDataMemberChanged("AbsenceRegHrs");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AbsenceType {
            get {
                return this._absenceType;
            }
            set {
                if ((this._absenceType != value)) {
                    this.RaiseDataMemberChanging("AbsenceType");
                    this.ValidateProperty("AbsenceType", value);
                    this._absenceType = value;
                    this.RaiseDataMemberChanged("AbsenceType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AbsenceTypeDescr {
            get {
                return this._absenceTypeDescr;
            }
            set {
                // Same pattern as AbsenceType: the description is stored independently, and
                // setting one of the two strings does not touch the other.
                if ((this._absenceTypeDescr != value)) {
                    this.RaiseDataMemberChanging("AbsenceTypeDescr");
                    this.ValidateProperty("AbsenceTypeDescr", value);
                    this._absenceTypeDescr = value;
                    this.RaiseDataMemberChanged("AbsenceTypeDescr");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EarnedHolidaysUsed {
            get {
                return this._earnedHolidaysUsed;
            }
            set {
                // The three holiday amounts in this class are separate fields; setting
                // HolidaysUsed does not recompute or check EarnedHolidaysUsed or PaidHolidaysUsed.
                if ((this._earnedHolidaysUsed != value)) {
                    this.RaiseDataMemberChanging("EarnedHolidaysUsed");
                    this.ValidateProperty("EarnedHolidaysUsed", value);
                    this._earnedHolidaysUsed = value;
                    this.RaiseDataMemberChanged("EarnedHolidaysUsed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmployeeId {
            get {
                return this._employeeId;
            }
            set {
                // Here EmployeeId is an ordinary tracked data member, not the key. Many
                // registrations can share one EmployeeId and remain distinct entities, because
                // identity comes from RecId.
                if ((this._employeeId != value)) {
                    this.RaiseDataMemberChanging("EmployeeId");
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaiseDataMemberChanged("EmployeeId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HolidaysUsed {
            get {
                return this._holidaysUsed;
            }
            set {
                if ((this._holidaysUsed != value)) {
                    this.RaiseDataMemberChanging("HolidaysUsed");
                    this.ValidateProperty("HolidaysUsed", value);
                    this._holidaysUsed = value;
                    this.RaiseDataMemberChanged("HolidaysUsed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaidHolidaysUsed {
            get {
                return this._paidHolidaysUsed;
            }
            set {
                if ((this._paidHolidaysUsed != value)) {
                    this.RaiseDataMemberChanging("PaidHolidaysUsed");
                    this.ValidateProperty("PaidHolidaysUsed", value);
                    this._paidHolidaysUsed = value;
                    this.RaiseDataMemberChanged("PaidHolidaysUsed");
                }
            }
        }

        /// <summary>
        /// RecId is the key. KeyAttribute marks it as the identity member. RoundtripOriginal keeps
        /// its original value to be sent back with changes. Editable(false, AllowInitialValue=true)
        /// marks it read-only except for its first assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Unlike the data setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and calls only RaisePropertyChanged after validation.
                // Bindings still see the new value, but the assignment is not reported as a
                // data-member edit.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VacationYear {
            get {
                return this._vacationYear;
            }
            set {
                if ((this._vacationYear != value)) {
                    this.RaiseDataMemberChanging("VacationYear");
                    this.ValidateProperty("VacationYear", value);
                    this._vacationYear = value;
                    this.RaiseDataMemberChanged("VacationYear");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an int; with a single key member, identity equality is int
        /// equality: 5 matches 5, and 5 does not match 6.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }

    /// <summary>
    /// Implementation of the 'GetAbsenceListStatusResult' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        "")]
    public sealed partial class GetAbsenceListStatusResult : Entity {
        
        /// <summary>
        /// Balance fields are nullable decimals, except _holiDayQty, a nullable float, and
        /// _employeeId, a plain int used as the key.
        /// </summary>
        private System.Nullable<decimal> _earned;
        
        private System.Nullable<decimal> _earnedDaysRemaining;
        
        private System.Nullable<decimal> _earnedHoliUsed;
        
        private System.Nullable<decimal> _earnedTotal;
        
        private int _employeeId;
        
        private System.Nullable<decimal> _extraFixed;
        
        private System.Nullable<decimal> _flexAccountHours;
        
        private System.Nullable<decimal> _holidayLeave;
        
        /// <summary>
        /// Stored as float rather than decimal, so values carry binary rounding; 0.1f is not
        /// exactly one tenth, and the setter's != compares the binary values.
        /// </summary>
        private System.Nullable<float> _holiDayQty;
        
        private System.Nullable<decimal> _paidDaysRemaining;
        
        private System.Nullable<decimal> _paidHoliUsed;
        
        private System.Nullable<decimal> _sickDays;
        
        private System.Nullable<decimal> _sickDaysRemaining;
        
        private System.Nullable<decimal> _sickDaysUsed;
        
        private System.Nullable<decimal> _totalDaysRemaining;
        
        private System.Nullable<decimal> _totalHoliUsed;
        
        private System.Nullable<decimal> _transferred;
        
        private System.Nullable<decimal> _withdrawnInSalary;

        /// <summary>
        /// Empty parameterless constructor; every balance starts as null and EmployeeId as 0 until
        /// set.
        /// </summary>
        public GetAbsenceListStatusResult() {
        }

        /// <summary>
        /// Each balance is stored exactly as assigned. No property in this class derives one value
        /// from another, so EarnedDaysRemaining is not computed from Earned and EarnedHoliUsed
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Earned {
            get {
                return this._earned;
            }
            set {
                if ((this._earned != value)) {
                    this.RaiseDataMemberChanging("Earned");
                    this.ValidateProperty("Earned", value);
                    this._earned = value;
                    this.RaiseDataMemberChanged("Earned");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EarnedDaysRemaining {
            get {
                return this._earnedDaysRemaining;
            }
            set {
                if ((this._earnedDaysRemaining != value)) {
                    this.RaiseDataMemberChanging("EarnedDaysRemaining");
                    this.ValidateProperty("EarnedDaysRemaining", value);
                    this._earnedDaysRemaining = value;
                    this.RaiseDataMemberChanged("EarnedDaysRemaining");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EarnedHoliUsed {
            get {
                return this._earnedHoliUsed;
            }
            set {
                if ((this._earnedHoliUsed != value)) {
                    this.RaiseDataMemberChanging("EarnedHoliUsed");
                    this.ValidateProperty("EarnedHoliUsed", value);
                    this._earnedHoliUsed = value;
                    this.RaiseDataMemberChanged("EarnedHoliUsed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EarnedTotal {
            get {
                return this._earnedTotal;
            }
            set {
                if ((this._earnedTotal != value)) {
                    this.RaiseDataMemberChanging("EarnedTotal");
                    this.ValidateProperty("EarnedTotal", value);
                    this._earnedTotal = value;
                    this.RaiseDataMemberChanged("EarnedTotal");
                }
            }
        }

        /// <summary>
        /// EmployeeId is the key of this type. A container that tracks by identity therefore holds
        /// at most one balance entity per employee, and a second instance with the same EmployeeId
        /// resolves to the existing one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int EmployeeId {
            get {
                return this._employeeId;
            }
            set {
                // Key setter: validation, then assignment, then only RaisePropertyChanged, with no
                // data-member changing or changed events, matching the other key setters.
                if ((this._employeeId != value)) {
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExtraFixed {
            get {
                return this._extraFixed;
            }
            set {
                if ((this._extraFixed != value)) {
                    this.RaiseDataMemberChanging("ExtraFixed");
                    this.ValidateProperty("ExtraFixed", value);
                    this._extraFixed = value;
                    this.RaiseDataMemberChanged("ExtraFixed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FlexAccountHours {
            get {
                return this._flexAccountHours;
            }
            set {
                if ((this._flexAccountHours != value)) {
                    this.RaiseDataMemberChanging("FlexAccountHours");
                    this.ValidateProperty("FlexAccountHours", value);
                    this._flexAccountHours = value;
                    this.RaiseDataMemberChanged("FlexAccountHours");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HolidayLeave {
            get {
                return this._holidayLeave;
            }
            set {
                if ((this._holidayLeave != value)) {
                    this.RaiseDataMemberChanging("HolidayLeave");
                    this.ValidateProperty("HolidayLeave", value);
                    this._holidayLeave = value;
                    this.RaiseDataMemberChanged("HolidayLeave");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> HoliDayQty {
            get {
                return this._holiDayQty;
            }
            set {
                // With float, NaN != NaN is true. Assigning float.NaN while the field already
                // holds NaN still validates and raises both events each time, while two equal
                // ordinary values raise nothing.
                if ((this._holiDayQty != value)) {
                    this.RaiseDataMemberChanging("HoliDayQty");
                    this.ValidateProperty("HoliDayQty", value);
                    this._holiDayQty = value;
                    this.RaiseDataMemberChanged("HoliDayQty");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaidDaysRemaining {
            get {
                return this._paidDaysRemaining;
            }
            set {
                // Like the other remaining-day fields, this value is independent: setting it does
                // not adjust TotalDaysRemaining, and TotalDaysRemaining does not adjust it.
                if ((this._paidDaysRemaining != value)) {
                    this.RaiseDataMemberChanging("PaidDaysRemaining");
                    this.ValidateProperty("PaidDaysRemaining", value);
                    this._paidDaysRemaining = value;
                    this.RaiseDataMemberChanged("PaidDaysRemaining");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaidHoliUsed {
            get {
                return this._paidHoliUsed;
            }
            set {
                if ((this._paidHoliUsed != value)) {
                    this.RaiseDataMemberChanging("PaidHoliUsed");
                    this.ValidateProperty("PaidHoliUsed", value);
                    this._paidHoliUsed = value;
                    this.RaiseDataMemberChanged("PaidHoliUsed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SickDays {
            get {
                return this._sickDays;
            }
            set {
                if ((this._sickDays != value)) {
                    this.RaiseDataMemberChanging("SickDays");
                    this.ValidateProperty("SickDays", value);
                    this._sickDays = value;
                    this.RaiseDataMemberChanged("SickDays");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SickDaysRemaining {
            get {
                return this._sickDaysRemaining;
            }
            set {
                if ((this._sickDaysRemaining != value)) {
                    this.RaiseDataMemberChanging("SickDaysRemaining");
                    this.ValidateProperty("SickDaysRemaining", value);
                    this._sickDaysRemaining = value;
                    this.RaiseDataMemberChanged("SickDaysRemaining");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SickDaysUsed {
            get {
                return this._sickDaysUsed;
            }
            set {
                // SickDays, SickDaysUsed and SickDaysRemaining are stored separately; the class
                // keeps no rule that the used and remaining amounts add up to SickDays.
                if ((this._sickDaysUsed != value)) {
                    this.RaiseDataMemberChanging("SickDaysUsed");
                    this.ValidateProperty("SickDaysUsed", value);
                    this._sickDaysUsed = value;
                    this.RaiseDataMemberChanged("SickDaysUsed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalDaysRemaining {
            get {
                return this._totalDaysRemaining;
            }
            set {
                if ((this._totalDaysRemaining != value)) {
                    this.RaiseDataMemberChanging("TotalDaysRemaining");
                    this.ValidateProperty("TotalDaysRemaining", value);
                    this._totalDaysRemaining = value;
                    this.RaiseDataMemberChanged("TotalDaysRemaining");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalHoliUsed {
            get {
                return this._totalHoliUsed;
            }
            set {
                if ((this._totalHoliUsed != value)) {
                    this.RaiseDataMemberChanging("TotalHoliUsed");
                    this.ValidateProperty("TotalHoliUsed", value);
                    this._totalHoliUsed = value;
                    this.RaiseDataMemberChanged("TotalHoliUsed");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Transferred {
            get {
                return this._transferred;
            }
            set {
                if ((this._transferred != value)) {
                    this.RaiseDataMemberChanging("Transferred");
                    this.ValidateProperty("Transferred", value);
                    this._transferred = value;
                    this.RaiseDataMemberChanged("Transferred");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WithdrawnInSalary {
            get {
                return this._withdrawnInSalary;
            }
            set {
                if ((this._withdrawnInSalary != value)) {
                    this.RaiseDataMemberChanging("WithdrawnInSalary");
                    this.ValidateProperty("WithdrawnInSalary", value);
                    this._withdrawnInSalary = value;
                    this.RaiseDataMemberChanged("WithdrawnInSalary");
                }
            }
        }

        /// <summary>
        /// Returns the boxed EmployeeId, the only key member of this type, so identity for a
        /// balance entity is the employee number alone.
        /// </summary>
        public override object GetIdentity() {
            return this._employeeId;
        }
    }

    /// <summary>
    /// Implementation of the 'GetCustJobListForTimeEntryResult' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        "")]
    public sealed partial class GetCustJobListForTimeEntryResult : Entity {
        
        /// <summary>
        /// Key backing field for the job entry; _jobText is a plain display value and takes no part
        /// in identity.
        /// </summary>
        private int _jobId;
        
        private string _jobText;

        /// <summary>
        /// Empty parameterless constructor; JobId starts at 0 and JobText at null.
        /// </summary>
        public GetCustJobListForTimeEntryResult() {
        }

        /// <summary>
        /// Attribute order has no effect. JobId carries the same key, round-trip and
        /// read-only-after-initial-value markers as the other key properties.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // Key setter: it validates and stores, then raises only RaisePropertyChanged.
                // Setting the same JobId again returns without doing anything.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                // JobText goes through full change tracking. Because ToString returns it, each
                // change here also changes what ToString gives afterwards.
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Identity is the JobId alone, so two instances with JobId 42 but different JobText values
        /// resolve to a single entity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }

        /// <summary>
        /// Returns JobText, so any display that falls back to ToString shows the job text. If
        /// JobText is null, this returns null rather than the type name.
        /// </summary>
        public override string ToString() {
            return this.JobText;
        }
    }

    /// <summary>
    /// Implementation of the 'GetJobListForTimeEntryResult' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        "")]
    public sealed partial class GetJobListForTimeEntryResult : Entity {
        
        /// <summary>
        /// Same fields and rules as the preceding job type. The two are separate classes, so a
        /// change to one leaves the other as it is.
        /// </summary>
        private int _jobId;
        
        private string _jobText;

        public GetJobListForTimeEntryResult() {
        }

        /// <summary>
        /// Key property, marked as key, round-tripped, and read-only apart from its initial value,
        /// like JobId in the preceding class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // Key setter: only RaisePropertyChanged is raised, so the assignment is not
                // reported through the data-member changing and changed events.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Identity is JobId; equal JobId values mean the same entity regardless of JobText.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }

        /// <summary>
        /// Returns JobText for display, or null when JobText has not been set.
        /// </summary>
        public override string ToString() {
            return this.JobText;
        }
    }

    /// <summary>
    /// Implementation of the 'GetJobTaskListForTimeEntryResult' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        "")]
    public sealed partial class GetJobTaskListForTimeEntryResult : Entity {
        
        /// <summary>
        /// _recordId is an ordinary data field here, not the key; identity for this type comes from
        /// _taskId.
        /// </summary>
        private int _recordId;
        
        private int _taskId;
        
        /// <summary>
        /// Nullable task status: null means no status was assigned, distinct from any numeric
        /// status value.
        /// </summary>
        private System.Nullable<int> _taskStatus;
        
        private string _taskText;

        public GetJobTaskListForTimeEntryResult() {
        }

        /// <summary>
        /// RecordId is not marked as a key, so it goes through full change tracking like any other
        /// data member and can be edited freely.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// TaskId is the key. It is marked round-trip and read-only apart from its initial value,
        /// and GetIdentity returns it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Key setter: validation, then assignment, then only RaisePropertyChanged; the
                // same TaskId assigned again raises nothing.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskStatus {
            get {
                return this._taskStatus;
            }
            set {
                if ((this._taskStatus != value)) {
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                // TaskText changes are tracked in full, and ToString returns whatever value this
                // setter last stored.
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// Identity is TaskId alone. Two instances with TaskId 12 and RecordId 1 and 2 resolve to
        /// one entity, where RecordId is only an ordinary value.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }

        /// <summary>
        /// Returns TaskText for display; when TaskText is null, this returns null rather than the
        /// type name.
        /// </summary>
        public override string ToString() {
            return this.TaskText;
        }
    }
}
