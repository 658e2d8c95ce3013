/*
 * Client-side data entity for one enumeration entry, built on the RIA Services Entity base so it
 * can be tracked, validated and sent back to the server. Each property setter follows the same
 * path: skip unchanged values, validate the new value against the property's attributes, store it,
 * then raise change notifications. EnumHdrId and EnumVal together form the composite key that
 * GetIdentity returns, so two instances with the same pair count as the same entity.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Class EnumData.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagemen" +
        "t")]
    public sealed class EnumData : Entity {
        
        /// <summary>
        /// Backing field for EnumDescr1; its attributes make a value required and cap it at 500
        /// characters.
        /// </summary>
        private string _enumDescr1;
        
        /// <summary>
        /// One half of the composite key; GetIdentity pairs it with _enumVal.
        /// </summary>
        private int _enumHdrId;
        
        private int _enumVal;
        
        /// <summary>
        /// Backing field for ImageName, which is optional and capped at 128 characters.
        /// </summary>
        private string _imageName;
        
        /// <summary>
        /// Nullable, with no Required or length attribute, so null is an accepted value.
        /// </summary>
        private System.Nullable<int> _sortIndex;
        
        /// <summary>
        /// Backing field for ValCd, which is optional and capped at 200 characters.
        /// </summary>
        private string _valCd;
        
        private System.Nullable<int> _valNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumData" /> class.
        /// </summary>
        public EnumData() {
        }
        
        /// <summary>
        /// Gets or sets the 'EnumDescr1' property value.
        /// </summary>
        [RequiredAttribute()]
        [StringLengthAttribute(500)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string EnumDescr1 {
            get {
                return this._enumDescr1;
            }
            set {
                // Assigning an equal value does nothing: no validation and no events. Strings
                // compare by content here, so assigning another copy of the same text is also
                // skipped.
                if ((this._enumDescr1 != value)) {
                    // The changing notice is raised before validation and before the write, so the
                    // base class sees the property while it still holds its old value.
                    this.RaiseDataMemberChanging("EnumDescr1");
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnumHdrId' property value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int EnumHdrId {
            get {
                return this._enumHdrId;
            }
            set {
                // Key setters raise only RaisePropertyChanged and not the changing and changed
                // member pair used by the other properties. The Editable(false,
                // AllowInitialValue=true) attribute marks the key as read-only apart from its
                // first value.
                if ((this._enumHdrId != value)) {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnumVal' property value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ImageName' property value.
        /// </summary>
        [StringLengthAttribute(128)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ImageName {
            get {
                return this._imageName;
            }
            set {
                if ((this._imageName != value)) {
                    this.RaiseDataMemberChanging("ImageName");
                    this.ValidateProperty("ImageName", value);
                    this._imageName = value;
                    this.RaiseDataMemberChanged("ImageName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' property value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                // Nullable ints use lifted comparison: null to 5 counts as a change, while null to
                // null does not.
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValCd' property value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string ValCd {
            get {
                return this._valCd;
            }
            set {
                if ((this._valCd != value)) {
                    this.RaiseDataMemberChanging("ValCd");
                    this.ValidateProperty("ValCd", value);
                    this._valCd = value;
                    this.RaiseDataMemberChanged("ValCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValNum' property value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> ValNum {
            get {
                return this._valNum;
            }
            set {
                // ValNum follows the same pattern as SortIndex; both are nullable and carry no
                // Required attribute.
                if ((this._valNum != value)) {
                    this.RaiseDataMemberChanging("ValNum");
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that represents the key for this entity instance.</returns>
        public override object GetIdentity() {
            // Builds the key from the two backing fields directly, bypassing the getters. For
            // example, EnumHdrId 3 with EnumVal 7 yields key (3, 7), while EnumHdrId 3 with
            // EnumVal 8 is a distinct entity.
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }
    }
}
