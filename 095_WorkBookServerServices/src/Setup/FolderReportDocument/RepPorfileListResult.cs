/*
 * Holds one row of a report list query result for LINQ to SQL. Each property maps to a result
 * column through ColumnAttribute, and the mapper fills the backing field named in Storage rather
 * than going through the setter. A row carries nullable book and group ids with their keys and
 * names, a required report id, a report key and caption, an access flag and a caption source name.
 * The class is partial, holds no logic beyond plain field access and raises no change
 * notifications, so rows serve as simple data carriers once read.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    #region Output Parameter RepPorfileListResult
    public partial class RepPorfileListResult
    {

        /// <summary>
        /// Nullable because the column is declared as plain Int; a NULL in the result yields null
        /// here rather than zero.
        /// </summary>
        private System.Nullable<int> _RepBookId;

        private string _BKey;

        private string _Book;

        private System.Nullable<int> _RepGrpId;

        private string _GKey;

        private string _Group;

        /// <summary>
        /// Plain int to match the Int NOT NULL column, unlike the nullable book and group ids.
        /// </summary>
        private int _RepId;

        private string _RKey;

        private string _RepCap;

        private bool _HasAccess;

        private string _RepCaptionSouceName;

        /// <summary>
        /// A parameterless constructor lets the mapper create an instance before it fills the
        /// fields.
        /// </summary>
        public RepPorfileListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepBookId", DbType = "Int")]
        public System.Nullable<int> RepBookId
        {
            get
            {
                return this._RepBookId;
            }
            // Assigns only when the value differs and raises no notification, so callers see the
            // same result as a plain assignment; every setter below follows this pattern.
            set
            {
                if ((this._RepBookId != value))
                {
                    this._RepBookId = value;
                }
            }
        }

        /// <summary>
        /// The nvarchar lengths in these mappings describe the column only; the setters do not
        /// check them, so a string of any length is accepted in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BKey", DbType = "nvarchar(11)")]
        public string BKey
        {
            get
            {
                return this._BKey;
            }
            set
            {
                if ((this._BKey != value))
                {
                    this._BKey = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Book", DbType = "NVarChar(1000)")]
        public string Book
        {
            get
            {
                return this._Book;
            }
            set
            {
                if ((this._Book != value))
                {
                    this._Book = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepGrpId", DbType = "Int")]
        public System.Nullable<int> RepGrpId
        {
            get
            {
                return this._RepGrpId;
            }
            set
            {
                if ((this._RepGrpId != value))
                {
                    this._RepGrpId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GKey", DbType = "nvarchar(21)")]
        public string GKey
        {
            get
            {
                return this._GKey;
            }
            set
            {
                if ((this._GKey != value))
                {
                    this._GKey = value;
                }
            }
        }

        /// <summary>
        /// Name is given as [Group] because GROUP is a reserved SQL keyword, and the brackets keep
        /// the column reference valid in generated SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[Group]", Storage = "_Group", DbType = "NVarChar(1000)")]
        public string Group
        {
            get
            {
                return this._Group;
            }
            set
            {
                if ((this._Group != value))
                {
                    this._Group = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL")]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this._RepId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RKey", DbType = "nvarchar(12)")]
        public string RKey
        {
            get
            {
                return this._RKey;
            }
            set
            {
                if ((this._RKey != value))
                {
                    this._RKey = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) sets no length limit on the caption, unlike the keyed columns with fixed
        /// lengths.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepCap", DbType = "NVarChar(MAX)")]
        public string RepCap
        {
            get
            {
                return this._RepCap;
            }
            set
            {
                if ((this._RepCap != value))
                {
                    this._RepCap = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so every row carries an explicit true or false and
        /// never an unknown value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasAccess", DbType = "Bit NOT NULL")]
        public bool HasAccess
        {
            get
            {
                return this._HasAccess;
            }
            set
            {
                if ((this._HasAccess != value))
                {
                    this._HasAccess = value;
                }
            }
        }

        /// <summary>
        /// String comparison here is by value because string equality is overloaded, so an equal
        /// but distinct string instance leaves the field untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepCaptionSouceName", DbType = "nvarchar(255)")]
        public string RepCaptionSouceName
        {
            get
            {
                return this._RepCaptionSouceName;
            }
            set
            {
                if ((this._RepCaptionSouceName != value))
                {
                    this._RepCaptionSouceName = value;
                }
            }
        }
    }
    #endregion
}
