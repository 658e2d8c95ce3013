/*
 * Holds one task colour record on the client as a RIA Services entity that the domain context
 * tracks for edits and concurrency. Each property setter follows the same order: it returns early
 * when the value is unchanged, then runs its partial Changing hook, raises the data-member
 * changing notice, validates, writes the field, raises the changed notice and runs its partial
 * Changed hook. ColorID is the key that GetIdentity returns, and its setter raises only
 * PropertyChanged, without the changing and changed pair. Every member except ColorNoHex carries
 * ConcurrencyCheck, so an update compares their original values.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SysTaskColor' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSc" +
        "heduling")]
    public sealed partial class SysTaskColor : Entity {
        /// <summary>
        /// Backs B. The short? type keeps null distinct from 0, and in this class only B's setter
        /// writes the field, so each change passes through validation and notification.
        /// </summary>
        private System.Nullable<short> _b;
        
        /// <summary>
        /// The four BarColour fields are int?, wider than the short? used for B, G and R, so
        /// copying a BarColour value into B, G or R needs an explicit narrowing cast.
        /// </summary>
        private System.Nullable<int> _barColourAlpha;
        
        private System.Nullable<int> _barColourBlue;
        
        private System.Nullable<int> _barColourGreen;
        
        private System.Nullable<int> _barColourRed;
        
        /// <summary>
        /// A plain short, and the only field that GetIdentity reads.
        /// </summary>
        private short _colorID;
        
        private string _colorName;
        
        private System.Nullable<int> _colorNo;
        
        /// <summary>
        /// Holds whatever array reference the setter was given. The array is not copied, so the
        /// caller and this entity share the same bytes.
        /// </summary>
        private byte[] _colorNoHex;
        
        private System.Nullable<short> _g;
        
        private string _htmlColor;
        
        private System.Nullable<short> _r;
        
        public SysTaskColor() {
        }
        
        /// <summary>
        /// RoundtripOriginal sends B's original value back with an update, and ConcurrencyCheck
        /// makes that original part of the optimistic concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<short> B {
            get {
                return this._b;
            }
            set {
                // This uses the lifted != on short?, where null against null counts as equal.
                // Assigning null to an already-null B raises nothing, while 5 to null or null to 5
                // counts as a change.
                if ((this._b != value)) {
                    // The Changing hook runs before validation and before the write, so an
                    // implementation sees the incoming value while B still returns the old one.
                    this.OnBChanging(value);
                    // The changing notice comes before the write so the entity's change tracking
                    // can capture the current state as the original before it is overwritten.
                    this.RaiseDataMemberChanging("B");
                    // Validation checks the incoming value before assignment. If this call throws,
                    // the field keeps its old value and no changed notice or hook runs.
                    this.ValidateProperty("B", value);
                    this._b = value;
                    // The changed notice and the Changed hook fire only after the field holds the
                    // new value, so handlers that read B see the update.
                    this.RaiseDataMemberChanged("B");
                    this.OnBChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BarColourAlpha {
            get {
                return this._barColourAlpha;
            }
            set {
                // This is an int? compare: 10 over 10 is skipped, while null over 0 or 0 over null
                // runs every step.
                if ((this._barColourAlpha != value)) {
                    this.OnBarColourAlphaChanging(value);
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                    this.OnBarColourAlphaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BarColourBlue {
            get {
                return this._barColourBlue;
            }
            set {
                if ((this._barColourBlue != value)) {
                    this.OnBarColourBlueChanging(value);
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                    this.OnBarColourBlueChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BarColourGreen {
            get {
                return this._barColourGreen;
            }
            set {
                if ((this._barColourGreen != value)) {
                    this.OnBarColourGreenChanging(value);
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                    this.OnBarColourGreenChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BarColourRed {
            get {
                return this._barColourRed;
            }
            set {
                if ((this._barColourRed != value)) {
                    this.OnBarColourRedChanging(value);
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                    this.OnBarColourRedChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the key member. Editable(false, AllowInitialValue=true) lets ColorID receive a
        /// first value but marks it not editable after that, and GetIdentity returns this value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public short ColorID {
            get {
                return this._colorID;
            }
            set {
                // The same value compare as the other members applies, so assigning an equal key
                // raises nothing.
                if ((this._colorID != value)) {
                    this.OnColorIDChanging(value);
                    // The key setter validates and writes without the data-member changing notice,
                    // so setting ColorID is not recorded the way an edit to another member is.
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    // Only PropertyChanged is raised, which keeps bindings current but does not
                    // send the data-member notices the other setters use for tracking.
                    this.RaisePropertyChanged("ColorID");
                    this.OnColorIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty applies Required and StringLength(50) here. Null fails, an empty string
        /// fails under Required's default, and 51 characters fail the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ColorName {
            get {
                return this._colorName;
            }
            set {
                // For strings, != compares contents, so an equal string held in a different
                // instance does not count as a change.
                if ((this._colorName != value)) {
                    this.OnColorNameChanging(value);
                    this.RaiseDataMemberChanging("ColorName");
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    this.RaiseDataMemberChanged("ColorName");
                    this.OnColorNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ColorNo {
            get {
                return this._colorNo;
            }
            set {
                if ((this._colorNo != value)) {
                    this.OnColorNoChanging(value);
                    this.RaiseDataMemberChanging("ColorNo");
                    this.ValidateProperty("ColorNo", value);
                    this._colorNo = value;
                    this.RaiseDataMemberChanged("ColorNo");
                    this.OnColorNoChanged();
                }
            }
        }
        
        /// <summary>
        /// This member has RoundtripOriginal but no ConcurrencyCheck, so its original value travels
        /// back on update without being part of the concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] ColorNoHex {
            get {
                return this._colorNoHex;
            }
            set {
                // For byte[], != compares references. A new array with the same bytes counts as a
                // change and raises every notice, while editing the stored array in place never
                // reaches this setter.
                if ((this._colorNoHex != value)) {
                    this.OnColorNoHexChanging(value);
                    this.RaiseDataMemberChanging("ColorNoHex");
                    this.ValidateProperty("ColorNoHex", value);
                    this._colorNoHex = value;
                    this.RaiseDataMemberChanged("ColorNoHex");
                    this.OnColorNoHexChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<short> G {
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
        
        /// <summary>
        /// This member has StringLength(20) and no Required, so null passes validation and a
        /// 21-character value fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string HTMLColor {
            get {
                return this._htmlColor;
            }
            set {
                if ((this._htmlColor != value)) {
                    this.OnHTMLColorChanging(value);
                    this.RaiseDataMemberChanging("HTMLColor");
                    this.ValidateProperty("HTMLColor", value);
                    this._htmlColor = value;
                    this.RaiseDataMemberChanged("HTMLColor");
                    this.OnHTMLColorChanged();
                }
            }
        }
        
        /// <summary>
        /// R is short?, tracked and concurrency-checked like B and G, with no Range attribute, so
        /// any short from -32768 to 32767 passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<short> R {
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
        /// Returns ColorID, boxed, as the identity the entity set uses to tell instances apart, so
        /// two instances with the same ColorID count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._colorID;
        }
        
        /// <summary>
        /// These partial hooks have no body here. Where no declaration supplies one, the language
        /// removes the call, so the setters cost nothing for unused hooks.
        /// </summary>
        partial void OnBChanged();
        
        partial void OnBChanging(System.Nullable<short> value);
        
        partial void OnBarColourAlphaChanged();
        
        partial void OnBarColourAlphaChanging(System.Nullable<int> value);
        
        partial void OnBarColourBlueChanged();
        
        partial void OnBarColourBlueChanging(System.Nullable<int> value);
        
        partial void OnBarColourGreenChanged();
        
        partial void OnBarColourGreenChanging(System.Nullable<int> value);
        
        partial void OnBarColourRedChanged();
        
        partial void OnBarColourRedChanging(System.Nullable<int> value);
        
        partial void OnColorIDChanged();
        
        partial void OnColorIDChanging(short value);
        
        partial void OnColorNameChanged();
        
        partial void OnColorNameChanging(string value);
        
        partial void OnColorNoChanged();
        
        partial void OnColorNoChanging(System.Nullable<int> value);
        
        partial void OnColorNoHexChanged();
        
        partial void OnColorNoHexChanging(byte[] value);
        
        partial void OnGChanged();
        
        partial void OnGChanging(System.Nullable<short> value);
        
        partial void OnHTMLColorChanged();
        
        partial void OnHTMLColorChanging(string value);
        
        partial void OnRChanged();
        
        partial void OnRChanging(System.Nullable<short> value);
    }
}
