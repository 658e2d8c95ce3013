/*
 * Holds one imported invoice row as a client-side WCF RIA Services entity whose fields include
 * identifiers, invoice, customer and job numbers, date, type, three amounts, a comment, a created
 * flag and an error number and message. Each public property wraps one private field, and most
 * setters follow the same order: skip equal values, raise the data-member changing notification,
 * validate against the property's attributes, store, then raise the changed notification.
 * IsCreated and RecId skip the changing and changed pair and raise only PropertyChanged.
 * GetIdentity reports RecId, the single Key member, as the entity's identity, and each property
 * carries a header resource key and a display index.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// Represents the class ImpInv, this contains the annotations/attributes which will be used to build the
    /// model, it's columns and their display labels (the actual column headers) and the column order.
    /// </summary>
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class ImpInv : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Key field, also returned by GetIdentity; being a plain int it reads 0 until assigned,
        /// and the DatabaseGenerated Identity attribute on RecId marks its value as produced by the
        /// database.
        /// </summary>
        private int _recId;
        /// <summary>
        /// Nullable, so null means no error number is set; with _errorMsg it feeds the last two
        /// display indices, 13 and 14.
        /// </summary>
        private int? _errorNo;
        private string _errorMsg;
        private int? _aid;
        /// <summary>
        /// The three amounts are separate nullable fields, and nothing in this class derives the
        /// total from net plus VAT or checks that they agree, so each value stands as assigned.
        /// </summary>
        private decimal? _amountNet;
        private decimal? _amountTotal;
        private decimal? _amountVat;
        private string _comment;
        private int? _compId;
        private string _custNum;
        /// <summary>
        /// The setter compares with DateTime equality, which looks at ticks only, so a new value
        /// that differs from the stored one only in Kind counts as equal and is not stored.
        /// </summary>
        private System.DateTime? _invDate;
        private string _invNum;
        private int? _invType;
        /// <summary>
        /// Plain bool, so it reads false on a new entity and can never be null, unlike every other
        /// non-key field here.
        /// </summary>
        private bool _isCreated;
        private string _jobNum;

        /// <summary>
        /// Display index 7; its setter shows the pattern that the other editable properties repeat
        /// with their own names.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AID2")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? Aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal, so assigning null
                // to an unset Aid raises nothing, while 5 against null counts as different and
                // goes through the full sequence.
                if ((this._aid != value))
                {
                    // Raised before validation and assignment, so the entity is told of the change
                    // while the field still holds its old value; moving it after the assignment
                    // would leave only the new value visible to it.
                    this.RaiseDataMemberChanging("Aid");
                    // Validation comes before the assignment, so a value that fails the property's
                    // attribute checks throws here and leaves both the field and the changed
                    // notification untouched.
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    // Raised only once the field holds the new value, so listeners that read Aid
                    // in response see the update.
                    this.RaiseDataMemberChanged("Aid");
                }
            }
        }

        /// <summary>
        /// Display index 8, immediately before VAT and total.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNTNET")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AmountNet
        {
            get
            {
                return this._amountNet;
            }
            set
            {
                // Decimal equality ignores scale: with AmountNet at 1.0, assigning 1.00 compares
                // equal, so the stored value keeps its single decimal place and no events are
                // raised.
                if ((this._amountNet != value))
                {
                    this.RaiseDataMemberChanging("AmountNet");
                    this.ValidateProperty("AmountNet", value);
                    this._amountNet = value;
                    this.RaiseDataMemberChanged("AmountNet");
                }
            }
        }
        
        /// <summary>
        /// Display index 10, so the total appears after VAT even though it is declared before it.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNTTOTAL")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AmountTotal
        {
            get
            {
                return this._amountTotal;
            }
            set
            {
                if ((this._amountTotal != value))
                {
                    this.RaiseDataMemberChanging("AmountTotal");
                    this.ValidateProperty("AmountTotal", value);
                    this._amountTotal = value;
                    this.RaiseDataMemberChanged("AmountTotal");
                }
            }
        }
        
        /// <summary>
        /// Display index 9 places VAT between net (8) and total (10); across all fifteen properties
        /// the indices 0 to 14 are each used once, and declaration order does not match display
        /// order.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNTVAT")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AmountVat
        {
            get
            {
                return this._amountVat;
            }
            set
            {
                if ((this._amountVat != value))
                {
                    this.RaiseDataMemberChanging("AmountVat");
                    this.ValidateProperty("AmountVat", value);
                    this._amountVat = value;
                    this.RaiseDataMemberChanged("AmountVat");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty in the setter, so a 256-character
        /// comment throws before it is stored, while null passes that length check.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMMENT")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // String inequality compares contents, so an equal string built elsewhere is a
                // no-op; null and the empty string are different values, so switching between them
                // raises the events.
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
        /// Display index 1 makes this the first column after the row id.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters like InvNum and JobNum; the limit is enforced through
        /// ValidateProperty in the setter, not by truncation.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTNUM")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustNum
        {
            get
            {
                return this._custNum;
            }
            set
            {
                if ((this._custNum != value))
                {
                    this.RaiseDataMemberChanging("CustNum");
                    this.ValidateProperty("CustNum", value);
                    this._custNum = value;
                    this.RaiseDataMemberChanged("CustNum");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character limit as Comment; it is editable like the other data members and
        /// takes the last display index, 14.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Display index 13, just before ErrorMsg; as with Aid, null against null is treated as no
        /// change.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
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
        /// Display index 5, between JobNum and InvType.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVDATE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                if ((this._invDate != value))
                {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// Display index 2, right after CompId; the 50-character limit applies through
        /// ValidateProperty.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVNUM")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string InvNum
        {
            get
            {
                return this._invNum;
            }
            set
            {
                if ((this._invNum != value))
                {
                    this.RaiseDataMemberChanging("InvNum");
                    this.ValidateProperty("InvNum", value);
                    this._invNum = value;
                    this.RaiseDataMemberChanged("InvNum");
                }
            }
        }
        
        /// <summary>
        /// Display index 6; it is an int? and nothing in this class restricts which numbers it may
        /// hold.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVTYPE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? InvType
        {
            get
            {
                return this._invType;
            }
            set
            {
                if ((this._invType != value))
                {
                    this.RaiseDataMemberChanging("InvType");
                    this.ValidateProperty("InvType", value);
                    this._invType = value;
                    this.RaiseDataMemberChanged("InvType");
                }
            }
        }

        /// <summary>
        /// Marked Editable(false) and ReadOnly(true) with display index 12, unlike every other
        /// non-key property, which is marked editable.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                // Only this setter and RecId's leave out RaiseDataMemberChanging and
                // RaiseDataMemberChanged, so a new value reaches bound views through
                // PropertyChanged alone.
                if ((this._isCreated != value))
                {
                    // Validation still runs before the field is written, in the same order as the
                    // other setters.
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobNum
        {
            get
            {
                return this._jobNum;
            }
            set
            {
                if ((this._jobNum != value))
                {
                    this.RaiseDataMemberChanging("JobNum");
                    this.ValidateProperty("JobNum", value);
                    this._jobNum = value;
                    this.RaiseDataMemberChanged("JobNum");
                }
            }
        }
        
        /// <summary>
        /// Display index 0 puts it first; AllowInitialValue=true on the Editable attribute permits
        /// an initial value even though the member is otherwise not editable, and Key makes it the
        /// one identifying member.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Guards against raising PropertyChanged when the key is set to the value it
                // already holds, for example 0 on a new entity.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // As with IsCreated, only PropertyChanged is raised, so the key change skips
                    // the data-member changing and changed notifications.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Returns the key field directly rather than through the RecId property, boxed as an
        /// object; it must stay in step with the Key attribute on RecId, and two entities with
        /// equal RecId values report equal identities because boxed ints compare equal through
        /// Equals.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
    }
}
