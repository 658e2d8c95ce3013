/*
 * Defines two client-side entity types that derive from the RIA Services Entity base class, so
 * their property values can be change-tracked, validated and sent between client and server. Every
 * settable data property uses the same setter sequence. It compares the incoming value with the
 * field and returns if they are equal. Otherwise it raises the data-member changing notification,
 * validates the value, writes the field and raises the data-member changed notification. The
 * generated integer keys skip the changing and changed pair and raise only a plain
 * property-changed notification, and GetIdentity hands each key to the base class. No other state
 * is shared between the two types.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    #region Entities
    
    /// <summary>
    /// The data contract namespace is what DataContractSerializer uses to match these members with
    /// the server's contract, so it has to stay identical on both sides. Every data member here
    /// carries ConcurrencyCheck and RoundtripOriginal, so its original value travels back with an
    /// update alongside the current one.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class ImportSetupMapping : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields for the properties below; each setter writes its field only after the
        /// changing notification, so the base class still sees the old value when that notification
        /// runs.
        /// </summary>
        private string _defaultData;
        
        private int _importNum;
        
        private string _importTargetColumn;
        
        private int _recordId;
        
        private string _sampleData;
        
        private string _sourceColumn;
        
        /// <summary>
        /// StringLength(255) is one of the attributes ValidateProperty checks, so a 256-character
        /// string fails validation for this member while a null value passes, because no Required
        /// attribute is present.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DefaultData
        {
            get
            {
                return this._defaultData;
            }
            set
            {
                // For strings, != compares content ordinally, so assigning an equal string from
                // another instance raises nothing and leaves the entity's state alone, while
                // changing "Abc" to "abc" counts as a change and runs the full sequence.
                if ((this._defaultData != value))
                {
                    // This call must come before the field is written; the base class can snapshot
                    // the current values here, and if the assignment ran first that snapshot would
                    // already hold the new value instead of the original.
                    this.RaiseDataMemberChanging("DefaultData");
                    // Validation runs while the field still holds the old value, so the check is
                    // made against the incoming value rather than against what is stored.
                    this.ValidateProperty("DefaultData", value);
                    this._defaultData = value;
                    // Raised only after the assignment, so listeners that read the property see
                    // the new value and the base class can update the entity's change state from
                    // it.
                    this.RaiseDataMemberChanged("DefaultData");
                }
            }
        }
        
        /// <summary>
        /// No range attribute is declared, so any int, including zero and negative numbers, passes
        /// validation for this member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int ImportNum
        {
            get
            {
                return this._importNum;
            }
            set
            {
                if ((this._importNum != value))
                {
                    this.RaiseDataMemberChanging("ImportNum");
                    this.ValidateProperty("ImportNum", value);
                    this._importNum = value;
                    this.RaiseDataMemberChanged("ImportNum");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character limit as DefaultData, but without Required, so null is accepted here
        /// while SourceColumn rejects it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ImportTargetColumn
        {
            get
            {
                return this._importTargetColumn;
            }
            set
            {
                if ((this._importTargetColumn != value))
                {
                    this.RaiseDataMemberChanging("ImportTargetColumn");
                    this.ValidateProperty("ImportTargetColumn", value);
                    this._importTargetColumn = value;
                    this.RaiseDataMemberChanged("ImportTargetColumn");
                }
            }
        }
        
        /// <summary>
        /// Key plus Identity generation marks this as a value produced by the database;
        /// Editable(false, AllowInitialValue=true) allows the value to be supplied initially but
        /// not edited afterwards. GetIdentity returns this same field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Unlike the other setters, the key goes straight from validation to assignment
                // and only RaisePropertyChanged, so bindings are notified but the data-member
                // changing and changed path used by the editable members is not taken.
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// No StringLength attribute is declared, so unlike the other strings in this class a value
        /// of any length validates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string SampleData
        {
            get
            {
                return this._sampleData;
            }
            set
            {
                if ((this._sampleData != value))
                {
                    this.RaiseDataMemberChanging("SampleData");
                    this.ValidateProperty("SampleData", value);
                    this._sampleData = value;
                    this.RaiseDataMemberChanged("SampleData");
                }
            }
        }
        
        /// <summary>
        /// Required with default settings rejects null, empty and whitespace-only strings, so "", "
        /// " and null all fail, and StringLength(255) additionally rejects a 256-character value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string SourceColumn
        {
            get
            {
                return this._sourceColumn;
            }
            set
            {
                if ((this._sourceColumn != value))
                {
                    this.RaiseDataMemberChanging("SourceColumn");
                    this.ValidateProperty("SourceColumn", value);
                    this._sourceColumn = value;
                    this.RaiseDataMemberChanged("SourceColumn");
                }
            }
        }
        
        /// <summary>
        /// The base class uses this boxed key to tell entity instances apart, so two instances
        /// holding the same RecordId are treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recordId;
        }
    }
    
    /// <summary>
    /// Same contract namespace as the mapping entity. Fifteen data members follow, and their
    /// ColumnDisplayIndex values run 0 through 14 with each number used once: RecId 0, RefNum 1,
    /// RefName 2, AdrLine1 3, AdrLine2 4, Postcode 5, City 6, CountryCode 7, Tel 8, Fax 9, wwwAdr
    /// 10, IsCreated 11, ResId 12, ErrorNo 13, ErrorMsg 14. A new member therefore needs an index
    /// that fits into that sequence.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [global::WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
    public sealed class ImpResGenerel : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _adrLine1;
        
        private string _adrLine2;
        
        private string _city;
        
        private string _countryCode;
        
        private string _errorMsg;
        
        /// <summary>
        /// Nullable, so a new instance starts with no value instead of zero, and null and 0 remain
        /// distinct states.
        /// </summary>
        private System.Nullable<int> _errorNo;
        
        private string _fax;
        
        /// <summary>
        /// Starts false on a new instance, because that is the default for bool.
        /// </summary>
        private bool _isCreated;
        
        private string _postcode;
        
        private int _recId;
        
        private string _refName;
        
        private string _refNum;
        
        private System.Nullable<int> _resId;
        
        private string _tel;
        
        private string _wwwAdr;
        
        /// <summary>
        /// Editable(true) and ReadOnly(false) are set explicitly on each user-editable member of
        /// this class; the setter follows the same compare, changing, validate, assign, changed
        /// sequence as in the mapping entity. StringLength(200) rejects a 201-character address
        /// line.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        public string AdrLine1
        {
            get
            {
                return this._adrLine1;
            }
            set
            {
                if ((this._adrLine1 != value))
                {
                    this.RaiseDataMemberChanging("AdrLine1");
                    this.ValidateProperty("AdrLine1", value);
                    this._adrLine1 = value;
                    this.RaiseDataMemberChanged("AdrLine1");
                }
            }
        }
        
        /// <summary>
        /// Same 200-character limit and setter sequence as AdrLine1, with display index 4 directly
        /// after it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        public string AdrLine2
        {
            get
            {
                return this._adrLine2;
            }
            set
            {
                if ((this._adrLine2 != value))
                {
                    this.RaiseDataMemberChanging("AdrLine2");
                    this.ValidateProperty("AdrLine2", value);
                    this._adrLine2 = value;
                    this.RaiseDataMemberChanged("AdrLine2");
                }
            }
        }
        
        /// <summary>
        /// 200-character limit; the index 6 places it after Postcode at 5, not beside the address
        /// lines at 3 and 4.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CITY")]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, so a 51-character code fails validation while any shorter
        /// text, including null, passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        public string CountryCode
        {
            get
            {
                return this._countryCode;
            }
            set
            {
                if ((this._countryCode != value))
                {
                    this.RaiseDataMemberChanging("CountryCode");
                    this.ValidateProperty("CountryCode", value);
                    this._countryCode = value;
                    this.RaiseDataMemberChanged("CountryCode");
                }
            }
        }
        
        /// <summary>
        /// Holds up to 255 characters, the largest limit in this class together with wwwAdr.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// Nullable with no range attribute, so null and any int both validate.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                // Nullable<int> uses lifted comparison here: null to null is no change, null to 0
                // is a change, and 5 to null is a change, so clearing the value still raises both
                // notifications.
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_FAX")]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((this._fax != value))
                {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Marked Editable(false) and ReadOnly(true) without AllowInitialValue, unlike the key, yet
        /// it still has a public setter for the base class and deserialization to use.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                // Like the keys, this setter raises only RaisePropertyChanged, so assigning it
                // does not go through the data-member changing and changed path that the editable
                // members use.
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        public string Postcode
        {
            get
            {
                return this._postcode;
            }
            set
            {
                if ((this._postcode != value))
                {
                    this.RaiseDataMemberChanging("Postcode");
                    this.ValidateProperty("Postcode", value);
                    this._postcode = value;
                    this.RaiseDataMemberChanged("Postcode");
                }
            }
        }
        
        /// <summary>
        /// Generated key with the same attribute set as RecordId in the mapping entity plus
        /// ReadOnly(true); its display index 0 is the lowest in the class. GetIdentity returns this
        /// field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Only the plain property-changed notification is raised; the data-member changing
                // and changed pair is skipped, as in the other key setter.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 200 characters, while RefNum at index 1 is limited to 50.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFNAME")]
        public string RefName
        {
            get
            {
                return this._refName;
            }
            set
            {
                if ((this._refName != value))
                {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// A 51-character value fails the StringLength(50) check; null passes, because no Required
        /// attribute is present.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
        public string RefNum
        {
            get
            {
                return this._refNum;
            }
            set
            {
                if ((this._refNum != value))
                {
                    this.RaiseDataMemberChanging("RefNum");
                    this.ValidateProperty("RefNum", value);
                    this._refNum = value;
                    this.RaiseDataMemberChanged("RefNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable with no range attribute; the setter uses the same lifted comparison as ErrorNo,
        /// so setting it to null after a value counts as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RESID")]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // null to null is skipped, while null to 3 or 3 to null runs the full sequence.
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, the same limit as Fax and CountryCode.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TEL")]
        public string Tel
        {
            get
            {
                return this._tel;
            }
            set
            {
                if ((this._tel != value))
                {
                    this.RaiseDataMemberChanging("Tel");
                    this.ValidateProperty("Tel", value);
                    this._tel = value;
                    this.RaiseDataMemberChanged("Tel");
                }
            }
        }
        
        /// <summary>
        /// The member name begins with a lowercase letter and must match the string literals in its
        /// setter exactly, because the notifications and validation look the member up by that
        /// text; renaming the property means updating all three literals.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.ReadOnlyAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        public string wwwAdr
        {
            get
            {
                return this._wwwAdr;
            }
            set
            {
                if ((this._wwwAdr != value))
                {
                    this.RaiseDataMemberChanging("wwwAdr");
                    this.ValidateProperty("wwwAdr", value);
                    this._wwwAdr = value;
                    this.RaiseDataMemberChanged("wwwAdr");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, so instances sharing a RecId are treated as one entity, as with
        /// RecordId in the mapping entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
    #endregion
}
