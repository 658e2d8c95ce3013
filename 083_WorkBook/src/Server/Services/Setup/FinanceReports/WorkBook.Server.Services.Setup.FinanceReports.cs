/*
 * Declares six client-side WCF RIA Services entities for finance report setup: account groups,
 * group calculation rows, per-account calculation rows, accounts, an account variant that carries
 * a display title, and reports. Each class derives from Entity and wraps private fields in
 * properties. Each setter does nothing when the value is unchanged; otherwise it validates the new
 * value against the property's data annotations, stores it and raises change notifications. Every
 * data member roundtrips its original value, and all but FinAccount2.title also take part in
 * concurrency checks. GetIdentity gives the entity container each entity's single integer key, and
 * several classes override ToString for display.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports
{
    /// <summary>
    /// Account group entity keyed by a database-generated AccGrpId; its display text combines
    /// GrpIndex and AccGrpTitle.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccGrp : System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing fields are meant to change only through the property setters below; assigning a
        /// field directly would skip both validation and change notification.
        /// </summary>
        private int _accGrpId;
        
        private string _accGrpTitle;
        
        /// <summary>
        /// AccGrpType is a plain int with no range annotation, so any value, including the default
        /// 0, passes validation.
        /// </summary>
        private int _accGrpType;

        private int _grpIndex;

        /// <summary>
        /// Constructors are empty, so every field starts at its type default (0, null or false)
        /// until a load or a setter fills it.
        /// </summary>
        public FinAccGrp()
        {
        }

        /// <summary>
        /// Primary key: Identity means the database supplies the value on insert. Editable(false,
        /// AllowInitialValue=true) allows it to be set while still at its default of 0, but not
        /// edited afterwards.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int AccGrpId
        {
            get
            {
                return this._accGrpId;
            }
            set
            {
                // Comparing first makes re-assigning the current value a no-op: setting 5 when the
                // key is already 5 runs no validation and raises no event.
                if ((this._accGrpId != value))
                {
                    // Validation runs on the incoming value before the field is overwritten, so
                    // the checks see the new value rather than the stored one.
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    // Key setters call RaisePropertyChanged instead of the
                    // RaiseDataMemberChanging/Changed pair that the other setters use, so a key
                    // assignment only notifies listeners and bypasses the data-member change path.
                    this.RaisePropertyChanged("AccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(200) means null, empty or whitespace-only titles fail
        /// validation, as does any title longer than 200 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccGrpTitle
        {
            get
            {
                return this._accGrpTitle;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal string that is a
                // separate instance is still a no-op.
                if ((this._accGrpTitle != value))
                {
                    // Non-key setters place RaiseDataMemberChanging before the assignment and
                    // RaiseDataMemberChanged after it. Keep that order when adding members,
                    // because the pair is how the base entity observes edits to data members.
                    this.RaiseDataMemberChanging("AccGrpTitle");
                    this.ValidateProperty("AccGrpTitle", value);
                    this._accGrpTitle = value;
                    this.RaiseDataMemberChanged("AccGrpTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccGrpType
        {
            get
            {
                return this._accGrpType;
            }
            set
            {
                if ((this._accGrpType != value))
                {
                    this.RaiseDataMemberChanging("AccGrpType");
                    this.ValidateProperty("AccGrpType", value);
                    this._accGrpType = value;
                    this.RaiseDataMemberChanged("AccGrpType");
                }
            }
        }

        /// <summary>
        /// GrpIndex carries no range or uniqueness annotation, so duplicates and negatives pass
        /// validation; it is the first part of ToString.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int GrpIndex
        {
            get
            {
                return this._grpIndex;
            }
            set
            {
                if ((this._grpIndex != value))
                {
                    this.RaiseDataMemberChanging("GrpIndex");
                    this.ValidateProperty("GrpIndex", value);
                    this._grpIndex = value;
                    this.RaiseDataMemberChanged("GrpIndex");
                }
            }
        }

        /// <summary>
        /// Returns the primary key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as object; a new instance reports 0 until a key is assigned.
            return this._accGrpId;
        }
        
        public override string ToString()
        {
            // With GrpIndex 3 and AccGrpTitle "Sales" this yields "3 - Sales"; a null title is
            // formatted as empty text, which gives "3 - ".
            return string.Format("{0} - {1}", this.GrpIndex, this.AccGrpTitle);
        }
    }

    /// <summary>
    /// Calculation row that refers to an account group through AccGrpId and is identified by its
    /// own database-generated RowId. It holds a one-character CalcType and two optional child group
    /// ids, all stored as plain values with no object links.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccGrpCalc : System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Here AccGrpId is ordinary data, not the key. Unlike FinAccGrp.AccGrpId, it goes through
        /// the data-member change path and carries no Editable restriction.
        /// </summary>
        private int _accGrpId;
        
        private string _calcType;
        
        /// <summary>
        /// Child ids are nullable, so an unset child is null, which is distinct from 0.
        /// </summary>
        private System.Nullable<int> _child1AccGrpId;
        
        private System.Nullable<int> _child2AccGrpId;

        private int _rowId;

        public FinAccGrpCalc()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccGrpId
        {
            get
            {
                return this._accGrpId;
            }
            set
            {
                if ((this._accGrpId != value))
                {
                    this.RaiseDataMemberChanging("AccGrpId");
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    this.RaiseDataMemberChanged("AccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(1) lets exactly one non-whitespace character pass:
        /// null, "" and " " fail Required, and "AB" fails the length limit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CalcType
        {
            get
            {
                return this._calcType;
            }
            set
            {
                if ((this._calcType != value))
                {
                    this.RaiseDataMemberChanging("CalcType");
                    this.ValidateProperty("CalcType", value);
                    this._calcType = value;
                    this.RaiseDataMemberChanged("CalcType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Child1AccGrpId
        {
            get
            {
                return this._child1AccGrpId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null as different
                // from 0. Changing null to 0 therefore raises notifications, while assigning null
                // over null does not.
                if ((this._child1AccGrpId != value))
                {
                    this.RaiseDataMemberChanging("Child1AccGrpId");
                    this.ValidateProperty("Child1AccGrpId", value);
                    this._child1AccGrpId = value;
                    this.RaiseDataMemberChanged("Child1AccGrpId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Child2AccGrpId
        {
            get
            {
                return this._child2AccGrpId;
            }
            set
            {
                if ((this._child2AccGrpId != value))
                {
                    this.RaiseDataMemberChanging("Child2AccGrpId");
                    this.ValidateProperty("Child2AccGrpId", value);
                    this._child2AccGrpId = value;
                    this.RaiseDataMemberChanged("Child2AccGrpId");
                }
            }
        }

        /// <summary>
        /// The key is RowId, not AccGrpId, so nothing in this class stops several rows from sharing
        /// one AccGrpId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// Returns the primary key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity comes only from RowId, so two rows with identical AccGrpId, CalcType and
            // children remain distinct entities as long as their RowIds differ.
            return this._rowId;
        }
    }
    
    /// <summary>
    /// Per-account calculation row. It mirrors FinAccGrpCalc, except that its two optional children
    /// are account ids, it adds CompId and a ReverseSign flag, and it has no CalcType.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccGrpCalcAcc : System.ServiceModel.DomainServices.Client.Entity
    {
        
        private int _accGrpId;
        
        /// <summary>
        /// Both child account ids may be null independently; neither this class nor its annotations
        /// requires either one to be present.
        /// </summary>
        private System.Nullable<int> _child1AccId;
        
        private System.Nullable<int> _child2AccId;
        
        private int _compId;
        
        /// <summary>
        /// ReverseSign defaults to false; this class only stores the flag and applies it to no
        /// amount.
        /// </summary>
        private bool _reverseSign;

        private int _rowId;

        public FinAccGrpCalcAcc()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccGrpId
        {
            get
            {
                return this._accGrpId;
            }
            set
            {
                if ((this._accGrpId != value))
                {
                    this.RaiseDataMemberChanging("AccGrpId");
                    this.ValidateProperty("AccGrpId", value);
                    this._accGrpId = value;
                    this.RaiseDataMemberChanged("AccGrpId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Child1AccId
        {
            get
            {
                return this._child1AccId;
            }
            set
            {
                if ((this._child1AccId != value))
                {
                    this.RaiseDataMemberChanging("Child1AccId");
                    this.ValidateProperty("Child1AccId", value);
                    this._child1AccId = value;
                    this.RaiseDataMemberChanged("Child1AccId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> Child2AccId
        {
            get
            {
                return this._child2AccId;
            }
            set
            {
                if ((this._child2AccId != value))
                {
                    this.RaiseDataMemberChanging("Child2AccId");
                    this.ValidateProperty("Child2AccId", value);
                    this._child2AccId = value;
                    this.RaiseDataMemberChanged("Child2AccId");
                }
            }
        }
        
        /// <summary>
        /// CompId has only the concurrency and roundtrip markers, so its default of 0 passes
        /// validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ReverseSign
        {
            get
            {
                return this._reverseSign;
            }
            set
            {
                if ((this._reverseSign != value))
                {
                    this.RaiseDataMemberChanging("ReverseSign");
                    this.ValidateProperty("ReverseSign", value);
                    this._reverseSign = value;
                    this.RaiseDataMemberChanged("ReverseSign");
                }
            }
        }

        /// <summary>
        /// The same write-once, database-generated key pattern as the other RowId and AccId keys,
        /// with the same plain RaisePropertyChanged notification.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// Returns the primary key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns RowId boxed, which is 0 for a row not yet saved and assigned a key.
            return this._rowId;
        }
    }
    
    /// <summary>
    /// Account entity keyed by AccId, with a required AccNo of up to 50 characters, a required
    /// AccDesc of up to 200, a CompId and an optional LineNum.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccount : System.ServiceModel.DomainServices.Client.Entity
    {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _compId;

        /// <summary>
        /// LineNum is nullable, so an account may have no line number; the setter treats null and 0
        /// as different values.
        /// </summary>
        private System.Nullable<int> _lineNum;

        public FinAccount()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// The same Identity, write-once key pattern as FinAccGrp.AccGrpId, so AccId is normally
        /// filled in by the database on insert.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// AccNo allows at most 50 characters, a quarter of AccDesc's 200-character limit; both are
        /// Required, so empty strings fail validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                if ((this._lineNum != value))
                {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }

        /// <summary>
        /// Returns the primary key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._accId;
        }
        
        public override string ToString()
        {
            // AccNo "4000" and AccDesc "Revenue" give "4000 - Revenue"; a null part is formatted
            // as empty text.
            return string.Format("{0} - {1}", this.AccNo, this.AccDesc);
        }
    }

    /// <summary>
    /// The same account shape as FinAccount plus a title member. The two types share no base class
    /// beyond Entity, so a change to one does not carry over to the other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccount2 : System.ServiceModel.DomainServices.Client.Entity
    {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _compId;
        
        private System.Nullable<int> _lineNum;
        
        /// <summary>
        /// Backs the title property, the only member in this file without Required, StringLength or
        /// ConcurrencyCheck.
        /// </summary>
        private string _title;

        public FinAccount2()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                if ((this._lineNum != value))
                {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        /// <summary>
        /// The property name "title" is lower case, and that exact string is passed to the
        /// validation and notification calls, so anything binding to it by name must match that
        /// casing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("title");
                    this.ValidateProperty("title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("title");
                }
            }
        }

        /// <summary>
        /// Returns the primary key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._accId;
        }
        
        public override string ToString()
        {
            // Display text is title alone, unlike FinAccount's number-and-description form; when
            // title has never been set this returns null.
            return this.title;
        }
    }

    /// <summary>
    /// Report entity keyed by AccRepId, with a required title, IsActive and UseInTargit flags, and
    /// an optional PrimaryAccGrpId.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class FinAccRep : System.ServiceModel.DomainServices.Client.Entity
    {
        
        private int _accRepId;
        
        private string _accRepTitle;
        
        private bool _isActive;
        
        private System.Nullable<int> _primaryAccGrpId;
        
        private bool _useInTargit;

        public FinAccRep()
        {
        }

        /// <summary>
        /// Unlike the other keys, this one has no DatabaseGenerated(Identity) marker, so nothing
        /// here says the database assigns it; it keeps the write-once Editable rule.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int AccRepId
        {
            get
            {
                return this._accRepId;
            }
            set
            {
                if ((this._accRepId != value))
                {
                    this.ValidateProperty("AccRepId", value);
                    this._accRepId = value;
                    this.RaisePropertyChanged("AccRepId");
                }
            }
        }
        
        /// <summary>
        /// Like the other titles, AccRepTitle fails validation when it is null, blank or longer
        /// than 200 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AccRepTitle
        {
            get
            {
                return this._accRepTitle;
            }
            set
            {
                if ((this._accRepTitle != value))
                {
                    this.RaiseDataMemberChanging("AccRepTitle");
                    this.ValidateProperty("AccRepTitle", value);
                    this._accRepTitle = value;
                    this.RaiseDataMemberChanged("AccRepTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// PrimaryAccGrpId is an optional int; nothing in this class resolves it to a FinAccGrp
        /// instance or checks that the id exists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PrimaryAccGrpId
        {
            get
            {
                return this._primaryAccGrpId;
            }
            set
            {
                if ((this._primaryAccGrpId != value))
                {
                    this.RaiseDataMemberChanging("PrimaryAccGrpId");
                    this.ValidateProperty("PrimaryAccGrpId", value);
                    this._primaryAccGrpId = value;
                    this.RaiseDataMemberChanged("PrimaryAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// UseInTargit and IsActive are plain booleans that start as false on a new instance, and
        /// validation accepts either value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UseInTargit
        {
            get
            {
                return this._useInTargit;
            }
            set
            {
                if ((this._useInTargit != value))
                {
                    this.RaiseDataMemberChanging("UseInTargit");
                    this.ValidateProperty("UseInTargit", value);
                    this._useInTargit = value;
                    this.RaiseDataMemberChanged("UseInTargit");
                }
            }
        }

        /// <summary>
        /// Returns the primary key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns AccRepId boxed; for a new instance that is 0 until a key is set.
            return this._accRepId;
        }
        
        public override string ToString()
        {
            // AccRepId 7 and AccRepTitle "Monthly" give "7 - Monthly"; unlike the account classes,
            // the numeric key rather than a business code comes first.
            return string.Format("{0} - {1}", this.AccRepId, this.AccRepTitle);
        }
    }
}
