/*
 * Holds one row of a LINQ to SQL result made of fifteen nullable columns: eight integers, four
 * strings and three bit flags. ColumnAttribute ties each property to a column of the same name.
 * Through Storage it also names the private field that LINQ to SQL writes directly when it reads
 * rows, so the setters run only when other code assigns values. No property checks or converts its
 * value. Nulls from the database pass through unchanged, so callers must test HasValue or null
 * before use.
 */
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Topbar
{
    public class FollowUpListUserResult
    {
        /// <summary>
        /// Every field is int?, bool? or string, so a SQL NULL in any column becomes null instead
        /// of raising an error while rows are read.
        /// </summary>
        private int? _ItemId;
        private string _ItemTitle;
        private int? _ImportanceLevel;
        private bool? _IsFollowUpReq;
        private int? _DisplayType;
        private string _Icon;
        private string _DescriptionText;
        private int? _RefId;
        private string _RefType;
        private int? _ResourceId;
        private int? _CompId;
        private int? _JobId;
        private int? _Records;
        private bool? _ShowApprove;
        private bool? _ShowReject;
        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL create one instance per row before
        /// it fills the storage fields.
        /// </summary>
        public FollowUpListUserResult()
        {
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int")]
        public int? ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                // If _ItemId is 5 and 5 is assigned, the comparison is false and nothing is
                // written. Null assigned over null is skipped too, because lifted != treats two
                // nulls as equal.
                if ((this._ItemId != value))
                {
                    this._ItemId = value;
                }
            }
        }
        /// <summary>
        /// NVarChar(255) only describes the column: the setter does not trim or check length, so a
        /// longer string assigned in code is kept as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemTitle", DbType="NVarChar(255)")]
        public string ItemTitle
        {
            get
            {
                return this._ItemTitle;
            }
            set
            {
                // String != compares by value, ordinal and case-sensitive, so "A" replacing "a" is
                // written, while an equal copy of the current text is not.
                if ((this._ItemTitle != value))
                {
                    this._ItemTitle = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportanceLevel", DbType="Int")]
        public int? ImportanceLevel
        {
            get
            {
                return this._ImportanceLevel;
            }
            set
            {
                if ((this._ImportanceLevel != value))
                {
                    this._ImportanceLevel = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFollowUpReq", DbType="Bit")]
        public bool? IsFollowUpReq
        {
            get
            {
                return this._IsFollowUpReq;
            }
            set
            {
                if ((this._IsFollowUpReq != value))
                {
                    this._IsFollowUpReq = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayType", DbType="Int")]
        public int? DisplayType
        {
            get
            {
                return this._DisplayType;
            }
            set
            {
                if ((this._DisplayType != value))
                {
                    this._DisplayType = value;
                }
            }
        }
        /// <summary>
        /// Icon is declared VarChar(128), a non-Unicode column, unlike the NVarChar text columns
        /// beside it. The class itself stores whatever string it is given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="VarChar(128)")]
        public string Icon
        {
            get
            {
                return this._Icon;
            }
            set
            {
                if ((this._Icon != value))
                {
                    this._Icon = value;
                }
            }
        }
        /// <summary>
        /// NVarChar(MAX) sets no fixed length on the column, and the property adds no limit of its
        /// own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionText", DbType="NVarChar(MAX)")]
        public string DescriptionText
        {
            get
            {
                return this._DescriptionText;
            }
            set
            {
                if ((this._DescriptionText != value))
                {
                    this._DescriptionText = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
        public int? RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this._RefId = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="NVarChar(MAX)")]
        public string RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this._RefType = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public int? ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this._ResourceId = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public int? CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public int? JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }
        /// <summary>
        /// Records is int? like the other integer columns, so a NULL in that column yields null;
        /// code that adds it up needs a fallback such as Records ?? 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Records", DbType="Int")]
        public int? Records
        {
            get
            {
                return this._Records;
            }
            set
            {
                if ((this._Records != value))
                {
                    this._Records = value;
                }
            }
        }
        /// <summary>
        /// ShowApprove and ShowReject are separate bit columns, and nothing here stops both being
        /// true, or both null, at the same time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowApprove", DbType="Bit")]
        public bool? ShowApprove
        {
            get
            {
                return this._ShowApprove;
            }
            set
            {
                if ((this._ShowApprove != value))
                {
                    this._ShowApprove = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowReject", DbType="Bit")]
        public bool? ShowReject
        {
            get
            {
                return this._ShowReject;
            }
            set
            {
                // With _ShowReject null, assigning false does write, because null != false is true
                // under lifted comparison.
                if ((this._ShowReject != value))
                {
                    this._ShowReject = value;
                }
            }
        }
    }
}
