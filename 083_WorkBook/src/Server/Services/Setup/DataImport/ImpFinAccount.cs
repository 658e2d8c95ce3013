#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DataImport
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The 'ImpFinAccount' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [GridDefaultVisibility(true)]
    public sealed class ImpFinAccount : Entity
    {
        
        /// <summary>
        /// The constructor sets nothing, so the backing fields start at their defaults: strings and
        /// nullable ints are null, the two bools are false and _recId is zero. Only the property
        /// setters write these fields, so each change passes through the notification and
        /// validation steps there.
        /// </summary>
        private string _accDesc;
        
        private int? _accId;
        
        private string _accNo;
        
        private int? _accType;
        
        private int? _compId;
        
        private string _errorMsg;
        
        private int? _errorNo;
        
        private string _extNo;
        
        private int? _importId;
        
        private int? _isBlocked;
        
        private bool _isCreated;
        
        private int? _lineNum;
        
        private int? _lineStyle;
        
        private int _recId;
        
        private int? _reportIndentation;
        
        private int? _reportLineFeed;
        
        private bool _reportPageBreak;
        
        private string _sumFromAccNo;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ImpFinAccount()
        {
        }

        #region AccDesc
        /// <summary>
        /// AccDesc allows up to 200 characters, the largest limit apart from ErrorMsg's 255. Every
        /// property in this class carries the RoundtripOriginal and ConcurrencyCheck pair. That
        /// pair keeps the value as it was loaded, so an update can send it back with the new one
        /// for an optimistic concurrency comparison.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCDESC")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // Strings compare by value with !=, so assigning "Cash" over "Cash" raises no
                // events and skips validation. Null against any text counts as a change.
                if ((this._accDesc != value))
                {
                    // The order matters. The changing event is raised while the old value is still
                    // in the field, validation then checks the incoming value before it is stored,
                    // and the changed event fires only once the field holds the new value. Every
                    // other setter that raises the data-member pair follows the same four steps.
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        #endregion
        #region AccId
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCID")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Lifted != on int? treats null and a number as different and two nulls as equal.
                // Moving AccId from null to 7 raises the events, while assigning null over null
                // does nothing.
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        #endregion
        #region AccNo
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCNO")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    // With StringLength(50), 51 characters is the shortest account number that
                    // fails this validation. ExtNo and SumFromAccNo share the same limit.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        #endregion
        #region AccType
        /// <summary>
        /// Gets or sets the 'AccType' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCTYPE")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        #endregion
        #region CompId
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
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
        #endregion
        #region ErrorMsg
        /// <summary>
        /// ErrorMsg takes up to 255 characters. With ErrorNo, it has the highest ColumnDisplayIndex
        /// values in the class, 14 and 13.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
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
        #endregion
        #region ErrorNo
        /// <summary>
        /// Gets or sets the 'ErrorNo' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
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
        #endregion
        #region ExtNo
        /// <summary>
        /// ExtNo, ImportId and IsBlocked are the only properties with no Editable, ReadOnly,
        /// ColumnDisplayIndex or ColumnHeader attributes. ExtNo still keeps a 50-character length
        /// check.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string ExtNo
        {
            get
            {
                return this._extNo;
            }
            set
            {
                if ((this._extNo != value))
                {
                    this.RaiseDataMemberChanging("ExtNo");
                    this.ValidateProperty("ExtNo", value);
                    this._extNo = value;
                    this.RaiseDataMemberChanged("ExtNo");
                }
            }
        }
        #endregion
        #region ImportId
        /// <summary>
        /// Gets or sets the 'ImportId' value.
        /// </summary>
		[DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? ImportId
        {
            // ImportId uses the same changing, validate, store, changed sequence as the displayed
            // columns. Because it is nullable, a row that is never given an import id holds null.
            get
            {
                return this._importId;
            }
            set
            {
                if ((this._importId != value))
                {
                    this.RaiseDataMemberChanging("ImportId");
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    this.RaiseDataMemberChanged("ImportId");
                }
            }
        }
        #endregion
        #region IsBlocked
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
		[DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? IsBlocked
        {
            // IsBlocked is a nullable int rather than a bool, and no range attribute limits it, so
            // any integer or null reaches the field.
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        #endregion
        #region IsCreated
        /// <summary>
        /// IsCreated is marked Editable(false) and ReadOnly(true) while its setter stays public.
        /// The setter raises only RaisePropertyChanged after storing the value and skips the
        /// RaiseDataMemberChanging and RaiseDataMemberChanged pair, so only property-changed
        /// listeners hear of a new value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        #endregion
        #region LineNum
        /// <summary>
        /// Gets or sets the 'LineNum' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_LINENUM")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                // LineNum and LineStyle are nullable ints with no range attributes, so zero,
                // negatives and null all pass to validation unchanged.
                if ((this._lineNum != value))
                {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        #endregion
        #region LineStyle
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_LINESTYLE")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? LineStyle
        {
            get
            {
                return this._lineStyle;
            }
            set
            {
                if ((this._lineStyle != value))
                {
                    this.RaiseDataMemberChanging("LineStyle");
                    this.ValidateProperty("LineStyle", value);
                    this._lineStyle = value;
                    this.RaiseDataMemberChanged("LineStyle");
                }
            }
        }
        #endregion
        #region RecId
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ReadOnly(true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is the entity key and is generated as a database identity, so a new row
                // holds 0 until a value is assigned. Editable(false, AllowInitialValue=true)
                // permits that first value while marking later edits as not allowed.
                if ((this._recId != value))
                {
                    // Like IsCreated, this setter validates, stores and then raises only
                    // PropertyChanged, with no data-member changing or changed event.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        #endregion
        #region ReportIndentation
        /// <summary>
        /// Gets or sets the 'ReportIndentation' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_REPORTINDENTATION")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? ReportIndentation
        {
            get
            {
                return this._reportIndentation;
            }
            set
            {
                if ((this._reportIndentation != value))
                {
                    this.RaiseDataMemberChanging("ReportIndentation");
                    this.ValidateProperty("ReportIndentation", value);
                    this._reportIndentation = value;
                    this.RaiseDataMemberChanged("ReportIndentation");
                }
            }
        }
        #endregion
        #region ReportLineFeed
        /// <summary>
        /// Gets or sets the 'ReportLineFeed' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_REPORTLINEFEED")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int? ReportLineFeed
        {
            get
            {
                return this._reportLineFeed;
            }
            set
            {
                // ReportIndentation and ReportLineFeed are nullable, so clearing either back to
                // null from a number counts as a change and raises the full event sequence.
                if ((this._reportLineFeed != value))
                {
                    this.RaiseDataMemberChanging("ReportLineFeed");
                    this.ValidateProperty("ReportLineFeed", value);
                    this._reportLineFeed = value;
                    this.RaiseDataMemberChanged("ReportLineFeed");
                }
            }
        }
        #endregion
        #region ReportPageBreak
        /// <summary>
        /// ReportPageBreak is a plain bool, unlike the nullable report settings next to it, so it
        /// cannot be null and starts as false. Flipping it raises the full data-member sequence.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_REPORTPAGEBREAK")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public bool ReportPageBreak
        {
            get
            {
                return this._reportPageBreak;
            }
            set
            {
                if ((this._reportPageBreak != value))
                {
                    this.RaiseDataMemberChanging("ReportPageBreak");
                    this.ValidateProperty("ReportPageBreak", value);
                    this._reportPageBreak = value;
                    this.RaiseDataMemberChanged("ReportPageBreak");
                }
            }
        }
        #endregion
        #region SumFromAccNo
        /// <summary>
        /// SumFromAccNo shares the 50-character limit of AccNo. Apart from that length check, the
        /// text is stored as given.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_SUMFROMACCNO")]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string SumFromAccNo
        {
            get
            {
                return this._sumFromAccNo;
            }
            set
            {
                if ((this._sumFromAccNo != value))
                {
                    this.RaiseDataMemberChanging("SumFromAccNo");
                    this.ValidateProperty("SumFromAccNo", value);
                    this._sumFromAccNo = value;
                    this.RaiseDataMemberChanged("SumFromAccNo");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the backing field directly rather than the RecId property, boxed as an object.
        /// Rows are told apart only by this number, so two rows that both hold RecId 12 yield equal
        /// identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
#pragma warning restore 1591
