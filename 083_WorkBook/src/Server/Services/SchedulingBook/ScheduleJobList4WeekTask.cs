/*
 * Defines a client-side entity that holds one job row for a scheduling view: job and customer
 * details, plan dates and hours, and 28 numbered nullable decimal members D1 to D28, each matched
 * by a string member RGB1 to RGB28 of at most 15 characters. Every property wraps a private field.
 * Each setter except JobId's does nothing when the value is unchanged; otherwise it raises the
 * data-member changing notification, validates the value against its attributes, stores it, and
 * raises the changed notification, so the RIA Services base class can track edits and refresh
 * bindings. Every member is marked for concurrency checking and for round-tripping its original
 * value. JobId alone is the key, and GetIdentity returns it.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ScheduleJobList4WeekTask' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleJobList4WeekTask : Entity
    {
        
        /// <summary>
        /// Backing field for CompInitial. Like every string field here it starts null, and
        /// StringLength checks let null through, so the length limits only apply once a non-null
        /// value is assigned.
        /// </summary>
        private string _compInitial;
        
        /// <summary>
        /// Backing field for CustId. Null and 0 are distinct states: the setter's lifted comparison
        /// treats them as different values, so moving between them raises notifications.
        /// </summary>
        private System.Nullable<int> _custId;
        
        private string _custName;
        
        /// <summary>
        /// Backing field for CustTypeId, a nullable short, so only null or values from -32768 to
        /// 32767 can be stored.
        /// </summary>
        private System.Nullable<short> _custTypeId;
        
        /// <summary>
        /// First of the 28 nullable decimal fields _d1 to _d28. They are declared in text order of
        /// their names, so _d10 to _d19 come between _d1 and _d2; match fields to properties by
        /// suffix, not by position.
        /// </summary>
        private System.Nullable<decimal> _d1;
        
        private System.Nullable<decimal> _d10;
        
        private System.Nullable<decimal> _d11;
        
        private System.Nullable<decimal> _d12;
        
        private System.Nullable<decimal> _d13;
        
        private System.Nullable<decimal> _d14;
        
        private System.Nullable<decimal> _d15;
        
        private System.Nullable<decimal> _d16;
        
        private System.Nullable<decimal> _d17;
        
        private System.Nullable<decimal> _d18;
        
        private System.Nullable<decimal> _d19;
        
        private System.Nullable<decimal> _d2;
        
        private System.Nullable<decimal> _d20;
        
        private System.Nullable<decimal> _d21;
        
        private System.Nullable<decimal> _d22;
        
        private System.Nullable<decimal> _d23;
        
        private System.Nullable<decimal> _d24;
        
        private System.Nullable<decimal> _d25;
        
        private System.Nullable<decimal> _d26;
        
        private System.Nullable<decimal> _d27;
        
        private System.Nullable<decimal> _d28;
        
        private System.Nullable<decimal> _d3;
        
        private System.Nullable<decimal> _d4;
        
        private System.Nullable<decimal> _d5;
        
        private System.Nullable<decimal> _d6;
        
        private System.Nullable<decimal> _d7;
        
        private System.Nullable<decimal> _d8;
        
        private System.Nullable<decimal> _d9;
        
        /// <summary>
        /// Backing field for the key. It is a plain int, so a new instance holds 0 rather than
        /// null, and GetIdentity reports 0 until JobId is assigned.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        private System.Nullable<int> _jobStatusID;
        
        /// <summary>
        /// Stored independently of the _d fields; nothing in this class adds the D values into this
        /// field or into _plannedHours.
        /// </summary>
        private System.Nullable<decimal> _periodAllocatedHours;
        
        /// <summary>
        /// _planEnd and _planStart are separate nullable dates, and the class keeps no ordering
        /// rule between them.
        /// </summary>
        private System.Nullable<System.DateTime> _planEnd;
        
        private System.Nullable<decimal> _plannedHours;
        
        private System.Nullable<System.DateTime> _planStart;
        
        private string _projectManager;
        
        /// <summary>
        /// First of the 28 string fields _rgb1 to _rgb28, also in text order of their names, so
        /// _rgb10 follows _rgb1 and _rgb2 follows _rgb19.
        /// </summary>
        private string _rgb1;
        
        private string _rgb10;
        
        private string _rgb11;
        
        private string _rgb12;
        
        private string _rgb13;
        
        private string _rgb14;
        
        private string _rgb15;
        
        private string _rgb16;
        
        private string _rgb17;
        
        private string _rgb18;
        
        private string _rgb19;
        
        private string _rgb2;
        
        private string _rgb20;
        
        private string _rgb21;
        
        private string _rgb22;
        
        private string _rgb23;
        
        private string _rgb24;
        
        private string _rgb25;
        
        private string _rgb26;
        
        private string _rgb27;
        
        private string _rgb28;
        
        private string _rgb3;
        
        private string _rgb4;
        
        private string _rgb5;
        
        private string _rgb6;
        
        private string _rgb7;
        
        private string _rgb8;
        
        private string _rgb9;
        
        /// <summary>
        /// Backing field for ViewStart, null until assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _viewStart;
        
        /// <summary>
        /// The constructor sets nothing, so every member keeps its default and no changing, changed
        /// or validation call happens during construction. Values set afterwards through the
        /// properties do go through those calls.
        /// </summary>
        public ScheduleJobList4WeekTask()
        {
        }
        
        /// <summary>
        /// StringLength(50) bounds CompInitial: a 50-character value passes validation and a
        /// 51-character one fails it. ConcurrencyCheck and RoundtripOriginal mark the member for
        /// concurrency checking and keep its original value so it can be sent back with submitted
        /// changes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                // String != compares contents and is case-sensitive. Assigning a different
                // instance that holds the same text does nothing, while "ab" to "AB" or "" to null
                // counts as a change.
                if ((this._compInitial != value))
                {
                    // This notification is raised before validation and before the field is
                    // overwritten, so the base class sees the member while it still holds the old
                    // value. Moving it below the assignment would let the base class observe the
                    // new value instead.
                    this.RaiseDataMemberChanging("CompInitial");
                    // Validation receives the incoming value because the field still holds the old
                    // one at this point.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    // This notification is raised last so that handlers reading CompInitial get
                    // the value just stored. The string passed to all three calls must equal the
                    // property name exactly; otherwise the notifications and validation refer to a
                    // member that does not exist.
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// CustId carries no length or range attribute, so any int or null passes the attribute
        /// checks that ValidateProperty applies.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Nullable<int> != is lifted. Null against null compares equal and skips the body,
                // null against 5 compares different and runs it, and 5 against 5 skips it.
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) bounds CustName: a 250-character name passes and a 251-character one
        /// fails validation. Whitespace counts toward the length, so trailing spaces can push a
        /// value over the limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// CustTypeId is a nullable short, so callers holding an int must cast. In an unchecked
        /// context a cast of 40000 wraps to -25536 before it reaches this setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<short> CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                // Lifted comparison of Nullable<short>. Reassigning the value already held, or
                // null when null is held, leaves the entity untouched and raises nothing.
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// D1 opens the run of 28 nullable decimal members, D1 to D28. Each Dn has a string member
        /// RGBn with the same suffix, but no code in this class ties their values together; setting
        /// one never changes the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D1
        {
            get
            {
                return this._d1;
            }
            set
            {
                // Decimal equality ignores scale. With 1.5 stored, assigning 1.50 compares equal,
                // so the field keeps 1.5, no notification fires, and the stored value still prints
                // as 1.5.
                if ((this._d1 != value))
                {
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        /// <summary>
        /// No Range attribute applies to D10 or any other D member. Negative values such as -2 and
        /// very large values pass validation as long as they fit in a decimal.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D10
        {
            get
            {
                return this._d10;
            }
            set
            {
                if ((this._d10 != value))
                {
                    this.RaiseDataMemberChanging("D10");
                    this.ValidateProperty("D10", value);
                    this._d10 = value;
                    this.RaiseDataMemberChanged("D10");
                }
            }
        }
        
        /// <summary>
        /// Clearing D11 to null while it holds 0 runs the full setter, because the lifted
        /// comparison treats null and 0 as different. Going back from null to 0 runs it again.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D11
        {
            get
            {
                return this._d11;
            }
            set
            {
                if ((this._d11 != value))
                {
                    this.RaiseDataMemberChanging("D11");
                    this.ValidateProperty("D11", value);
                    this._d11 = value;
                    this.RaiseDataMemberChanged("D11");
                }
            }
        }
        
        /// <summary>
        /// When a caller sets all 28 D members of one row to new values, each setter raises its own
        /// changing and changed pair, for 56 notifications in all. Members whose value is unchanged
        /// add none.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D12
        {
            get
            {
                return this._d12;
            }
            set
            {
                if ((this._d12 != value))
                {
                    this.RaiseDataMemberChanging("D12");
                    this.ValidateProperty("D12", value);
                    this._d12 = value;
                    this.RaiseDataMemberChanged("D12");
                }
            }
        }
        
        /// <summary>
        /// The three "D13" literals below must match this property's name. A setter copied from
        /// another D member with an unedited literal would announce and validate the wrong member
        /// while storing into this field.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D13
        {
            get
            {
                return this._d13;
            }
            set
            {
                if ((this._d13 != value))
                {
                    this.RaiseDataMemberChanging("D13");
                    this.ValidateProperty("D13", value);
                    this._d13 = value;
                    this.RaiseDataMemberChanged("D13");
                }
            }
        }
        
        /// <summary>
        /// D14 to D28 share this setter shape, and each keeps the same step order: compare,
        /// changing, validate, store, changed.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D14
        {
            get
            {
                return this._d14;
            }
            set
            {
                if ((this._d14 != value))
                {
                    this.RaiseDataMemberChanging("D14");
                    this.ValidateProperty("D14", value);
                    this._d14 = value;
                    this.RaiseDataMemberChanged("D14");
                }
            }
        }
        
        /// <summary>
        /// Only the current value lives in _d15. The original value kept for the round trip is held
        /// by the base class, not by a field of this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D15
        {
            get
            {
                return this._d15;
            }
            set
            {
                if ((this._d15 != value))
                {
                    this.RaiseDataMemberChanging("D15");
                    this.ValidateProperty("D15", value);
                    this._d15 = value;
                    this.RaiseDataMemberChanged("D15");
                }
            }
        }
        
        /// <summary>
        /// An assignment that carries the value already held, for example 8 over 8, leaves D16
        /// untouched. Repeated writes of the same numbers therefore raise no notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D16
        {
            get
            {
                return this._d16;
            }
            set
            {
                if ((this._d16 != value))
                {
                    this.RaiseDataMemberChanging("D16");
                    this.ValidateProperty("D16", value);
                    this._d16 = value;
                    this.RaiseDataMemberChanged("D16");
                }
            }
        }
        
        /// <summary>
        /// A value of 7.3333 and a later write of 7.33 differ, so the setter runs. Differences only
        /// in scale, such as 7.33 against 7.330, do not make it run.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D17
        {
            get
            {
                return this._d17;
            }
            set
            {
                if ((this._d17 != value))
                {
                    this.RaiseDataMemberChanging("D17");
                    this.ValidateProperty("D17", value);
                    this._d17 = value;
                    this.RaiseDataMemberChanged("D17");
                }
            }
        }
        
        /// <summary>
        /// Null passes validation for D18 because no Required attribute is present. The type is
        /// nullable, so an empty slot is stored as null rather than 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D18
        {
            get
            {
                return this._d18;
            }
            set
            {
                if ((this._d18 != value))
                {
                    this.RaiseDataMemberChanging("D18");
                    this.ValidateProperty("D18", value);
                    this._d18 = value;
                    this.RaiseDataMemberChanged("D18");
                }
            }
        }
        
        /// <summary>
        /// D19 is the last member whose name starts with "D1". In text order D2 follows it, which
        /// is why D2 appears here rather than after D1.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D19
        {
            get
            {
                return this._d19;
            }
            set
            {
                if ((this._d19 != value))
                {
                    this.RaiseDataMemberChanging("D19");
                    this.ValidateProperty("D19", value);
                    this._d19 = value;
                    this.RaiseDataMemberChanged("D19");
                }
            }
        }
        
        /// <summary>
        /// Although D2 sits after D19 in the file, it is the second member of the D1 to D28 run by
        /// suffix.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D2
        {
            get
            {
                return this._d2;
            }
            set
            {
                if ((this._d2 != value))
                {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty receives only the member name and value and has no view of neighbouring
        /// D members. No rule across D values, such as a total, is enforced here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D20
        {
            get
            {
                return this._d20;
            }
            set
            {
                if ((this._d20 != value))
                {
                    this.RaiseDataMemberChanging("D20");
                    this.ValidateProperty("D20", value);
                    this._d20 = value;
                    this.RaiseDataMemberChanged("D20");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D21
        {
            get
            {
                return this._d21;
            }
            set
            {
                if ((this._d21 != value))
                {
                    this.RaiseDataMemberChanging("D21");
                    this.ValidateProperty("D21", value);
                    this._d21 = value;
                    this.RaiseDataMemberChanged("D21");
                }
            }
        }
        
        /// <summary>
        /// Writing _d22 directly instead of going through this setter would skip the comparison,
        /// both notifications and validation; only the property path raises them.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D22
        {
            get
            {
                return this._d22;
            }
            set
            {
                if ((this._d22 != value))
                {
                    this.RaiseDataMemberChanging("D22");
                    this.ValidateProperty("D22", value);
                    this._d22 = value;
                    this.RaiseDataMemberChanged("D22");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D23
        {
            get
            {
                return this._d23;
            }
            set
            {
                if ((this._d23 != value))
                {
                    this.RaiseDataMemberChanging("D23");
                    this.ValidateProperty("D23", value);
                    this._d23 = value;
                    this.RaiseDataMemberChanged("D23");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D24
        {
            get
            {
                return this._d24;
            }
            set
            {
                if ((this._d24 != value))
                {
                    this.RaiseDataMemberChanging("D24");
                    this.ValidateProperty("D24", value);
                    this._d24 = value;
                    this.RaiseDataMemberChanged("D24");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D25
        {
            get
            {
                return this._d25;
            }
            set
            {
                if ((this._d25 != value))
                {
                    this.RaiseDataMemberChanging("D25");
                    this.ValidateProperty("D25", value);
                    this._d25 = value;
                    this.RaiseDataMemberChanged("D25");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D26
        {
            get
            {
                return this._d26;
            }
            set
            {
                if ((this._d26 != value))
                {
                    this.RaiseDataMemberChanging("D26");
                    this.ValidateProperty("D26", value);
                    this._d26 = value;
                    this.RaiseDataMemberChanged("D26");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D27
        {
            get
            {
                return this._d27;
            }
            set
            {
                if ((this._d27 != value))
                {
                    this.RaiseDataMemberChanging("D27");
                    this.ValidateProperty("D27", value);
                    this._d27 = value;
                    this.RaiseDataMemberChanged("D27");
                }
            }
        }
        
        /// <summary>
        /// D28 closes the numeric run. Together with D1 it bounds the 28 decimal members, each
        /// matched by RGB1 to RGB28.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D28
        {
            get
            {
                return this._d28;
            }
            set
            {
                if ((this._d28 != value))
                {
                    this.RaiseDataMemberChanging("D28");
                    this.ValidateProperty("D28", value);
                    this._d28 = value;
                    this.RaiseDataMemberChanged("D28");
                }
            }
        }
        
        /// <summary>
        /// D3 to D9 follow D28 in the file because, in text order, "D3" sorts after "D28" ('3' is
        /// greater than '2').
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D3
        {
            get
            {
                return this._d3;
            }
            set
            {
                if ((this._d3 != value))
                {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D4
        {
            get
            {
                return this._d4;
            }
            set
            {
                if ((this._d4 != value))
                {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D5
        {
            get
            {
                return this._d5;
            }
            set
            {
                if ((this._d5 != value))
                {
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D6
        {
            get
            {
                return this._d6;
            }
            set
            {
                if ((this._d6 != value))
                {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D7
        {
            get
            {
                return this._d7;
            }
            set
            {
                if ((this._d7 != value))
                {
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D8
        {
            get
            {
                return this._d8;
            }
            set
            {
                if ((this._d8 != value))
                {
                    this.RaiseDataMemberChanging("D8");
                    this.ValidateProperty("D8", value);
                    this._d8 = value;
                    this.RaiseDataMemberChanged("D8");
                }
            }
        }
        
        /// <summary>
        /// D9 closes the D members in file order. With D1 to D8 and D10 to D28, that makes 28.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> D9
        {
            get
            {
                return this._d9;
            }
            set
            {
                if ((this._d9 != value))
                {
                    this.RaiseDataMemberChanging("D9");
                    this.ValidateProperty("D9", value);
                    this._d9 = value;
                    this.RaiseDataMemberChanged("D9");
                }
            }
        }
        
        /// <summary>
        /// Key makes JobId the identity member. Editable(false, AllowInitialValue=true) marks it as
        /// not editable except for its initial value. It is also the only member here that is
        /// neither nullable nor a string.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // JobId is compared as a plain int, so assigning the current key again, for
                // example 42 over 42, does nothing.
                if ((this._jobId != value))
                {
                    // The key setter validates the new value but raises neither the data-member
                    // changing nor the changed notification. Only RaisePropertyChanged follows the
                    // store, so bindings refresh while the member-level change notifications used
                    // elsewhere in this class are not raised for the key.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) bounds JobName: 255 characters pass and 256 fail. Null passes, so a
        /// row can have no job name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// No attribute restricts JobStatusID to a set of codes, so any int or null passes the
        /// attribute checks.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// PeriodAllocatedHours is stored independently of D1 to D28. Writing a D member leaves it
        /// as it was, and a value that differs from their total is not rejected.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> PeriodAllocatedHours
        {
            get
            {
                return this._periodAllocatedHours;
            }
            set
            {
                if ((this._periodAllocatedHours != value))
                {
                    this.RaiseDataMemberChanging("PeriodAllocatedHours");
                    this.ValidateProperty("PeriodAllocatedHours", value);
                    this._periodAllocatedHours = value;
                    this.RaiseDataMemberChanged("PeriodAllocatedHours");
                }
            }
        }
        
        /// <summary>
        /// No attribute compares PlanEnd with PlanStart, so an end earlier than the start passes
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> PlanEnd
        {
            get
            {
                return this._planEnd;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value equal in
                // ticks to a stored Local value is treated as unchanged, and the stored Kind is
                // kept.
                if ((this._planEnd != value))
                {
                    this.RaiseDataMemberChanging("PlanEnd");
                    this.ValidateProperty("PlanEnd", value);
                    this._planEnd = value;
                    this.RaiseDataMemberChanged("PlanEnd");
                }
            }
        }
        
        /// <summary>
        /// Like PeriodAllocatedHours, PlannedHours is a nullable decimal with no range attribute,
        /// so zero, negative and null values all pass.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> PlannedHours
        {
            get
            {
                return this._plannedHours;
            }
            set
            {
                if ((this._plannedHours != value))
                {
                    this.RaiseDataMemberChanging("PlannedHours");
                    this.ValidateProperty("PlannedHours", value);
                    this._plannedHours = value;
                    this.RaiseDataMemberChanged("PlannedHours");
                }
            }
        }
        
        /// <summary>
        /// Time of day is part of the value: 08:00 and 09:00 on the same date differ, so moving the
        /// start by an hour runs the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> PlanStart
        {
            get
            {
                return this._planStart;
            }
            set
            {
                if ((this._planStart != value))
                {
                    this.RaiseDataMemberChanging("PlanStart");
                    this.ValidateProperty("PlanStart", value);
                    this._planStart = value;
                    this.RaiseDataMemberChanged("PlanStart");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) bounds ProjectManager: 255 characters pass and 256 fail. The limit
        /// counts characters of the string, not bytes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ProjectManager
        {
            get
            {
                return this._projectManager;
            }
            set
            {
                if ((this._projectManager != value))
                {
                    this.RaiseDataMemberChanging("ProjectManager");
                    this.ValidateProperty("ProjectManager", value);
                    this._projectManager = value;
                    this.RaiseDataMemberChanged("ProjectManager");
                }
            }
        }
        
        /// <summary>
        /// RGB1 opens the 28 string members RGB1 to RGB28, each capped at 15 characters by
        /// StringLength(15). A 15-character value passes, a 16-character one fails, and null or
        /// empty passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB1
        {
            get
            {
                return this._rgb1;
            }
            set
            {
                // The comparison is case-sensitive, so changing only letter case, for example "ab"
                // to "AB", is treated as a change and raises notifications.
                if ((this._rgb1 != value))
                {
                    this.RaiseDataMemberChanging("RGB1");
                    this.ValidateProperty("RGB1", value);
                    this._rgb1 = value;
                    this.RaiseDataMemberChanged("RGB1");
                }
            }
        }
        
        /// <summary>
        /// Like the D members, the RGB members appear in text order of their names, so RGB10 to
        /// RGB19 sit between RGB1 and RGB2.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB10
        {
            get
            {
                return this._rgb10;
            }
            set
            {
                if ((this._rgb10 != value))
                {
                    this.RaiseDataMemberChanging("RGB10");
                    this.ValidateProperty("RGB10", value);
                    this._rgb10 = value;
                    this.RaiseDataMemberChanged("RGB10");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB11
        {
            get
            {
                return this._rgb11;
            }
            set
            {
                if ((this._rgb11 != value))
                {
                    this.RaiseDataMemberChanging("RGB11");
                    this.ValidateProperty("RGB11", value);
                    this._rgb11 = value;
                    this.RaiseDataMemberChanged("RGB11");
                }
            }
        }
        
        /// <summary>
        /// Leading and trailing spaces count toward the 15-character limit and toward the
        /// comparison, so " abc" and "abc" are different values.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB12
        {
            get
            {
                return this._rgb12;
            }
            set
            {
                if ((this._rgb12 != value))
                {
                    this.RaiseDataMemberChanging("RGB12");
                    this.ValidateProperty("RGB12", value);
                    this._rgb12 = value;
                    this.RaiseDataMemberChanged("RGB12");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB13
        {
            get
            {
                return this._rgb13;
            }
            set
            {
                if ((this._rgb13 != value))
                {
                    this.RaiseDataMemberChanging("RGB13");
                    this.ValidateProperty("RGB13", value);
                    this._rgb13 = value;
                    this.RaiseDataMemberChanged("RGB13");
                }
            }
        }
        
        /// <summary>
        /// No format attribute applies, so any text of 15 characters or fewer passes validation,
        /// whatever its content.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB14
        {
            get
            {
                return this._rgb14;
            }
            set
            {
                if ((this._rgb14 != value))
                {
                    this.RaiseDataMemberChanging("RGB14");
                    this.ValidateProperty("RGB14", value);
                    this._rgb14 = value;
                    this.RaiseDataMemberChanged("RGB14");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB15
        {
            get
            {
                return this._rgb15;
            }
            set
            {
                if ((this._rgb15 != value))
                {
                    this.RaiseDataMemberChanging("RGB15");
                    this.ValidateProperty("RGB15", value);
                    this._rgb15 = value;
                    this.RaiseDataMemberChanged("RGB15");
                }
            }
        }
        
        /// <summary>
        /// Setting RGB16 leaves D16 unchanged; the shared suffix is the only link between them in
        /// this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB16
        {
            get
            {
                return this._rgb16;
            }
            set
            {
                if ((this._rgb16 != value))
                {
                    this.RaiseDataMemberChanging("RGB16");
                    this.ValidateProperty("RGB16", value);
                    this._rgb16 = value;
                    this.RaiseDataMemberChanged("RGB16");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB17
        {
            get
            {
                return this._rgb17;
            }
            set
            {
                if ((this._rgb17 != value))
                {
                    this.RaiseDataMemberChanging("RGB17");
                    this.ValidateProperty("RGB17", value);
                    this._rgb17 = value;
                    this.RaiseDataMemberChanged("RGB17");
                }
            }
        }
        
        /// <summary>
        /// An empty string and null are distinct values for RGB18, so switching between them raises
        /// notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB18
        {
            get
            {
                return this._rgb18;
            }
            set
            {
                if ((this._rgb18 != value))
                {
                    this.RaiseDataMemberChanging("RGB18");
                    this.ValidateProperty("RGB18", value);
                    this._rgb18 = value;
                    this.RaiseDataMemberChanged("RGB18");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB19
        {
            get
            {
                return this._rgb19;
            }
            set
            {
                if ((this._rgb19 != value))
                {
                    this.RaiseDataMemberChanging("RGB19");
                    this.ValidateProperty("RGB19", value);
                    this._rgb19 = value;
                    this.RaiseDataMemberChanged("RGB19");
                }
            }
        }
        
        /// <summary>
        /// RGB2 follows RGB19 in the file by text order; by suffix it is the second RGB member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB2
        {
            get
            {
                return this._rgb2;
            }
            set
            {
                if ((this._rgb2 != value))
                {
                    this.RaiseDataMemberChanging("RGB2");
                    this.ValidateProperty("RGB2", value);
                    this._rgb2 = value;
                    this.RaiseDataMemberChanged("RGB2");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB20
        {
            get
            {
                return this._rgb20;
            }
            set
            {
                if ((this._rgb20 != value))
                {
                    this.RaiseDataMemberChanging("RGB20");
                    this.ValidateProperty("RGB20", value);
                    this._rgb20 = value;
                    this.RaiseDataMemberChanged("RGB20");
                }
            }
        }
        
        /// <summary>
        /// As with every member here, ConcurrencyCheck and RoundtripOriginal mean the base class
        /// keeps the value RGB21 had when loaded and sends it back on submit alongside the new one.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB21
        {
            get
            {
                return this._rgb21;
            }
            set
            {
                if ((this._rgb21 != value))
                {
                    this.RaiseDataMemberChanging("RGB21");
                    this.ValidateProperty("RGB21", value);
                    this._rgb21 = value;
                    this.RaiseDataMemberChanged("RGB21");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB22
        {
            get
            {
                return this._rgb22;
            }
            set
            {
                if ((this._rgb22 != value))
                {
                    this.RaiseDataMemberChanging("RGB22");
                    this.ValidateProperty("RGB22", value);
                    this._rgb22 = value;
                    this.RaiseDataMemberChanged("RGB22");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB23
        {
            get
            {
                return this._rgb23;
            }
            set
            {
                if ((this._rgb23 != value))
                {
                    this.RaiseDataMemberChanging("RGB23");
                    this.ValidateProperty("RGB23", value);
                    this._rgb23 = value;
                    this.RaiseDataMemberChanged("RGB23");
                }
            }
        }
        
        /// <summary>
        /// The "RGB24" literals passed below must match the property name, as they must for the D
        /// members.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB24
        {
            get
            {
                return this._rgb24;
            }
            set
            {
                if ((this._rgb24 != value))
                {
                    this.RaiseDataMemberChanging("RGB24");
                    this.ValidateProperty("RGB24", value);
                    this._rgb24 = value;
                    this.RaiseDataMemberChanged("RGB24");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB25
        {
            get
            {
                return this._rgb25;
            }
            set
            {
                if ((this._rgb25 != value))
                {
                    this.RaiseDataMemberChanging("RGB25");
                    this.ValidateProperty("RGB25", value);
                    this._rgb25 = value;
                    this.RaiseDataMemberChanged("RGB25");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB26
        {
            get
            {
                return this._rgb26;
            }
            set
            {
                if ((this._rgb26 != value))
                {
                    this.RaiseDataMemberChanging("RGB26");
                    this.ValidateProperty("RGB26", value);
                    this._rgb26 = value;
                    this.RaiseDataMemberChanged("RGB26");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB27
        {
            get
            {
                return this._rgb27;
            }
            set
            {
                if ((this._rgb27 != value))
                {
                    this.RaiseDataMemberChanging("RGB27");
                    this.ValidateProperty("RGB27", value);
                    this._rgb27 = value;
                    this.RaiseDataMemberChanged("RGB27");
                }
            }
        }
        
        /// <summary>
        /// RGB28 is the last two-digit RGB member. RGB3 to RGB9 follow it because '3' sorts after
        /// '2'.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB28
        {
            get
            {
                return this._rgb28;
            }
            set
            {
                if ((this._rgb28 != value))
                {
                    this.RaiseDataMemberChanging("RGB28");
                    this.ValidateProperty("RGB28", value);
                    this._rgb28 = value;
                    this.RaiseDataMemberChanged("RGB28");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB3
        {
            get
            {
                return this._rgb3;
            }
            set
            {
                if ((this._rgb3 != value))
                {
                    this.RaiseDataMemberChanging("RGB3");
                    this.ValidateProperty("RGB3", value);
                    this._rgb3 = value;
                    this.RaiseDataMemberChanged("RGB3");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB4
        {
            get
            {
                return this._rgb4;
            }
            set
            {
                if ((this._rgb4 != value))
                {
                    this.RaiseDataMemberChanging("RGB4");
                    this.ValidateProperty("RGB4", value);
                    this._rgb4 = value;
                    this.RaiseDataMemberChanged("RGB4");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB5
        {
            get
            {
                return this._rgb5;
            }
            set
            {
                if ((this._rgb5 != value))
                {
                    this.RaiseDataMemberChanging("RGB5");
                    this.ValidateProperty("RGB5", value);
                    this._rgb5 = value;
                    this.RaiseDataMemberChanged("RGB5");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB6
        {
            get
            {
                return this._rgb6;
            }
            set
            {
                if ((this._rgb6 != value))
                {
                    this.RaiseDataMemberChanging("RGB6");
                    this.ValidateProperty("RGB6", value);
                    this._rgb6 = value;
                    this.RaiseDataMemberChanged("RGB6");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB7
        {
            get
            {
                return this._rgb7;
            }
            set
            {
                if ((this._rgb7 != value))
                {
                    this.RaiseDataMemberChanging("RGB7");
                    this.ValidateProperty("RGB7", value);
                    this._rgb7 = value;
                    this.RaiseDataMemberChanged("RGB7");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB8
        {
            get
            {
                return this._rgb8;
            }
            set
            {
                if ((this._rgb8 != value))
                {
                    this.RaiseDataMemberChanging("RGB8");
                    this.ValidateProperty("RGB8", value);
                    this._rgb8 = value;
                    this.RaiseDataMemberChanged("RGB8");
                }
            }
        }
        
        /// <summary>
        /// RGB9 ends the RGB members in file order, giving 28 in all.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string RGB9
        {
            get
            {
                return this._rgb9;
            }
            set
            {
                if ((this._rgb9 != value))
                {
                    this.RaiseDataMemberChanging("RGB9");
                    this.ValidateProperty("RGB9", value);
                    this._rgb9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                }
            }
        }
        
        /// <summary>
        /// ViewStart is a nullable date with no range attribute, so null, any past date and any
        /// future date pass validation. It is not part of the key, so rows that differ only in
        /// ViewStart share an identity when their JobId matches.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ViewStart
        {
            get
            {
                return this._viewStart;
            }
            set
            {
                if ((this._viewStart != value))
                {
                    this.RaiseDataMemberChanging("ViewStart");
                    this.ValidateProperty("ViewStart", value);
                    this._viewStart = value;
                    this.RaiseDataMemberChanged("ViewStart");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object. Because only JobId takes part, two instances
            // with JobId 42 have equal identity however their other members differ, and an
            // instance whose JobId was never assigned reports 0.
            return this._jobId;
        }
    }
}
