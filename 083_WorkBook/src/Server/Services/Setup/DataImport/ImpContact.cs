/*
 * Carries one imported contact row between client and server: address, phone and email fields, a
 * reference number, three nullable resource ids, an error number and message, and a created flag.
 * Most properties share one setter pattern: ignore an unchanged value, announce the coming change,
 * validate, store, then announce the change. The read-only RecId and IsCreated skip the
 * announce-before step and raise only a plain property change. Attributes supply the grid column
 * order and header resource keys, the length limits, serialization and change tracking, and RecId
 * is the key that GetIdentity returns.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Server.CustomAttributes;
namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// The contract namespace must match the one the other side serializes with, or members will
    /// not bind during data contract serialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [GridDefaultVisibility(true)]
    public sealed class ImpContact : Entity
    {
        /// <summary>
        /// Backing fields hold the current values. Only the property setters write them, so the
        /// change notifications and validation below are never bypassed from outside.
        /// </summary>
        private string _adrLine1;
        private string _adrLine2;
        private string _city;
        private string _comment;
        private string _contactName;
        private string _countryCode;
        private string _email;
        private string _employPosition;
        private string _errorMsg;
        /// <summary>
        /// Nullable, so a row can carry no error number at all. The setter's != uses lifted
        /// comparison: null against 5 counts as a change, and null against null does not.
        /// </summary>
        private int? _errorNo;
        private string _fax;
        /// <summary>
        /// Defaults to false, and RecId defaults to 0, until a value is assigned or deserialized.
        /// </summary>
        private bool _isCreated;
        private string _mobile;
        private string _postcode;
        private int _recId;
        private string _refNum;
        private int? _resId;
        private int? _ressParentId;
        private int? _resTypeId;
        private string _tel;
        /// <summary>
        /// Columns are ordered by ColumnDisplayIndex, not by declaration order. This one is ninth,
        /// after ResTypeId 0 through Fax 7. StringLength(255) is checked by ValidateProperty in the
        /// setter.
        /// </summary>
        [ConcurrencyCheck]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        [ReadOnly(false)]
        public string AdrLine1
        {
            get { return this._adrLine1; }
            set
            {
                // Skipping equal values keeps a rewrite of the same text from raising events or
                // marking the entity changed. String != compares contents, not references.
                if ((this._adrLine1 != value))
                {
                    // Must run before the field is written, so change tracking can still see the
                    // old value that RoundtripOriginal sends back alongside the new one.
                    this.RaiseDataMemberChanging("AdrLine1");
                    // Validation happens after the changing notice but before assignment, so a
                    // value that fails the attribute rules is checked before it is stored.
                    this.ValidateProperty("AdrLine1", value);
                    this._adrLine1 = value;
                    // Fires only after the field holds the new value, so bound controls and change
                    // tracking read the updated state.
                    this.RaiseDataMemberChanged("AdrLine1");
                }
            }
        }
        /// <summary>
        /// Second address line, shown at column index 9 and limited to 255 characters like
        /// AdrLine1.
        /// </summary>
        [DataMember]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        [ReadOnly(false)]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(9)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string AdrLine2
        {
            get { return this._adrLine2; }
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
        /// City sits at index 11, after Postcode at 10. The grid order therefore differs from the
        /// declaration order here.
        /// </summary>
        [EditableAttribute(true)]
        [ColumnDisplayIndex(11)]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_CITY")]
        public string City
        {
            get { return this._city; }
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
        /// Unlike the other string members, Comment has no StringLength and no ConcurrencyCheck.
        /// Its setter's validation therefore has no length rule to apply, and the field is not
        /// marked as a concurrency value.
        /// </summary>
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_COMMENT")]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(13)]
        [RoundtripOriginal]
        [DataMember]
        public string Comment
        {
            get { return this._comment; }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        /// <summary>
        /// ContactName is column 2, right after ResTypeId and RefNum.
        /// </summary>
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_CONTACTNAME")]
        [EditableAttribute(true)]
        [DataMember]
        [ColumnDisplayIndex(2)]
        [ConcurrencyCheck]
        [StringLength(255)]
        [RoundtripOriginal]
        public string ContactName
        {
            get { return this._contactName; }
            set
            {
                if ((this._contactName != value))
                {
                    this.RaiseDataMemberChanging("ContactName");
                    this.ValidateProperty("ContactName", value);
                    this._contactName = value;
                    this.RaiseDataMemberChanged("ContactName");
                }
            }
        }
        /// <summary>
        /// CountryCode allows up to 50 characters, the same limit as the phone, fax, postcode and
        /// reference fields. The address, name, email and message fields allow 255.
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [ColumnDisplayIndex(12)]
        [StringLength(50)]
        [RoundtripOriginal]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        [ReadOnly(false)]
        [ConcurrencyCheck]
        public string CountryCode
        {
            get { return this._countryCode; }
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
        /// Email has only a length rule here, so its format is not checked by these attributes.
        /// </summary>
        [ConcurrencyCheck]
        [ColumnHeader("IDS_COLUMNHEADER_EMAIL")]
        [ColumnDisplayIndex(4)]
        [DataMember]
        [RoundtripOriginal]
        [EditableAttribute(true)]
        [StringLength(255)]
        [ReadOnly(false)]
        public string Email
        {
            get { return this._email; }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        [ConcurrencyCheck]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYPOSITION")]
        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        [EditableAttribute(true)]
        [ReadOnly(false)]
        public string EmployPosition
        {
            get { return this._employPosition; }
            set
            {
                if ((this._employPosition != value))
                {
                    this.RaiseDataMemberChanging("EmployPosition");
                    this.ValidateProperty("EmployPosition", value);
                    this._employPosition = value;
                    this.RaiseDataMemberChanged("EmployPosition");
                }
            }
        }
        /// <summary>
        /// ErrorMsg is editable and goes through the same tracked setter as the contact data. A
        /// message set on the client is therefore treated as a data change like any other member.
        /// </summary>
        [DataMember]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ReadOnly(false)]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(18)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string ErrorMsg
        {
            get { return this._errorMsg; }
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
        /// With int? values, the setter's inequality treats a change between null and any number as
        /// a real change that must be tracked.
        /// </summary>
        [ColumnDisplayIndex(17)]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? ErrorNo
        {
            get { return this._errorNo; }
            set
            {
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        /// <summary>
        /// Fax is column 7, closing the group of phone-style fields that starts with Mobile at 5.
        /// </summary>
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_FAX")]
        [ReadOnly(false)]
        [DataMember]
        [EditableAttribute(true)]
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string Fax
        {
            get { return this._fax; }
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
        /// Marked read-only and not editable, so the grid shows it without letting users change it.
        /// </summary>
        [ConcurrencyCheck]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ReadOnly(true)]
        [DataMember]
        [RoundtripOriginal]
        [EditableAttribute(false)]
        public bool IsCreated
        {
            get { return this._isCreated; }
            set
            {
                // Unlike the editable members, this setter calls RaisePropertyChanged instead of
                // the data member changing and changed pair. It notifies bindings but skips the
                // announce-before step the tracked setters use.
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        /// <summary>
        /// Mobile is limited to 50 characters and shown at index 5.
        /// </summary>
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_MOBILE")]
        [DataMember]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(5)]
        [RoundtripOriginal]
        [ReadOnly(false)]
        [ConcurrencyCheck]
        public string Mobile
        {
            get { return this._mobile; }
            set
            {
                if ((this._mobile != value))
                {
                    this.RaiseDataMemberChanging("Mobile");
                    this.ValidateProperty("Mobile", value);
                    this._mobile = value;
                    this.RaiseDataMemberChanged("Mobile");
                }
            }
        }
        /// <summary>
        /// Postcode is limited to 50 characters and shown at index 10.
        /// </summary>
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        [DataMember]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(10)]
        [ConcurrencyCheck]
        [StringLength(50)]
        [RoundtripOriginal]
        public string Postcode
        {
            get { return this._postcode; }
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
        /// RecId is the key and is generated by the database as an identity. Editable(false,
        /// AllowInitialValue=true) lets it receive a first value while blocking later edits.
        /// </summary>
        [DataMember]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key]
        [ColumnDisplayIndex(16)]
        [ReadOnly(true)]
        public int RecId
        {
            get { return this._recId; }
            set
            {
                // Like IsCreated, this setter raises only RaisePropertyChanged, so assigning the
                // key does not pass through the data member changing and changed pair.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        /// <summary>
        /// RefNum is column 1 with a 50-character limit.
        /// </summary>
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
        [ConcurrencyCheck]
        [ColumnDisplayIndex(1)]
        [DataMember]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [StringLength(50)]
        public string RefNum
        {
            get { return this._refNum; }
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
        /// ResId has no length rule because it is numeric. It shows at index 15, between IsCreated
        /// at 14 and RecId at 16.
        /// </summary>
        [EditableAttribute(true)]
        [ReadOnly(false)]
        [ConcurrencyCheck]
        [ColumnDisplayIndex(15)]
        [RoundtripOriginal]
        [ColumnHeader("IDS_COLUMNHEADER_RESID")]
        [DataMember]
        public int? ResId
        {
            get { return this._resId; }
            set
            {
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
        /// RessParentId has the highest display index, 19, so it comes after ErrorMsg at 18 as the
        /// last column.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [EditableAttribute(true)]
        [ColumnDisplayIndex(19)]
        [ConcurrencyCheck]
        [ReadOnly(false)]
        [ColumnHeader("IDS_COLUMNHEADER_RESSPARENTID")]
        public int? RessParentId
        {
            get { return this._ressParentId; }
            set
            {
                if ((this._ressParentId != value))
                {
                    this.RaiseDataMemberChanging("RessParentId");
                    this.ValidateProperty("RessParentId", value);
                    this._ressParentId = value;
                    this.RaiseDataMemberChanged("RessParentId");
                }
            }
        }
        /// <summary>
        /// Display index 0 places ResTypeId as the first grid column, ahead of RefNum and
        /// ContactName.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ReadOnly(false)]
        [ConcurrencyCheck]
        [DataMember]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [ColumnHeader("IDS_COLUMNHEADER_RESTYPEID")]
        public int? ResTypeId
        {
            get { return this._resTypeId; }
            set
            {
                // A nullable comparison again: changing 3 to null, or null to 3, counts as a
                // change and goes through the full tracked path.
                if ((this._resTypeId != value))
                {
                    this.RaiseDataMemberChanging("ResTypeId");
                    this.ValidateProperty("ResTypeId", value);
                    this._resTypeId = value;
                    this.RaiseDataMemberChanged("ResTypeId");
                }
            }
        }
        /// <summary>
        /// Tel is column 6, between Mobile and Fax, with a 50-character limit.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_TEL")]
        [ConcurrencyCheck]
        [StringLength(50)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(6)]
        [EditableAttribute(true)]
        [DataMember]
        [RoundtripOriginal]
        public string Tel
        {
            get { return this._tel; }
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
        /// Identity comes straight from the key field, boxed as an object. A new row reports 0
        /// until RecId is assigned, and a later assignment changes the value this returns.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
