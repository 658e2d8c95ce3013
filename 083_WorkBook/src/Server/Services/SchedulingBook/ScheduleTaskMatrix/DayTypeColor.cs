/*
 * Holds one DayTypeColor entity keyed by DayTypeId, carrying three nullable byte values B, G and R
 * and two required strings RGB and RGB9. Each setter skips unchanged values; otherwise it runs a
 * partial changing hook, then change notices around attribute validation and the write, then a
 * partial changed hook. The key setter swaps the data-member notices for a single property-changed
 * notice. The setters never derive any of these values from the others, so callers set each one
 * separately.
 */
namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix {
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'DayTypeColor' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Sch" +
        "eduleTaskMatrix")]
    public sealed partial class DayTypeColor : Entity {
        
        /// <summary>
        /// Nullable, so null means no value, while any set value lies in 0 to 255 by the byte type.
        /// </summary>
        private System.Nullable<byte> _b;
        
        private int _dayTypeId;
        
        private System.Nullable<byte> _g;
        
        private System.Nullable<byte> _r;
        
        private string _rGB;
        
        private string _rGB9;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnBChanging(System.Nullable<byte> value);
        partial void OnBChanged();
        partial void OnDayTypeIdChanging(int value);
        partial void OnDayTypeIdChanged();
        partial void OnGChanging(System.Nullable<byte> value);
        partial void OnGChanged();
        partial void OnRChanging(System.Nullable<byte> value);
        partial void OnRChanged();
        partial void OnRGBChanging(string value);
        partial void OnRGBChanged();
        partial void OnRGB9Changing(string value);
        partial void OnRGB9Changed();
        #endregion
        
        /// <summary>
        /// The 'DayTypeColor' entity constructor.
        /// </summary>
        public DayTypeColor() {
            // Runs once every field holds its default; RGB and RGB9 start null, a value their
            // Required checks do not accept.
            this.OnCreated();
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> B {
            get {
                return this._b;
            }
            set {
                // Lifted comparison: null to null skips the block, while null to 0 counts as a
                // change and runs every step.
                if ((this._b != value)) {
                    this.OnBChanging(value);
                    this.RaiseDataMemberChanging("B");
                    this.ValidateProperty("B", value);
                    this._b = value;
                    this.RaiseDataMemberChanged("B");
                    this.OnBChanged();
                }
            }
        }

        /// <summary>
        /// DayTypeId is the key; Editable(false, AllowInitialValue=true) permits an initial
        /// assignment only, and its setter raises a plain property-changed notice without the
        /// data-member changing pair.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.OnDayTypeIdChanging(value);
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaisePropertyChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> G {
            get {
                return this._g;
            }
            set {
                if ((this._g != value)) {
                    this.OnGChanging(value);
                    this.RaiseDataMemberChanging("G");
                    this.ValidateProperty("G", value);
                    this._g = value;
                    this.RaiseDataMemberChanged("G");
                    this.OnGChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<byte> R {
            get {
                return this._r;
            }
            set {
                if ((this._r != value)) {
                    this.OnRChanging(value);
                    this.RaiseDataMemberChanging("R");
                    this.ValidateProperty("R", value);
                    this._r = value;
                    this.RaiseDataMemberChanged("R");
                    this.OnRChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength(11) caps the length, so a
        /// 12-character value fails validation in the setter before the field is written.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(11)]
        [ConcurrencyCheck()]
        public string RGB {
            get {
                return this._rGB;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in
                // another instance does nothing.
                if ((this._rGB != value)) {
                    this.OnRGBChanging(value);
                    this.RaiseDataMemberChanging("RGB");
                    this.ValidateProperty("RGB", value);
                    this._rGB = value;
                    this.RaiseDataMemberChanged("RGB");
                    this.OnRGBChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(9)]
        [ConcurrencyCheck()]
        public string RGB9 {
            get {
                return this._rGB9;
            }
            set {
                if ((this._rGB9 != value)) {
                    this.OnRGB9Changing(value);
                    this.RaiseDataMemberChanging("RGB9");
                    this.ValidateProperty("RGB9", value);
                    this._rGB9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                    this.OnRGB9Changed();
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object for identity lookups; a new instance reports 0 until
        /// DayTypeId is set.
        /// </summary>
        public override object GetIdentity() {
            return this._dayTypeId;
        }
    }
}
