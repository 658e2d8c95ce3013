/*
 * Defines a client-side WCF RIA Services entity for a task color entry, keyed by ColorId. An entry
 * holds a name, a numeric and a byte-array color number, an HTML color string, a bar ARGB string
 * with separate nullable red, green, blue and alpha parts, and an optional sort index. Each setter
 * tests for a real change, calls the partial Changing hook, raises the change notification,
 * validates, stores, raises the changed notification and calls the Changed hook. The string and
 * nullable fields are not kept in step with each other by this code, so setting BarARGB does not
 * update the separate colour parts, and the reverse holds too.
 */
namespace WorkBook.Server.Services.Setup.TaskColorSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.TaskColorSe" +
        "ttings")]
    public sealed partial class SysTaskColor : Entity {
        /// <summary>
        /// Limited to 12 characters by the StringLength attribute on BarARGB.
        /// </summary>
        private string _barARGB;
        
        /// <summary>
        /// Null means no alpha value is stored, which the setter treats as different from 0.
        /// </summary>
        private System.Nullable<int> _barColourAlpha;
        
        private System.Nullable<int> _barColourBlue;
        
        private System.Nullable<int> _barColourGreen;
        
        private System.Nullable<int> _barColourRed;
        
        /// <summary>
        /// Key backing field, returned by GetIdentity.
        /// </summary>
        private int _colorId;
        
        private string _colorName;
        
        /// <summary>
        /// Nullable int; ColorNoHex is a separate byte array and is not derived from this value
        /// here.
        /// </summary>
        private System.Nullable<int> _colorNo;
        
        /// <summary>
        /// Array reference; the ColorNoHex setter compares by reference, not by contents.
        /// </summary>
        private byte[] _colorNoHex;
        
        private string _htmlColor;
        
        private System.Nullable<int> _sortIndex;
        
        /// <summary>
        /// Validation against StringLength(12) happens in ValidateProperty before the field is
        /// written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(12)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BarARGB {
            get {
                return this._barARGB;
            }
            set {
                if ((this._barARGB != value)) {
                    this.OnBarARGBChanging(value);
                    this.RaiseDataMemberChanging("BarARGB");
                    this.ValidateProperty("BarARGB", value);
                    this._barARGB = value;
                    this.RaiseDataMemberChanged("BarARGB");
                    this.OnBarARGBChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourAlpha {
            get {
                return this._barColourAlpha;
            }
            set {
                System.Nullable<int> oldValue = this._barColourAlpha;
                // Comparing only GetValueOrDefault would miss a change between null and 0. For
                // example, old null and new 0 fail the first test but differ on HasValue, so the
                // change is raised. Old 255 and new 255 pass neither test and nothing happens.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
                    this.OnBarColourAlphaChanging(value);
                    // Raised before the field changes so the entity can record the pre-edit value,
                    // which RoundtripOriginal and ConcurrencyCheck use.
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                    this.OnBarColourAlphaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourBlue {
            get {
                return this._barColourBlue;
            }
            set {
                System.Nullable<int> oldValue = this._barColourBlue;
                // Same null-versus-0 check as BarColourAlpha: a change is raised only when the
                // value or its presence differs.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourGreen {
            get {
                return this._barColourGreen;
            }
            set {
                System.Nullable<int> oldValue = this._barColourGreen;
                // Same null-versus-0 check as BarColourAlpha.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourRed {
            get {
                return this._barColourRed;
            }
            set {
                System.Nullable<int> oldValue = this._barColourRed;
                // Same null-versus-0 check as BarColourAlpha.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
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
        /// Editable(false, AllowInitialValue=true) allows the key to be set on a new entry and then
        /// treats it as read-only. Unlike the wbStdDescription key, no DatabaseGenerated attribute
        /// is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColorId {
            get {
                return this._colorId;
            }
            set {
                if ((this._colorId != value)) {
                    this.OnColorIdChanging(value);
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    // Uses RaisePropertyChanged instead of the DataMember changing/changed pair
                    // that every other property here uses.
                    this.RaisePropertyChanged("ColorId");
                    this.OnColorIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects a missing name and StringLength(128) caps its length, both checked when
        /// ValidateProperty runs in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ColorName {
            get {
                return this._colorName;
            }
            set {
                // String != compares contents, so assigning an equal string is a no-op, while null
                // and "" differ.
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ColorNo {
            get {
                return this._colorNo;
            }
            set {
                System.Nullable<int> oldValue = this._colorNo;
                // Null and 0 are told apart by the HasValue test.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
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
        /// Carries RoundtripOriginal but, unlike the other non-key properties, no ConcurrencyCheck.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public byte[] ColorNoHex {
            get {
                return this._colorNoHex;
            }
            set {
                // For arrays != compares references. Assigning a new array with the same bytes
                // therefore counts as a change, while editing the stored array in place raises no
                // notification.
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
        
        /// <summary>
        /// StringLength(20) bounds this value during ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                System.Nullable<int> oldValue = this._sortIndex;
                // Same null-versus-0 test as the other nullable setters, so clearing a sort index
                // of 0 to null is still raised.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault()
                            || (oldValue.HasValue != value.HasValue))) {
                    this.OnSortIndexChanging(value);
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                    this.OnSortIndexChanged();
                }
            }
        }
        /// <summary>
        /// Each hook runs only if another part of this partial class implements it; otherwise the
        /// setter calls have no effect.
        /// </summary>
        partial void OnBarARGBChanging(string value);
        
        partial void OnBarARGBChanged();
        
        partial void OnBarColourAlphaChanging(System.Nullable<int> value);
        
        partial void OnBarColourAlphaChanged();
        
        partial void OnBarColourBlueChanging(System.Nullable<int> value);
        
        partial void OnBarColourBlueChanged();
        
        partial void OnBarColourGreenChanging(System.Nullable<int> value);
        
        partial void OnBarColourGreenChanged();
        
        partial void OnBarColourRedChanging(System.Nullable<int> value);
        
        partial void OnBarColourRedChanged();
        
        partial void OnColorIdChanging(int value);

        partial void OnColorIdChanged();
        
        partial void OnColorNameChanging(string value);
        
        partial void OnColorNameChanged();
        
        partial void OnColorNoChanging(System.Nullable<int> value);
        
        partial void OnColorNoChanged();
        
        partial void OnColorNoHexChanging(byte[] value);
        
        partial void OnColorNoHexChanged();
        
        partial void OnHTMLColorChanging(string value);
        
        partial void OnHTMLColorChanged();
        
        partial void OnSortIndexChanging(System.Nullable<int> value);

        partial void OnSortIndexChanged();

        /// <summary>
        /// Returns the boxed ColorId, the same value marked with Key, so entries with equal ColorId
        /// share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._colorId;
        }
    }
}
