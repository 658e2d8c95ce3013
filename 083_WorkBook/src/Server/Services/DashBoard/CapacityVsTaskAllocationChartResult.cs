#pragma warning disable 1591

namespace WorkBook.Server.Services.DashBoard {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CapacityVsTaskAllocationChartResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class CapacityVsTaskAllocationChartResult : Entity {
        private DateTime? _capDate;
        private decimal? _capHrs;
        private decimal? _taskHrs;
        private int _typeId;
        private string _typeLabel;
        /// <summary>
        /// Initializes a new instance of the <see cref="CapacityVsTaskAllocationChartResult"/> class.
        /// </summary>
        public CapacityVsTaskAllocationChartResult() {
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? CapDate {
            get {
                return this._capDate;
            }
            set {
                DateTime? oldValue = _capDate;
                DateTime? newValue = value;
                // Checks HasValue first and compares values only when the old one is set. For
                // example, null to DateTime.MinValue counts as a change, because HasValue differs
                // even though both GetValueOrDefault results are equal.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || (oldValue.HasValue 
                            && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))) {
                    this.RaiseDataMemberChanging("CapDate");
                    this.ValidateProperty("CapDate", value);
                    this._capDate = value;
                    this.RaiseDataMemberChanged("CapDate");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CapHrs {
            get {
                return this._capHrs;
            }
            set {
                decimal? oldValue = _capHrs;
                decimal? newValue = value;
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 is treated as no
                // change and 1.0 is kept. Null to 0 is still caught by the HasValue test.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("CapHrs");
                    this.ValidateProperty("CapHrs", value);
                    this._capHrs = value;
                    this.RaiseDataMemberChanged("CapHrs");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TaskHrs {
            get {
                return this._taskHrs;
            }
            set {
                decimal? oldValue = _taskHrs;
                decimal? newValue = value;
                // Same rule as CapHrs: 0 and null are different, while 2.50 and 2.5 count as
                // equal.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("TaskHrs");
                    this.ValidateProperty("TaskHrs", value);
                    this._taskHrs = value;
                    this.RaiseDataMemberChanged("TaskHrs");
                }
            }
        }
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be set when the object is
        /// first filled but marks it as not editable afterwards. Key and RoundtripOriginal make it
        /// the identity, which is sent back unchanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TypeId {
            get {
                return this._typeId;
            }
            set {
                int oldValue = _typeId;
                int newValue = value;
                if ((oldValue != newValue)) {
                    // Unlike the other setters, this one skips DataMemberChanging/Changed and
                    // raises only RaisePropertyChanged after validating and storing.
                    this.ValidateProperty("TypeId", value);
                    this._typeId = value;
                    this.RaisePropertyChanged("TypeId");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeLabel {
            get {
                return this._typeLabel;
            }
            set {
                // String contents are compared, so only a different label, or a switch between
                // null and a string, triggers validation and notifications.
                if ((this._typeLabel != value)) {
                    this.RaiseDataMemberChanging("TypeLabel");
                    this.ValidateProperty("TypeLabel", value);
                    this._typeLabel = value;
                    this.RaiseDataMemberChanged("TypeLabel");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object whose value is always the same for objects
        /// of this type that have the same key property values.</returns>
        public override object GetIdentity() {
            // Returns the boxed TypeId, so results with the same TypeId share one identity even
            // when CapDate differs.
            return this._typeId;
        }
    }
}
#pragma warning restore 1591
