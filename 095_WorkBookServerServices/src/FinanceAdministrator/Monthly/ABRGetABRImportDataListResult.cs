/*
 * Holds one row of an import data list read through LINQ to SQL. Each Column attribute ties a
 * database column to a private backing field, and the MetadataType link attaches a nested class
 * that marks ID as the key for DataAnnotations consumers. Data flows from the query result into
 * the fields, then out through plain properties. No change notifications are raised, so the
 * setters only skip assignments of an equal value. ColorShow has no column mapping and lives only
 * in memory.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// DataAnnotations read attributes from the nested metadata class as if they were declared
    /// here, so the KeyAttribute placed there applies to ID on this class.
    /// </summary>
    [MetadataTypeAttribute(typeof(ABRGetABRImportDataListResult.ABRGetABRImportDataListResultMetadata))]
    public class ABRGetABRImportDataListResult
    {

        /// <summary>
        /// This is the only non-nullable field, matching the Int NOT NULL column, so every row
        /// supplies a value; an instance never filled from a row reads 0.
        /// </summary>
        private int _ID;

        private System.Nullable<int> _ABRDataImportID;

        private System.Nullable<int> _BankId;

        private System.Nullable<int> _CompId;

        private System.Nullable<System.DateTime> _PostDate;

        private System.Nullable<System.DateTime> _BankDate;

        private System.Nullable<System.DateTime> _VouchDate;

        private string _Txt;

        private System.Nullable<decimal> _Amount;

        private System.Nullable<int> _ABRBankStatementImportId;

        private string _DocumentNumber;

        private System.Nullable<int> _Accid;

        private System.Nullable<bool> _ABR;

        private System.Nullable<int> _EliminationId;

        private System.Nullable<int> _EliminationNo;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create each row object before it fills
        /// the mapped fields.
        /// </summary>
        public ABRGetABRImportDataListResult()
        {
        }

        /// <summary>
        /// Storage names the private field, so LINQ to SQL writes _ID directly when materializing a
        /// row, and this setter runs only for assignments made from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // With no events or tracking behind it, the inequality check only avoids a
                // redundant write; an equal assignment and a skipped one leave the same state.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRDataImportID", DbType="Int")]
        public System.Nullable<int> ABRDataImportID
        {
            get
            {
                return this._ABRDataImportID;
            }
            set
            {
                // For nullable fields the lifted != treats null and a value as different, so
                // setting null over 5 assigns, while null over null is skipped.
                if ((this._ABRDataImportID != value))
                {
                    this._ABRDataImportID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
        public System.Nullable<int> BankId
        {
            get
            {
                return this._BankId;
            }
            set
            {
                if ((this._BankId != value))
                {
                    this._BankId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> BankDate
        {
            get
            {
                return this._BankDate;
            }
            set
            {
                if ((this._BankDate != value))
                {
                    this._BankDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> VouchDate
        {
            get
            {
                return this._VouchDate;
            }
            set
            {
                if ((this._VouchDate != value))
                {
                    this._VouchDate = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255) bounds the column to 255 characters; the property itself does not check
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(255)")]
        public string Txt
        {
            get
            {
                return this._Txt;
            }
            set
            {
                // String != compares by value, so assigning a different string instance with the
                // same characters is skipped.
                if ((this._Txt != value))
                {
                    this._Txt = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) allows 18 digits with 2 after the point, so the largest magnitude the
        /// column holds is 9999999999999999.99; the C# decimal itself can carry more precision than
        /// that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRBankStatementImportId", DbType="Int")]
        public System.Nullable<int> ABRBankStatementImportId
        {
            get
            {
                return this._ABRBankStatementImportId;
            }
            set
            {
                if ((this._ABRBankStatementImportId != value))
                {
                    this._ABRBankStatementImportId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNumber", DbType="NVarChar(255)")]
        public string DocumentNumber
        {
            get
            {
                return this._DocumentNumber;
            }
            set
            {
                if ((this._DocumentNumber != value))
                {
                    this._DocumentNumber = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accid", DbType="Int")]
        public System.Nullable<int> Accid
        {
            get
            {
                return this._Accid;
            }
            set
            {
                if ((this._Accid != value))
                {
                    this._Accid = value;
                }
            }
        }

        /// <summary>
        /// Bit maps to a nullable bool, so a NULL column gives null here, which is distinct from
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABR", DbType="Bit")]
        public System.Nullable<bool> ABR
        {
            get
            {
                return this._ABR;
            }
            set
            {
                if ((this._ABR != value))
                {
                    this._ABR = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EliminationId", DbType="Int")]
        public System.Nullable<int> EliminationId
        {
            get
            {
                return this._EliminationId;
            }
            set
            {
                if ((this._EliminationId != value))
                {
                    this._EliminationId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EliminationNo", DbType="Int")]
        public System.Nullable<int> EliminationNo
        {
            get
            {
                return this._EliminationNo;
            }
            set
            {
                if ((this._EliminationNo != value))
                {
                    this._EliminationNo = value;
                }
            }
        }
    
        /// <summary>
        /// ColorShow has no Column attribute, so LINQ to SQL never fills it; it starts false for
        /// each row and changes only when code using the result sets it.
        /// </summary>
        public bool ColorShow { get; set; }
    
        /// <summary>
        /// The nested class only carries attributes; its private constructor keeps it from being
        /// instantiated, and its properties are matched to the outer class by name, so the object
        /// type on ID need not match int.
        /// </summary>
        internal sealed class ABRGetABRImportDataListResultMetadata
        {
            
            private ABRGetABRImportDataListResultMetadata()
            {
            }

            /// <summary>
            /// Of all the columns, only ID is marked as the row key, and it is also the one column
            /// that can never be null.
            /// </summary>
            [KeyAttribute()]
            public object ID { get; set; }
        }
    }
}
