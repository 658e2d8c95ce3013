/*
 * Holds one row of imported resource-media data as a client-side WCF RIA Services entity, with
 * reference, address, contact and error columns plus a record id that serves as the key. Each
 * editable property setter follows the same path: skip if the value is unchanged, raise the
 * changing notice so the base Entity can track the edit, validate the value against the attributes
 * on the property, store it, then raise the changed notice. IsCreated and RecId differ: they
 * validate, store and raise only a plain property-changed notice. GetIdentity ties the entity's
 * identity to the RecId field, so anything that looks entities up by identity depends on that key.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ImpResMedia' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
    public sealed class ImpResMedia : Entity {
        
        /// <summary>
        /// The fields below hold the values behind the public properties, and the setters shown
        /// here are their only writers, so assigning a field directly would skip the equality
        /// check, the notices and the validation that the setters perform.
        /// </summary>
        private string _adrLine1;
        
        private string _adrLine2;
        
        private string _city;
        
        private string _countryCode;
        
        private string _errorMsg;
        
        /// <summary>
        /// Nullable so that a row can carry no error number at all; the ErrorNo setter uses lifted
        /// !=, so null over null raises nothing while null to 0 counts as a change.
        /// </summary>
        private System.Nullable<int> _errorNo;
        
        private string _fax;
        
        /// <summary>
        /// A plain bool, so a new instance starts as false until the IsCreated setter or
        /// deserialization sets it.
        /// </summary>
        private bool _isCreated;
        
        private string _postcode;
        
        /// <summary>
        /// The key value returned by GetIdentity; being an int, it is 0 on any instance that has
        /// never been given a value.
        /// </summary>
        private int _recId;
        
        private string _refName;
        
        private string _refNum;
        
        private System.Nullable<int> _resId;
        
        private string _tel;
        
        private string _wwwAdr;
        
        /// <summary>
        /// Leaves every field at its default: strings and the two nullable ints null, IsCreated
        /// false, RecId 0.
        /// </summary>
        public ImpResMedia() {
        }
        
        /// <summary>
        /// Like every data member here, this one carries ConcurrencyCheck and RoundtripOriginal, so
        /// the value held before a local edit is kept and sent back with an update for comparison;
        /// StringLength(200) caps the value at 200 characters, so a 201-character string fails
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        public string AdrLine1 {
            get {
                return this._adrLine1;
            }
            set {
                // String != compares by value, so assigning an equal string, or null over null,
                // returns without raising any notice or validating anything.
                if ((this._adrLine1 != value)) {
                    // Raised before validation and before the field is written, so the base Entity
                    // still sees the old value in place when it starts tracking the edit.
                    this.RaiseDataMemberChanging("AdrLine1");
                    // Runs the validation attributes declared on this property against the
                    // incoming value, here the 200-character limit, before it is stored.
                    this.ValidateProperty("AdrLine1", value);
                    this._adrLine1 = value;
                    this.RaiseDataMemberChanged("AdrLine1");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern and 200-character limit as AdrLine1; display index 4 places it
        /// directly after AdrLine1 at 3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        public string AdrLine2 {
            get {
                return this._adrLine2;
            }
            set {
                if ((this._adrLine2 != value)) {
                    this.RaiseDataMemberChanging("AdrLine2");
                    this.ValidateProperty("AdrLine2", value);
                    this._adrLine2 = value;
                    this.RaiseDataMemberChanged("AdrLine2");
                }
            }
        }
        
        /// <summary>
        /// City repeats the 200-character limit; the display indexes across all fifteen properties
        /// run from 0 (RecId) to 14 (ErrorMsg) with no gaps or duplicates, so adding a column means
        /// picking a free number or shifting the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CITY")]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, like Postcode, Tel, Fax and RefNum; only AdrLine1, AdrLine2,
        /// City and RefName allow 200, and ErrorMsg and wwwAdr allow 255.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                if ((this._countryCode != value)) {
                    this.RaiseDataMemberChanging("CountryCode");
                    this.ValidateProperty("CountryCode", value);
                    this._countryCode = value;
                    this.RaiseDataMemberChanged("CountryCode");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 255 characters and sits last in the display order at index 14, right after
        /// ErrorNo at 13.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// No StringLength here since the value is a nullable int; ValidateProperty is still called
        /// in the setter for whatever attributes the property has.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        public System.Nullable<int> ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                // The comparison is lifted over Nullable<int>: 5 to 5 and null to null are no
                // change, while 5 to null or null to 5 go through the full notify, validate and
                // store sequence.
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters; as in the other editable setters, the changing notice is raised
        /// before the new value is validated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_FAX")]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Marked Editable(false) and ReadOnly(true), which tell grids and editors not to offer it
        /// for input, yet it is still roundtripped and concurrency-checked like the other members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        public bool IsCreated {
            get {
                return this._isCreated;
            }
            set {
                // Unlike the editable members, this setter raises no data-member changing or
                // changed notice, only validation followed by a property-changed notice after the
                // store.
                if ((this._isCreated != value)) {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    // Notifies bindings of the new value; RaiseDataMemberChanging, which the
                    // editable setters use to begin edit tracking, is not called on this path.
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters and shown at index 5, between AdrLine2 and City.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        public string Postcode {
            get {
                return this._postcode;
            }
            set {
                if ((this._postcode != value)) {
                    this.RaiseDataMemberChanging("Postcode");
                    this.ValidateProperty("Postcode", value);
                    this._postcode = value;
                    this.RaiseDataMemberChanged("Postcode");
                }
            }
        }
        
        /// <summary>
        /// Key marks RecId as the entity key that GetIdentity returns; Editable(false,
        /// AllowInitialValue=true) permits giving it an initial value but not editing it
        /// afterwards, and display index 0 puts it first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Same equality guard as the other setters; like IsCreated it skips the
                // data-member changing and changed notices, so a new key value is validated and
                // stored with only a property-changed notice.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Allows 200 characters and sits at display index 2, after RefNum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFNAME")]
        public string RefName {
            get {
                return this._refName;
            }
            set {
                if ((this._refName != value)) {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters and is the first column after the RecId key, at index 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
        public string RefNum {
            get {
                return this._refNum;
            }
            set {
                if ((this._refNum != value)) {
                    this.RaiseDataMemberChanging("RefNum");
                    this.ValidateProperty("RefNum", value);
                    this._refNum = value;
                    this.RaiseDataMemberChanged("RefNum");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no length limit, where null means the row holds no value; index 12
        /// places it after IsCreated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RESID")]
        public System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                // Lifted comparison again: changing null to 7 counts as a change, and assigning
                // null when already null does nothing.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Like Fax, limited to 50 characters; index 8 puts it right before Fax at 9.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TEL")]
        public string Tel {
            get {
                return this._tel;
            }
            set {
                if ((this._tel != value)) {
                    this.RaiseDataMemberChanging("Tel");
                    this.ValidateProperty("Tel", value);
                    this._tel = value;
                    this.RaiseDataMemberChanged("Tel");
                }
            }
        }
        
        /// <summary>
        /// The property name starts in lower case, and the same string is passed to both notices
        /// and to ValidateProperty while the data member takes the property's name, so a rename has
        /// to change the property and all three strings together; up to 255 characters are allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        public string wwwAdr {
            get {
                return this._wwwAdr;
            }
            set {
                if ((this._wwwAdr != value)) {
                    this.RaiseDataMemberChanging("wwwAdr");
                    this.ValidateProperty("wwwAdr", value);
                    this._wwwAdr = value;
                    this.RaiseDataMemberChanged("wwwAdr");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as object, so two instances with the same RecId give equal
        /// identities; since RecId defaults to 0, instances that have not had a key set all report
        /// identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
