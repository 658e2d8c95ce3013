/*
 * Defines three client-side entity types, FinYear, RealAcc and Responsible, that the WCF RIA
 * Services Entity base class carries between a domain service and the client. The data-contract
 * attributes make their properties serializable. Each type keeps its values in private fields and
 * exposes them through properties. The setters for ordinary data members follow one fixed order:
 * skip if the value is unchanged, announce the coming change, validate, store, then announce the
 * finished change. The Key-marked integer on each type is what GetIdentity returns, and its setter
 * uses a shorter path that raises only a property-changed notice. The classes hold no references
 * to one another; integer fields such as CompId and FbId are plain values with no navigation
 * properties.
 */
namespace WorkBook.Server.Services.Finance.Budgeting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinYear' entity class.
    /// </summary
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budget" +
        "ing")]
    public sealed class FinYear : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for CompId. Like every field below, it holds its type default (0,
        /// DateTime.MinValue or null) until deserialization or a setter fills it.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Backing field for EndDate. Before it is set, the property reads as DateTime.MinValue,
        /// not null, because the type is not nullable.
        /// </summary>
        private System.DateTime _endDate;
        
        /// <summary>
        /// Key value. On a newly constructed FinYear it stays 0 until assigned, because the
        /// Identity option on FinYearId leaves the number to the database.
        /// </summary>
        private int _finYearId;
        
        /// <summary>
        /// Backing field for FinYearIdx. It is a separate integer from the key in _finYearId.
        /// </summary>
        private int _finYearIdx;
        
        /// <summary>
        /// Backing field for FinYearNo. It is the text that ToString returns, and it is null until
        /// set.
        /// </summary>
        private string _finYearNo;
        
        private System.DateTime _startDate;
        
        /// <summary>
        /// Nullable field, so null is a stored state of its own. The setter's lifted != treats
        /// null-to-null as no change.
        /// </summary>
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// Besides being serialized, RoundtripOriginal keeps the original value to send back with
        /// updates, and ConcurrencyCheck includes it in the optimistic concurrency comparison.
        /// Every property in this file carries this same pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                // The getter returns the field directly. Notification and validation happen only
                // on the set path.
                return this._compId;
            }
            set {
                // The equality guard means that assigning the current value raises no events and
                // runs no validation. For example, setting CompId from 7 to 7 does nothing at all.
                if ((this._compId != value)) {
                    // The changing notice is raised before the field is written, so the base class
                    // sees the change while the old value is still in place.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs on the incoming value before the field is overwritten. The
                    // property's attributes are therefore checked against the value being
                    // assigned, not the old one.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // The changed notice fires only after the field holds the new value, so
                    // listeners that read CompId in response see the updated number.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// The setter compares DateTime values by ticks and ignores Kind. Two values with the same
        /// ticks but different Kind count as equal and trigger no update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// Key plus DatabaseGenerated(Identity) means the database produces this number on insert.
        /// Editable(false, AllowInitialValue=true) marks it as settable only as an initial value,
        /// not as an editable field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int FinYearId {
            get {
                return this._finYearId;
            }
            set {
                // Unlike the data-member setters, the key setter calls neither
                // RaiseDataMemberChanging nor RaiseDataMemberChanged. It validates, stores and
                // raises only PropertyChanged, so a key assignment takes a different notification
                // path from ordinary edits.
                if ((this._finYearId != value)) {
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaisePropertyChanged("FinYearId");
                }
            }
        }
        
        /// <summary>
        /// A plain integer distinct from the key FinYearId. Nothing in this class ties the two
        /// values together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FinYearIdx {
            get {
                return this._finYearIdx;
            }
            set {
                if ((this._finYearIdx != value)) {
                    this.RaiseDataMemberChanging("FinYearIdx");
                    this.ValidateProperty("FinYearIdx", value);
                    this._finYearIdx = value;
                    this.RaiseDataMemberChanged("FinYearIdx");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, with its default settings, empty or whitespace-only strings.
        /// StringLength(50) caps the value at 50 characters. ValidateProperty checks both in the
        /// setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string FinYearNo {
            get {
                return this._finYearNo;
            }
            set {
                // String != compares contents, so reassigning an equal string does nothing.
                // Changing null to an empty string counts as a change and goes through validation,
                // where Required applies.
                if ((this._finYearNo != value)) {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class compares StartDate with EndDate, so either can be set on its own
        /// and in any order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // The same tick-based comparison as EndDate applies here. Re-setting the same
                // instant with a different Kind is skipped.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Optional integer. Unlike the other FinYear integers, it can be left unset, and it reads
        /// as null rather than 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // The lifted comparison checks HasValue first. Null to null is no change, while
                // null to 0 is a change and raises both notices.
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxes the key integer. Two FinYear instances with the same FinYearId yield equal
            // identities, and a new instance whose key was never assigned reports 0.
            return this._finYearId;
        }
        
        /// <summary>
        /// Returns the string representation of this entity instance.
        /// </summary>
        /// <returns>The string representation of this entity instance.</returns>
        public override string ToString() {
            // The null-coalescing operator keeps ToString from returning null when FinYearNo has
            // not been set, for example on a freshly constructed instance.
            return FinYearNo ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'RealAcc' entity class.
    /// </summary
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budget" +
        "ing")]
    public sealed class RealAcc : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Key field. Unlike FinYearId, its property has no DatabaseGenerated attribute, so nothing
        /// in this class says where the value comes from.
        /// </summary>
        private int _accId;
        
        /// <summary>
        /// Backing field for AccNo, a required string of at most 50 characters.
        /// </summary>
        private string _accNo;
        
        /// <summary>
        /// Backing field for AccountText, a required string of at most 200 characters.
        /// </summary>
        private string _accountText;
        
        /// <summary>
        /// Optional integer code for AccType. This class defines no set of allowed values for it.
        /// </summary>
        private System.Nullable<int> _accType;
        
        /// <summary>
        /// First of twenty-four nullable decimal amounts, _amt01 to _amt24. Null is a separate
        /// state from 0, so a missing amount and a zero amount remain distinguishable.
        /// </summary>
        private System.Nullable<decimal> _amt01;
        
        private System.Nullable<decimal> _amt02;
        
        private System.Nullable<decimal> _amt03;
        
        private System.Nullable<decimal> _amt04;
        
        private System.Nullable<decimal> _amt05;
        
        private System.Nullable<decimal> _amt06;
        
        private System.Nullable<decimal> _amt07;
        
        private System.Nullable<decimal> _amt08;
        
        private System.Nullable<decimal> _amt09;
        
        private System.Nullable<decimal> _amt10;
        
        private System.Nullable<decimal> _amt11;
        
        private System.Nullable<decimal> _amt12;
        
        private System.Nullable<decimal> _amt13;
        
        private System.Nullable<decimal> _amt14;
        
        private System.Nullable<decimal> _amt15;
        
        private System.Nullable<decimal> _amt16;
        
        private System.Nullable<decimal> _amt17;
        
        private System.Nullable<decimal> _amt18;
        
        private System.Nullable<decimal> _amt19;
        
        private System.Nullable<decimal> _amt20;
        
        private System.Nullable<decimal> _amt21;
        
        private System.Nullable<decimal> _amt22;
        
        private System.Nullable<decimal> _amt23;
        
        private System.Nullable<decimal> _amt24;
        
        /// <summary>
        /// AmtTotal is stored and serialized as its own field. No code in this class computes it
        /// from the twenty-four amounts, so it changes only when assigned.
        /// </summary>
        private System.Nullable<decimal> _amtTotal;
        
        /// <summary>
        /// FbId is a plain non-nullable integer outside the key, with no navigation property
        /// attached.
        /// </summary>
        private int _fbId;
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true), so it is accepted as an initial value
        /// rather than as an editable field. There is no DatabaseGenerated marker here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                // As with FinYearId, this key setter validates, stores and raises only
                // PropertyChanged, skipping the data-member changing and changed pair.
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(50) together mean that a null, empty or whitespace-only value,
        /// or one longer than 50 characters, fails validation in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 200 characters, four times the limit on AccNo. A 201-character string fails
        /// StringLength validation, while 200 passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string AccountText {
            get {
                return this._accountText;
            }
            set {
                if ((this._accountText != value)) {
                    this.RaiseDataMemberChanging("AccountText");
                    this.ValidateProperty("AccountText", value);
                    this._accountText = value;
                    this.RaiseDataMemberChanged("AccountText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> AccType {
            get {
                return this._accType;
            }
            set {
                // Lifted comparison for int?: changing AccType from null to 3 raises both notices,
                // but 3 to 3 does nothing.
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Each amount property follows the same guard, notify, validate, store, notify sequence.
        /// None carries a range or precision attribute, so the attributes shown place no limit on
        /// sign or scale.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt01 {
            get {
                return this._amt01;
            }
            set {
                // Decimal equality ignores scale, so setting Amt01 from 1.0m to 1.00m counts as no
                // change, and the stored value keeps its earlier scale of 1.0m.
                if ((this._amt01 != value)) {
                    this.RaiseDataMemberChanging("Amt01");
                    this.ValidateProperty("Amt01", value);
                    // The value is stored only after the changing notice and validation. A
                    // listener on the changing notice still reads the previous amount through the
                    // getter.
                    this._amt01 = value;
                    this.RaiseDataMemberChanged("Amt01");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt02 {
            get {
                return this._amt02;
            }
            set {
                if ((this._amt02 != value)) {
                    this.RaiseDataMemberChanging("Amt02");
                    this.ValidateProperty("Amt02", value);
                    this._amt02 = value;
                    this.RaiseDataMemberChanged("Amt02");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt03 {
            get {
                return this._amt03;
            }
            set {
                if ((this._amt03 != value)) {
                    this.RaiseDataMemberChanging("Amt03");
                    this.ValidateProperty("Amt03", value);
                    this._amt03 = value;
                    this.RaiseDataMemberChanged("Amt03");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt04 {
            get {
                return this._amt04;
            }
            set {
                if ((this._amt04 != value)) {
                    this.RaiseDataMemberChanging("Amt04");
                    this.ValidateProperty("Amt04", value);
                    this._amt04 = value;
                    this.RaiseDataMemberChanged("Amt04");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt05 {
            get {
                return this._amt05;
            }
            set {
                if ((this._amt05 != value)) {
                    this.RaiseDataMemberChanging("Amt05");
                    this.ValidateProperty("Amt05", value);
                    this._amt05 = value;
                    this.RaiseDataMemberChanged("Amt05");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt06 {
            get {
                return this._amt06;
            }
            set {
                if ((this._amt06 != value)) {
                    this.RaiseDataMemberChanging("Amt06");
                    this.ValidateProperty("Amt06", value);
                    this._amt06 = value;
                    this.RaiseDataMemberChanged("Amt06");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt07 {
            get {
                return this._amt07;
            }
            set {
                if ((this._amt07 != value)) {
                    this.RaiseDataMemberChanging("Amt07");
                    this.ValidateProperty("Amt07", value);
                    this._amt07 = value;
                    this.RaiseDataMemberChanged("Amt07");
                }
            }
        }
        
        /// <summary>
        /// Amt08 is declared exactly like Amt01. The numeric suffix is the only thing that
        /// separates the amount properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt08 {
            get {
                return this._amt08;
            }
            set {
                if ((this._amt08 != value)) {
                    this.RaiseDataMemberChanging("Amt08");
                    this.ValidateProperty("Amt08", value);
                    this._amt08 = value;
                    this.RaiseDataMemberChanged("Amt08");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt09 {
            get {
                return this._amt09;
            }
            set {
                if ((this._amt09 != value)) {
                    this.RaiseDataMemberChanging("Amt09");
                    this.ValidateProperty("Amt09", value);
                    this._amt09 = value;
                    this.RaiseDataMemberChanged("Amt09");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt10 {
            get {
                return this._amt10;
            }
            set {
                if ((this._amt10 != value)) {
                    this.RaiseDataMemberChanging("Amt10");
                    this.ValidateProperty("Amt10", value);
                    this._amt10 = value;
                    this.RaiseDataMemberChanged("Amt10");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt11 {
            get {
                return this._amt11;
            }
            set {
                if ((this._amt11 != value)) {
                    this.RaiseDataMemberChanging("Amt11");
                    this.ValidateProperty("Amt11", value);
                    this._amt11 = value;
                    this.RaiseDataMemberChanged("Amt11");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt12 {
            get {
                return this._amt12;
            }
            set {
                if ((this._amt12 != value)) {
                    this.RaiseDataMemberChanging("Amt12");
                    this.ValidateProperty("Amt12", value);
                    this._amt12 = value;
                    this.RaiseDataMemberChanged("Amt12");
                }
            }
        }
        
        /// <summary>
        /// Amounts from Amt13 to Amt24 use the same attributes and setter sequence as the first
        /// twelve. The class gives the later half no different rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt13 {
            get {
                return this._amt13;
            }
            set {
                if ((this._amt13 != value)) {
                    this.RaiseDataMemberChanging("Amt13");
                    this.ValidateProperty("Amt13", value);
                    this._amt13 = value;
                    this.RaiseDataMemberChanged("Amt13");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt14 {
            get {
                return this._amt14;
            }
            set {
                if ((this._amt14 != value)) {
                    this.RaiseDataMemberChanging("Amt14");
                    this.ValidateProperty("Amt14", value);
                    this._amt14 = value;
                    this.RaiseDataMemberChanged("Amt14");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt15 {
            get {
                return this._amt15;
            }
            set {
                if ((this._amt15 != value)) {
                    this.RaiseDataMemberChanging("Amt15");
                    this.ValidateProperty("Amt15", value);
                    this._amt15 = value;
                    this.RaiseDataMemberChanged("Amt15");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt16 {
            get {
                return this._amt16;
            }
            set {
                if ((this._amt16 != value)) {
                    this.RaiseDataMemberChanging("Amt16");
                    this.ValidateProperty("Amt16", value);
                    this._amt16 = value;
                    this.RaiseDataMemberChanged("Amt16");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt17 {
            get {
                return this._amt17;
            }
            set {
                if ((this._amt17 != value)) {
                    this.RaiseDataMemberChanging("Amt17");
                    this.ValidateProperty("Amt17", value);
                    this._amt17 = value;
                    this.RaiseDataMemberChanged("Amt17");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt18 {
            get {
                return this._amt18;
            }
            set {
                // Each amount has its own guard, so assigning one amount never raises notices for
                // another, and never for AmtTotal.
                if ((this._amt18 != value)) {
                    this.RaiseDataMemberChanging("Amt18");
                    this.ValidateProperty("Amt18", value);
                    this._amt18 = value;
                    this.RaiseDataMemberChanged("Amt18");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt19 {
            get {
                return this._amt19;
            }
            set {
                if ((this._amt19 != value)) {
                    this.RaiseDataMemberChanging("Amt19");
                    this.ValidateProperty("Amt19", value);
                    this._amt19 = value;
                    this.RaiseDataMemberChanged("Amt19");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt20 {
            get {
                return this._amt20;
            }
            set {
                if ((this._amt20 != value)) {
                    this.RaiseDataMemberChanging("Amt20");
                    this.ValidateProperty("Amt20", value);
                    this._amt20 = value;
                    this.RaiseDataMemberChanged("Amt20");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt21 {
            get {
                return this._amt21;
            }
            set {
                if ((this._amt21 != value)) {
                    this.RaiseDataMemberChanging("Amt21");
                    this.ValidateProperty("Amt21", value);
                    this._amt21 = value;
                    this.RaiseDataMemberChanged("Amt21");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt22 {
            get {
                return this._amt22;
            }
            set {
                if ((this._amt22 != value)) {
                    this.RaiseDataMemberChanging("Amt22");
                    this.ValidateProperty("Amt22", value);
                    this._amt22 = value;
                    this.RaiseDataMemberChanged("Amt22");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt23 {
            get {
                return this._amt23;
            }
            set {
                if ((this._amt23 != value)) {
                    this.RaiseDataMemberChanging("Amt23");
                    this.ValidateProperty("Amt23", value);
                    this._amt23 = value;
                    this.RaiseDataMemberChanged("Amt23");
                }
            }
        }
        
        /// <summary>
        /// Last of the amount properties. Nothing here iterates the amounts by index, so each one
        /// exists only as its own field and property pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amt24 {
            get {
                return this._amt24;
            }
            set {
                if ((this._amt24 != value)) {
                    this.RaiseDataMemberChanging("Amt24");
                    this.ValidateProperty("Amt24", value);
                    this._amt24 = value;
                    this.RaiseDataMemberChanged("Amt24");
                }
            }
        }
        
        /// <summary>
        /// AmtTotal is roundtripped and concurrency-checked on its own. Its original value is kept
        /// for updates independently of the twenty-four amounts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtTotal {
            get {
                return this._amtTotal;
            }
            set {
                // A nullable decimal comparison: null to 0m is a change, while 0m to 0.00m is not,
                // because scale is ignored.
                if ((this._amtTotal != value)) {
                    this.RaiseDataMemberChanging("AmtTotal");
                    this.ValidateProperty("AmtTotal", value);
                    this._amtTotal = value;
                    this.RaiseDataMemberChanged("AmtTotal");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a RealAcc whose FbId was never assigned carries 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FbId {
            get {
                return this._fbId;
            }
            set {
                if ((this._fbId != value)) {
                    this.RaiseDataMemberChanging("FbId");
                    this.ValidateProperty("FbId", value);
                    this._fbId = value;
                    this.RaiseDataMemberChanged("FbId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns only the boxed AccId. FbId and AccNo play no part, so two accounts with
            // equal AccId share an identity even if their other fields differ.
            return this._accId;
        }
    }
    
    /// <summary>
    /// The 'Responsible' entity class.
    /// </summary
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budget" +
        "ing")]
    public sealed class Responsible : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for ResponsibleName. ToString falls back to an empty string while it is
        /// null.
        /// </summary>
        private string _responsibleName;
        
        /// <summary>
        /// Key field for Responsible. Its property carries no DatabaseGenerated attribute.
        /// </summary>
        private int _respResId;
        
        /// <summary>
        /// Required without StringLength, so any non-blank string passes the attribute checks here
        /// whatever its length, while null, empty or whitespace-only values fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                // Like the other string setters, this compares contents. Re-assigning the same
                // name raises nothing, and null to empty is treated as a change.
                if ((this._responsibleName != value)) {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Key, settable only as an initial value, marked the same way as AccId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RespResId {
            get {
                return this._respResId;
            }
            set {
                // Follows the same key-setter path as FinYearId and AccId: validate, store, then
                // raise PropertyChanged only.
                if ((this._respResId != value)) {
                    this.ValidateProperty("RespResId", value);
                    this._respResId = value;
                    this.RaisePropertyChanged("RespResId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RespResId. An instance whose key was never assigned reports 0.
            return this._respResId;
        }
        
        /// <summary>
        /// Returns the string representation of this entity instance.
        /// </summary>
        /// <returns>The string representation of this entity instance.</returns>
        public override string ToString() {
            // Returns ResponsibleName, or an empty string when none is set, so code that shows the
            // entity as text never receives null from this override.
            return ResponsibleName ?? string.Empty;
        }
    }
}
