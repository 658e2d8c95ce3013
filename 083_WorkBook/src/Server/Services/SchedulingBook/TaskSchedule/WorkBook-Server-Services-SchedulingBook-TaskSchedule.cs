/*
 * Client-side data classes for a scheduling service: four change-tracked entities (ResCapProfile,
 * ScheduleWeekListFilterTreeGetResourceListResult, SysTaskColor, TaskResource) and one complex
 * value, ReturnInfo, all exchanged with the service through data-contract serialization. Every
 * property setter first compares the new value with its backing field and does nothing when they
 * are equal; otherwise it validates and stores the value between change notifications. Members
 * marked as keys feed GetIdentity, which the entity container uses to tell instances apart, and
 * they take a shorter setter path without data-member change notifications. Most non-key members
 * carry concurrency and round-trip attributes, so their values from before the first edit travel
 * back with a submit.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule {
    
    
    /// <summary>
    /// The 'ResCapProfile' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSche" +
        "dule")]
    public sealed class ResCapProfile : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fourteen nullable fields hold a start and an end for each weekday. Null means no value
        /// is stored for that boundary. Nothing in this class relates a start to its end, so
        /// ordering between them is not checked here.
        /// </summary>
        private global::System.Nullable<System.DateTime> _officeHrsFriEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsFriStart;
        
        private global::System.Nullable<System.DateTime> _officeHrsMonEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsMonStart;
        
        private global::System.Nullable<System.DateTime> _officeHrsSatEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsSatStart;
        
        private global::System.Nullable<System.DateTime> _officeHrsSunEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsSunStart;
        
        private global::System.Nullable<System.DateTime> _officeHrsThuEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsThuStart;
        
        private global::System.Nullable<System.DateTime> _officeHrsTueEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsTueStart;
        
        private global::System.Nullable<System.DateTime> _officeHrsWedEnd;
        
        private global::System.Nullable<System.DateTime> _officeHrsWedStart;
        
        /// <summary>
        /// Backing field for a value the database computes. It is not part of this entity's
        /// identity, which is ResId plus ValidFrom.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// First half of the composite key, paired with _validFrom in GetIdentity.
        /// </summary>
        private int _resId;
        
        /// <summary>
        /// Second half of the composite key. Being a non-nullable DateTime, it holds
        /// DateTime.MinValue until something assigns it.
        /// </summary>
        private System.DateTime _validFrom;
        
        /// <summary>
        /// The 'OfficeHrsFriEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsFriEnd {
            get {
                return this._officeHrsFriEnd;
            }
            set {
                // This is a lifted comparison: null against null counts as equal, and null against
                // a value counts as different. Two DateTime values compare by ticks only, so a
                // value that differs only in its Kind is treated as unchanged, and no events fire.
                if ((this._officeHrsFriEnd != value)) {
                    // Raised before validation and assignment, while the old value is still in the
                    // field, so the base entity can capture this member's pre-edit state.
                    this.RaiseDataMemberChanging("OfficeHrsFriEnd");
                    // Checks the incoming value against this property's validation attributes
                    // before anything is stored.
                    this.ValidateProperty("OfficeHrsFriEnd", value);
                    this._officeHrsFriEnd = value;
                    // Raised only after the field is written, so change tracking and bound
                    // listeners observe the new value.
                    this.RaiseDataMemberChanged("OfficeHrsFriEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsFriStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsFriStart {
            // Returns the stored value as is. No conversion or defaulting to a time of day happens
            // here.
            get {
                return this._officeHrsFriStart;
            }
            set {
                // Same compare-then-notify sequence as the end-of-day setter. The changing
                // notification must stay ahead of the assignment so the prior value is still
                // present when it is raised.
                if ((this._officeHrsFriStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsFriStart");
                    this.ValidateProperty("OfficeHrsFriStart", value);
                    this._officeHrsFriStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsFriStart");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsMonEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsMonEnd {
            // Returns the current value, which may differ from the original one kept for
            // round-tripping once an edit has happened.
            get {
                return this._officeHrsMonEnd;
            }
            set {
                // ConcurrencyCheck together with RoundtripOriginal means the value held before the
                // first edit is kept and sent back on submit, so the server can compare it with
                // the stored row.
                if ((this._officeHrsMonEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsMonEnd");
                    this.ValidateProperty("OfficeHrsMonEnd", value);
                    this._officeHrsMonEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsMonStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsMonStart {
            // Setting a start does not touch the matching end: each of the fourteen boundaries
            // changes independently.
            get {
                return this._officeHrsMonStart;
            }
            set {
                if ((this._officeHrsMonStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsMonStart");
                    this.ValidateProperty("OfficeHrsMonStart", value);
                    this._officeHrsMonStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsMonStart");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsSatEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsSatEnd {
            get {
                return this._officeHrsSatEnd;
            }
            set {
                // Assigning null over a set value counts as a change and runs the full sequence.
                // Assigning null when the field is already null does nothing.
                if ((this._officeHrsSatEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSatEnd");
                    this.ValidateProperty("OfficeHrsSatEnd", value);
                    this._officeHrsSatEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsSatStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsSatStart {
            get {
                return this._officeHrsSatStart;
            }
            set {
                // The string passed to each of the three calls has to match the property name
                // exactly, because the base class uses it to identify the member being changed and
                // validated.
                if ((this._officeHrsSatStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSatStart");
                    this.ValidateProperty("OfficeHrsSatStart", value);
                    this._officeHrsSatStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSatStart");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsSunEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsSunEnd {
            get {
                return this._officeHrsSunEnd;
            }
            set {
                // The DateTime carries a full date. Two values with the same time of day but
                // different dates are therefore different and trigger the events.
                if ((this._officeHrsSunEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSunEnd");
                    this.ValidateProperty("OfficeHrsSunEnd", value);
                    this._officeHrsSunEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsSunStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsSunStart {
            get {
                return this._officeHrsSunStart;
            }
            set {
                if ((this._officeHrsSunStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsSunStart");
                    this.ValidateProperty("OfficeHrsSunStart", value);
                    this._officeHrsSunStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsSunStart");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsThuEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsThuEnd {
            get {
                return this._officeHrsThuEnd;
            }
            set {
                // Validation runs before the store, so if ValidateProperty throws, the field still
                // holds the old value and no changed notification is raised.
                if ((this._officeHrsThuEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsThuEnd");
                    this.ValidateProperty("OfficeHrsThuEnd", value);
                    this._officeHrsThuEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsThuStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsThuStart {
            get {
                return this._officeHrsThuStart;
            }
            set {
                // A value that passes the equality check but differs from the original will be
                // reported as modified, even if a later assignment restores the original value.
                if ((this._officeHrsThuStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsThuStart");
                    this.ValidateProperty("OfficeHrsThuStart", value);
                    this._officeHrsThuStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsThuStart");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsTueEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsTueEnd {
            get {
                return this._officeHrsTueEnd;
            }
            set {
                if ((this._officeHrsTueEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsTueEnd");
                    this.ValidateProperty("OfficeHrsTueEnd", value);
                    this._officeHrsTueEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsTueStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsTueStart {
            get {
                return this._officeHrsTueStart;
            }
            set {
                if ((this._officeHrsTueStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsTueStart");
                    this.ValidateProperty("OfficeHrsTueStart", value);
                    this._officeHrsTueStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsTueStart");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsWedEnd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsWedEnd {
            get {
                return this._officeHrsWedEnd;
            }
            set {
                if ((this._officeHrsWedEnd != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsWedEnd");
                    this.ValidateProperty("OfficeHrsWedEnd", value);
                    this._officeHrsWedEnd = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedEnd");
                }
            }
        }
        
        /// <summary>
        /// The 'OfficeHrsWedStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> OfficeHrsWedStart {
            get {
                return this._officeHrsWedStart;
            }
            set {
                if ((this._officeHrsWedStart != value)) {
                    this.RaiseDataMemberChanging("OfficeHrsWedStart");
                    this.ValidateProperty("OfficeHrsWedStart", value);
                    this._officeHrsWedStart = value;
                    this.RaiseDataMemberChanged("OfficeHrsWedStart");
                }
            }
        }
        
        /// <summary>
        /// The 'RecId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId {
            // Returns the record number as last loaded or assigned.
            get {
                return this._recId;
            }
            set {
                // The DatabaseGenerated Computed marker declares that the store produces this
                // value. Unlike the key members below, RecId still goes through the full tracked
                // setter path.
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// The 'ResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ResId {
            // Key member. The Editable(false, AllowInitialValue=true) marker allows it an initial
            // value but not later edits.
            get {
                return this._resId;
            }
            set {
                // This key setter raises no RaiseDataMemberChanging or RaiseDataMemberChanged,
                // only RaisePropertyChanged. Bindings see a new key without it being recorded as
                // an ordinary member edit.
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// The 'ValidFrom' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public System.DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                // ValidFrom is part of the composite key. For example, ResId 7 with two different
                // ValidFrom values yields two separate profiles, while a repeated pair maps to one
                // identity.
                if ((this._validFrom != value)) {
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaisePropertyChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// Returns the identity of the Entity.
        /// </summary>
        public override object GetIdentity() {
            // Builds a two-part key from the fields rather than the properties, in
            // ResId-then-ValidFrom order. Changing the order or the members changes which
            // instances the container treats as the same entity.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._resId, this._validFrom);
        }
    }
    
    /// <summary>
    /// The 'ReturnInfo' ComplexObject.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSche" +
        "dule")]
    public sealed class ReturnInfo : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// Two nullable integers carried as a value inside another result. As a complex object it
        /// has no GetIdentity and is not tracked by identity on its own. Null means no value was
        /// set.
        /// </summary>
        private global::System.Nullable<int> _value1;
        
        private global::System.Nullable<int> _value2;
        
        /// <summary>
        /// The 'Value1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Value1 {
            get {
                return this._value1;
            }
            set {
                // There are no concurrency or round-trip attributes here, so no original value is
                // kept for a submit. The changing and changed notifications still report the edit
                // to listeners.
                if ((this._value1 != value)) {
                    this.RaiseDataMemberChanging("Value1");
                    this.ValidateProperty("Value1", value);
                    this._value1 = value;
                    this.RaiseDataMemberChanged("Value1");
                }
            }
        }
        
        /// <summary>
        /// The 'Value2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Value2 {
            get {
                return this._value2;
            }
            set {
                // For example, changing Value2 from null to 5 raises both notifications, while
                // setting 5 again raises none.
                if ((this._value2 != value)) {
                    this.RaiseDataMemberChanging("Value2");
                    this.ValidateProperty("Value2", value);
                    this._value2 = value;
                    this.RaiseDataMemberChanged("Value2");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'ScheduleWeekListFilterTreeGetResourceListResult' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSche" +
        "dule")]
    public sealed class ScheduleWeekListFilterTreeGetResourceListResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Sole identity member. Two results with the same ResourceId are one entity to the
        /// container, whatever their names.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Display text for the resource. It has no validation or concurrency attributes, so any
        /// string, including null, is accepted.
        /// </summary>
        private string _resourceName;
        
        /// <summary>
        /// The 'ResourceId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Key setter without data-member notifications. This key carries RoundtripOriginal
                // but, unlike the keys of ResCapProfile, no ConcurrencyCheck.
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// The 'ResourceName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in a new
                // instance raises nothing. Null and the empty string count as different.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Returns the identity of the Entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the int field boxed directly, so the identity here is a plain integer rather
            // than an EntityKey as in ResCapProfile.
            return this._resourceId;
        }
    }
    
    /// <summary>
    /// The 'SysTaskColor' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSche" +
        "dule")]
    public sealed class SysTaskColor : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Four nullable channel values for a bar colour. No range attribute limits them, so any
        /// int, or null, is stored as given.
        /// </summary>
        private global::System.Nullable<int> _barColourAlpha;
        
        private global::System.Nullable<int> _barColourBlue;
        
        private global::System.Nullable<int> _barColourGreen;
        
        private global::System.Nullable<int> _barColourRed;
        
        /// <summary>
        /// Key backing field, returned by GetIdentity.
        /// </summary>
        private int _colorId;
        
        /// <summary>
        /// Name field. The property that wraps it is required and limited to 128 characters.
        /// </summary>
        private string _colorName;
        
        /// <summary>
        /// Nullable number for the colour, independent of the channel fields and of ColorNoHex.
        /// This class keeps the three in step nowhere.
        /// </summary>
        private global::System.Nullable<int> _colorNo;
        
        /// <summary>
        /// Byte array held by reference. The setter compares references, not contents.
        /// </summary>
        private byte[] _colorNoHex;

        /// <summary>
        /// Text field limited to 20 characters by the attribute on HTMLColor. It has no Required
        /// marker, so null is allowed.
        /// </summary>
        private string _htmlColor;
        
        /// <summary>
        /// Nullable ordering value. This class does not sort by it.
        /// </summary>
        private global::System.Nullable<int> _sortIndex;
        
        /// <summary>
        /// The 'BarColourAlpha' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BarColourAlpha {
            get {
                return this._barColourAlpha;
            }
            set {
                // Each channel changes separately. Setting Alpha does not touch Red, Green or
                // Blue, so a partly set colour is possible.
                if ((this._barColourAlpha != value)) {
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }
        
        /// <summary>
        /// The 'BarColourBlue' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BarColourBlue {
            get {
                return this._barColourBlue;
            }
            set {
                // Like every channel, Blue keeps its pre-edit value for the concurrency comparison
                // on submit.
                if ((this._barColourBlue != value)) {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }
        
        /// <summary>
        /// The 'BarColourGreen' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BarColourGreen {
            get {
                return this._barColourGreen;
            }
            set {
                if ((this._barColourGreen != value)) {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }
        
        /// <summary>
        /// The 'BarColourRed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BarColourRed {
            get {
                return this._barColourRed;
            }
            set {
                if ((this._barColourRed != value)) {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }
        
        /// <summary>
        /// The 'ColorId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ColorId {
            get {
                return this._colorId;
            }
            set {
                // Key setter using only RaisePropertyChanged. Editable(false,
                // AllowInitialValue=true) allows an initial value and no later edits.
                if ((this._colorId != value)) {
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    this.RaisePropertyChanged("ColorId");
                }
            }
        }
        
        /// <summary>
        /// The 'ColorName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ColorName {
            get {
                return this._colorName;
            }
            set {
                // Equal strings skip validation and notification entirely, so an invalid name
                // already in the field is not rechecked by reassigning it.
                if ((this._colorName != value)) {
                    this.RaiseDataMemberChanging("ColorName");
                    // Here ValidateProperty applies Required and StringLength(128). Null or an
                    // empty string fails Required with its default settings, and a 129-character
                    // name exceeds the limit.
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    this.RaiseDataMemberChanged("ColorName");
                }
            }
        }
        
        /// <summary>
        /// The 'ColorNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ColorNo {
            get {
                return this._colorNo;
            }
            set {
                // Lifted int comparison: for example, 0 against null counts as a change, even
                // though both may look empty in a display.
                if ((this._colorNo != value)) {
                    this.RaiseDataMemberChanging("ColorNo");
                    this.ValidateProperty("ColorNo", value);
                    this._colorNo = value;
                    this.RaiseDataMemberChanged("ColorNo");
                }
            }
        }
        
        /// <summary>
        /// The 'ColorNoHex' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] ColorNoHex {
            // Returns the stored array itself, so a caller that edits its elements changes this
            // entity's state without any notification.
            get {
                return this._colorNoHex;
            }
            // RoundtripOriginal without ConcurrencyCheck: the original value is sent back, but the
            // declarations here do not mark it for the concurrency comparison.
            set {
                // Reference comparison: assigning a new array with the same bytes still raises
                // both notifications. Changing bytes inside the current array raises none, because
                // the setter is never called.
                if ((this._colorNoHex != value)) {
                    this.RaiseDataMemberChanging("ColorNoHex");
                    this.ValidateProperty("ColorNoHex", value);
                    this._colorNoHex = value;
                    this.RaiseDataMemberChanged("ColorNoHex");
                }
            }
        }
        
        /// <summary>
        /// The 'HTMLColor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string HTMLColor {
            get {
                return this._htmlColor;
            }
            set {
                if ((this._htmlColor != value)) {
                    this.RaiseDataMemberChanging("HTMLColor");
                    // StringLength(20) makes a 21-character value fail validation. Because there
                    // is no Required marker, null passes.
                    this.ValidateProperty("HTMLColor", value);
                    this._htmlColor = value;
                    this.RaiseDataMemberChanged("HTMLColor");
                }
            }
        }
        
        /// <summary>
        /// The 'SortIndex' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                // A null and a zero SortIndex compare as different here, so switching between them
                // is tracked as an edit.
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Returns the identity of the Entity.
        /// </summary>
        public override object GetIdentity() {
            // Identity is ColorId alone. Two colours with the same name but different ids remain
            // separate entities.
            return this._colorId;
        }
        
        /// <summary>
        /// Text form of the entity, used wherever it is turned into a string.
        /// </summary>
        public override string ToString() {
            // Reads the property, so the result is null when no name has been set.
            return this.ColorName;
        }
    }
    
    /// <summary>
    /// The 'TaskResource' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSche" +
        "dule")]
    public sealed class TaskResource : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Defaults to false until assigned or loaded.
        /// </summary>
        private bool _dropCapacityCalc;
        
        /// <summary>
        /// Nullable, unlike TaskId, so a TaskResource can exist with no ResId value.
        /// </summary>
        private global::System.Nullable<int> _resId;
        
        /// <summary>
        /// Plain int that defaults to 0. It is not part of the identity, so many TaskResource
        /// entities may share one TaskId.
        /// </summary>
        private int _taskId;
        
        /// <summary>
        /// Key backing field, returned by GetIdentity.
        /// </summary>
        private int _taskResId;
        
        /// <summary>
        /// The 'DropCapacityCalc' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DropCapacityCalc {
            get {
                return this._dropCapacityCalc;
            }
            set {
                // Plain bool comparison: flipping the value always counts as a change, and setting
                // the same value never does.
                if ((this._dropCapacityCalc != value)) {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }
        
        /// <summary>
        /// The 'ResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                // Lifted comparison, as for the other nullable members: null to a value, or a
                // value to null, is a change.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// The 'TaskId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is not a key, yet it goes through the full tracked path, and its original
                // value round-trips for the concurrency comparison.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// The 'TaskResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int TaskResId {
            // The DatabaseGenerated Identity marker declares that the store assigns this number. A
            // new instance holds 0 until a value is set, so two unsaved instances both report
            // identity 0.
            get {
                return this._taskResId;
            }
            set {
                // Key setter with only RaisePropertyChanged, so a value written back after saving
                // does not count as a member edit.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// Returns the identity of the Entity.
        /// </summary>
        public override object GetIdentity() {
            // Identity is TaskResId alone. TaskId and ResId may repeat across entities without
            // those entities being treated as the same one.
            return this._taskResId;
        }
    }
}
