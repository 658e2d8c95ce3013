/*
 * Holds the week row values of the TimeAndExpense rounding result as a RIA Services Entity. Eight
 * nullable decimal members share one setter pattern: skip an equal value, raise the changing
 * notice, validate, store, raise the changed notice. The key WeekEditRecId instead raises a plain
 * property change. Nothing in the class links the day values to one another or to DTotal, and
 * GetIdentity uses only the key.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TimeRoundHour' entity class: the seven day values of a week row (WeekEditRecId) as the
    /// server's RoundHours query returns them rounded, with their total.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRoundHour : Entity {
        
        /// <summary>
        /// Each day field starts as null, which stays distinct from 0 because the lifted comparison
        /// treats null and 0 as unequal.
        /// </summary>
        private Nullable<decimal> _d1;
        
        private Nullable<decimal> _d2;
        
        private Nullable<decimal> _d3;
        
        private Nullable<decimal> _d4;
        
        private Nullable<decimal> _d5;
        
        private Nullable<decimal> _d6;
        
        private Nullable<decimal> _d7;
        
        private Nullable<decimal> _dTotal;
        
        /// <summary>
        /// Defaults to 0 until deserialization or the setter assigns the row key.
        /// </summary>
        private int _weekEditRecId;
        
        // To support serialization, explicitly declare the parameterless constructor.
        public TimeRoundHour() {
        }
        
        [DataMember()]
        public Nullable<decimal> D1 {
            get {
                return this._d1;
            }
            // Decimal equality ignores scale. If D1 holds 2.50 and 2.5 is assigned, the comparison
            // finds them equal: no event is raised and 2.50 stays stored. Moving from null to 0
            // does count as a change and raises both notices.
            set {
                if ((this._d1 != value)) {
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> D2 {
            get {
                return this._d2;
            }
            set {
                if ((this._d2 != value)) {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> D3 {
            get {
                return this._d3;
            }
            set {
                if ((this._d3 != value)) {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> D4 {
            get {
                return this._d4;
            }
            set {
                if ((this._d4 != value)) {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> D5 {
            get {
                return this._d5;
            }
            set {
                if ((this._d5 != value)) {
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> D6 {
            get {
                return this._d6;
            }
            set {
                if ((this._d6 != value)) {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> D7 {
            get {
                return this._d7;
            }
            set {
                if ((this._d7 != value)) {
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> DTotal {
            get {
                return this._dTotal;
            }
            set {
                // DTotal is stored on its own; setting D1 to D7 never updates it, and assigning
                // DTotal never checks it against their sum.
                if ((this._dTotal != value)) {
                    this.RaiseDataMemberChanging("DTotal");
                    this.ValidateProperty("DTotal", value);
                    this._dTotal = value;
                    this.RaiseDataMemberChanged("DTotal");
                }
            }
        }
        
        /// <summary>
        /// The key can only take an initial value. Its setter skips the data member changing and
        /// changed pair used by the day values and calls RaisePropertyChanged alone.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int WeekEditRecId {
            get {
                return this._weekEditRecId;
            }
            set {
                if ((this._weekEditRecId != value)) {
                    this.ValidateProperty("WeekEditRecId", value);
                    this._weekEditRecId = value;
                    this.RaisePropertyChanged("WeekEditRecId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity depends on WeekEditRecId alone, so two instances for week row 42 report
            // the same identity whatever their D1 to DTotal values.
            return this._weekEditRecId;
        }
    }
}
