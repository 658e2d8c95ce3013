/*
 * Client-side entity identified by a composite key of EnumId, LCID and Value, and carrying a
 * required Text of at most 500 characters. Each setter ignores a value equal to the current one.
 * Otherwise it calls its Changing hook, validates, stores and notifies, then calls its Changed
 * hook. The three key setters raise plain property changes, while Text uses the data-member
 * changing/changed pair. GetIdentity builds a key from all three parts, but returns null while
 * LCID is unset.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Enum' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Enum : Entity {
        
        private int _enumId;
        
        /// <summary>
        /// LCID is the only nullable part of the key, and its presence decides whether the entity
        /// has an identity at all.
        /// </summary>
        private Nullable<int> _lcid;
        
        private string _text;
        
        private int _value;
        
        #region Extensibility Method Definitions

        partial void OnEnumIdChanging(int value);
        partial void OnEnumIdChanged();
        partial void OnLCIDChanging(Nullable<int> value);
        partial void OnLCIDChanged();
        partial void OnTextChanging(string value);
        partial void OnTextChanged();
        partial void OnValueChanging(int value);
        partial void OnValueChanged();

        #endregion

        /// <summary>
        /// Gets or sets the 'EnumId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumId {
            get {
                return this._enumId;
            }
            set {
                if ((this._enumId != value)) {
                    this.OnEnumIdChanging(value);
                    this.ValidateProperty("EnumId", value);
                    this._enumId = value;
                    this.RaisePropertyChanged("EnumId");
                    this.OnEnumIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LCID {
            get {
                return this._lcid;
            }
            set {
                // Nullable values compare with lifted equality: null against null counts as equal,
                // so the setter does nothing, while null against 1033 counts as a change.
                if ((this._lcid != value)) {
                    this.OnLCIDChanging(value);
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Text is required and limited to 500 characters, so null, an empty string or a
        /// 501-character value fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Text {
            get {
                return this._text;
            }
            set {
                if ((this._text != value)) {
                    this.OnTextChanging(value);
                    this.RaiseDataMemberChanging("Text");
                    // Validation precedes the assignment, so a rejected Text leaves _text as it
                    // was.
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                    this.OnTextChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.OnValueChanging(value);
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaisePropertyChanged("Value");
                    this.OnValueChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the Enum object.
        /// </summary>
        /// <returns>An object instance that contains the key property values.</returns>
        public override object GetIdentity() {
            // Without an LCID the composite key is incomplete, so no identity is given: EnumId 3,
            // LCID null and Value 2 yields null.
            if ((this._lcid.HasValue == false)) {
                return null;
            }
            // With all parts present, for example EnumId 3, LCID 1033 and Value 2, the key is
            // built from (3, 1033, 2) in that order.
            return EntityKey.Create(this._enumId, this._lcid, this._value);
        }
    }
}
