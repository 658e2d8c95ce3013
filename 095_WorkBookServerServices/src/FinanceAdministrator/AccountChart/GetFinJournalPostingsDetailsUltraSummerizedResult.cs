/*
 * Holds one row of a journal-postings query result as LINQ to SQL reads it. Each public property
 * has a ColumnAttribute that names its private storage field and its SQL type, so when a row is
 * read the values go straight into those fields. Every member is a nullable value type or a
 * string, so a SQL NULL in any column arrives as null rather than as zero or an empty string.
 * There are 18 leading properties, followed by 35 numbered DimDtlId/DimDtlText pairs that all
 * follow one pattern. A nested metadata class, attached through MetadataType, marks PostId as the
 * key for code that reads DataAnnotations. The properties share no state and can be read or set in
 * any order.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// MetadataType lets DataAnnotations readers take attributes from the nested class and apply
    /// them to the properties of this class, matching them by property name. Only PostId receives
    /// an attribute this way. An annotation added to the nested class has effect only if its
    /// property name matches a property here exactly.
    /// </summary>
    [MetadataType(typeof(GetFinJournalPostingsDetailsUltraSummerizedResult.GetFinJournalPostingsDetailsUltraSummerizedResultMetaData))]
    public class GetFinJournalPostingsDetailsUltraSummerizedResult
    {
        /// <summary>
        /// The Storage arguments below refer to these fields by string, so the compiler never
        /// checks them. If a field is renamed without changing the matching Storage text, the
        /// mapping fails at run time, not at build time. When LINQ to SQL reads a row it writes
        /// these fields directly, so the setter guards never run during materialization.
        /// </summary>
        private System.Nullable<int> _PostId;
        
        /// <summary>
        /// A Nullable&lt;int&gt; starts as null, not 0. Code that reads CompId must therefore tell
        /// a missing value apart from a real 0.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        private System.Nullable<int> _AccId;
        
        /// <summary>
        /// String fields start as null. Nothing in this class trims them or checks their length, so
        /// they hold whatever the query returned or a caller assigned.
        /// </summary>
        private string _AccNo;
        
        private string _AccDesc;
        
        private string _VouchNo;
        
        /// <summary>
        /// JournNo is an int while VouchNo is a string. A value such as "A-10" can only be held in
        /// the string column; JournNo accepts whole numbers within the int range only.
        /// </summary>
        private System.Nullable<int> _JournNo;
        
        /// <summary>
        /// The three decimal amounts and VatRefAmt start as null. Summing them with LINQ's Sum over
        /// decimal? skips nulls, so a row with a null Amount adds nothing rather than failing.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<decimal> _AmountDb;
        
        private System.Nullable<decimal> _AmountCr;
        
        private string _Txt;
        
        private System.Nullable<int> _RefId;
        
        private System.Nullable<int> _RefType;
        
        private System.Nullable<int> _RefSubType;
        
        /// <summary>
        /// RefTypeDescr is stored apart from RefType. Nothing in this class derives one from the
        /// other or checks that they agree.
        /// </summary>
        private string _RefTypeDescr;
        
        private System.Nullable<decimal> _VatRefAmt;
        
        /// <summary>
        /// EmpId and EmpName are filled independently. A row can have a name with a null id, or the
        /// reverse, and this class accepts both.
        /// </summary>
        private System.Nullable<int> _EmpId;
        
        private string _EmpName;
        
        /// <summary>
        /// The dimension fields come in 35 numbered pairs, each an int? id and a string text. Each
        /// pair is separate from the others, and nothing ties an id to its text.
        /// </summary>
        private System.Nullable<int> _DimDtlId1;
        
        private string _DimDtlText1;
        
        private System.Nullable<int> _DimDtlId2;
        
        private string _DimDtlText2;
        
        private System.Nullable<int> _DimDtlId3;
        
        private string _DimDtlText3;
        
        private System.Nullable<int> _DimDtlId4;
        
        private string _DimDtlText4;
        
        private System.Nullable<int> _DimDtlId5;
        
        private string _DimDtlText5;
        
        private System.Nullable<int> _DimDtlId6;
        
        private string _DimDtlText6;
        
        private System.Nullable<int> _DimDtlId7;
        
        private string _DimDtlText7;
        
        private System.Nullable<int> _DimDtlId8;
        
        private string _DimDtlText8;
        
        private System.Nullable<int> _DimDtlId9;
        
        private string _DimDtlText9;
        
        private System.Nullable<int> _DimDtlId10;
        
        private string _DimDtlText10;
        
        private System.Nullable<int> _DimDtlId11;
        
        private string _DimDtlText11;
        
        private System.Nullable<int> _DimDtlId12;
        
        private string _DimDtlText12;
        
        private System.Nullable<int> _DimDtlId13;
        
        private string _DimDtlText13;
        
        private System.Nullable<int> _DimDtlId14;
        
        private string _DimDtlText14;
        
        private System.Nullable<int> _DimDtlId15;
        
        private string _DimDtlText15;
        
        private System.Nullable<int> _DimDtlId16;
        
        private string _DimDtlText16;
        
        private System.Nullable<int> _DimDtlId17;
        
        private string _DimDtlText17;
        
        private System.Nullable<int> _DimDtlId18;
        
        private string _DimDtlText18;
        
        private System.Nullable<int> _DimDtlId19;
        
        private string _DimDtlText19;
        
        private System.Nullable<int> _DimDtlId20;
        
        private string _DimDtlText20;
        
        private System.Nullable<int> _DimDtlId21;
        
        private string _DimDtlText21;
        
        private System.Nullable<int> _DimDtlId22;
        
        private string _DimDtlText22;
        
        private System.Nullable<int> _DimDtlId23;
        
        private string _DimDtlText23;
        
        private System.Nullable<int> _DimDtlId24;
        
        private string _DimDtlText24;
        
        private System.Nullable<int> _DimDtlId25;
        
        private string _DimDtlText25;
        
        private System.Nullable<int> _DimDtlId26;
        
        private string _DimDtlText26;
        
        private System.Nullable<int> _DimDtlId27;
        
        private string _DimDtlText27;
        
        private System.Nullable<int> _DimDtlId28;
        
        private string _DimDtlText28;
        
        private System.Nullable<int> _DimDtlId29;
        
        private string _DimDtlText29;
        
        private System.Nullable<int> _DimDtlId30;
        
        private string _DimDtlText30;
        
        private System.Nullable<int> _DimDtlId31;
        
        private string _DimDtlText31;
        
        private System.Nullable<int> _DimDtlId32;
        
        private string _DimDtlText32;
        
        private System.Nullable<int> _DimDtlId33;
        
        private string _DimDtlText33;
        
        private System.Nullable<int> _DimDtlId34;
        
        private string _DimDtlText34;
        
        private System.Nullable<int> _DimDtlId35;
        
        /// <summary>
        /// This is the last dimension field. The class has no array, collection or loop over the
        /// dimensions, so every pair exists only as its own named field and property.
        /// </summary>
        private string _DimDtlText35;
        
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create one instance per row
        /// before it fills the storage fields. The constructor sets nothing, so every property
        /// reads null until it is filled.
        /// </summary>
        public GetFinJournalPostingsDetailsUltraSummerizedResult()
        {
        }
        
        /// <summary>
        /// No Name is given to ColumnAttribute, so the property maps to a result column with the
        /// same name as the property, and the query must return a column called PostId.
        /// IsPrimaryKey is not set on this column or on any other; the key marking is in the nested
        /// metadata class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                // Nullable<int> is a value type, so the getter returns a copy. Changing the
                // returned value does not change the field.
                return this._PostId;
            }
            // The setter writes only when the new value differs from the stored one. With the
            // lifted != on Nullable<int>, null over null and 5 over 5 skip the write, while 5 over
            // null stores 5. No change event is raised in any case, so a caller sees the same
            // outcome as a plain assignment.
            set
            {
                if ((this._PostId != value))
                {
                    this._PostId = value;
                }
            }
        }
        
        /// <summary>
        /// DbType "Int" describes a 32-bit SQL integer, which has the same range as the property's
        /// int, from -2147483648 to 2147483647. Values cannot be truncated between the column and
        /// the property.
        /// </summary>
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
        
        /// <summary>
        /// AccId and AccNo are separate columns. The class does not look one up from the other, so
        /// they agree only if the query returned matching values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this._AccId = value;
                }
            }
        }
        
        /// <summary>
        /// nvarchar(50) declares a 50-character column. The property accepts any length, so a
        /// longer string assigned in code is kept as it is; the limit applies only where the column
        /// type is used.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // For strings, != compares contents ordinally and is case-sensitive; it does not
                // compare references. Setting "4000" over a different instance that also holds
                // "4000" skips the write. Null and "" count as different, so "" assigned over null
                // is stored.
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }
        
        /// <summary>
        /// AccDesc is declared wider than AccNo, at 200 characters against 50. As with every string
        /// property here, the limit is not enforced in code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200)")]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this._AccDesc = value;
                }
            }
        }
        
        /// <summary>
        /// VouchNo is a string column, so sorting by it in memory uses string order: "10" sorts
        /// before "9". Sort by a numeric column instead where numeric order matters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this._VouchNo = value;
                }
            }
        }
        
        /// <summary>
        /// JournNo is nullable. An ascending OrderBy on it in LINQ to Objects puts null rows before
        /// all numbered ones, because Comparer&lt;int?&gt; ranks null lowest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
        public System.Nullable<int> JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this._JournNo = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) allows 18 digits with 2 after the point, so a column value can be up to
        /// 9999999999999999.99 in magnitude, which System.Decimal holds without loss. The property
        /// does no rounding, so 12.345 assigned in code keeps its third decimal in memory.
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
                // Decimal equality ignores scale, so 1.00m and 1.0m compare equal. Setting 1.00m
                // over a stored 1.0m skips the write, and the field keeps 1.0m, which formats as
                // "1.0".
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        /// <summary>
        /// AmountDb and AmountCr are columns in their own right. The class neither computes Amount
        /// from them nor checks that they agree, so any relation among the three comes only from
        /// the query.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountDb", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountDb
        {
            get
            {
                return this._AmountDb;
            }
            set
            {
                if ((this._AmountDb != value))
                {
                    this._AmountDb = value;
                }
            }
        }
        
        /// <summary>
        /// AmountCr shares the Decimal(18,2) declaration and the null default of the other amounts.
        /// A null here stays null; it is not treated as 0 unless a caller applies ?? 0m or
        /// GetValueOrDefault().
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountCr
        {
            get
            {
                return this._AmountCr;
            }
            set
            {
                if ((this._AmountCr != value))
                {
                    this._AmountCr = value;
                }
            }
        }
        
        /// <summary>
        /// Txt is declared as nvarchar(255), the same length as the dimension texts and EmpName.
        /// Like them, it is not length-checked when set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="nvarchar(255)")]
        public string Txt
        {
            get
            {
                return this._Txt;
            }
            set
            {
                if ((this._Txt != value))
                {
                    this._Txt = value;
                }
            }
        }
        
        /// <summary>
        /// RefId, RefType and RefSubType are three independent nullable ints. Any of them can be
        /// null while the others hold values, so a caller that combines them must check each one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
        public System.Nullable<int> RefId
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
        
        /// <summary>
        /// In LINQ to Objects, the lifted comparison RefType == 3 gives false when RefType is null,
        /// and RefType != 3 gives true. A filter written with != therefore keeps the rows where
        /// RefType is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
        public System.Nullable<int> RefType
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefSubType", DbType="Int")]
        public System.Nullable<int> RefSubType
        {
            get
            {
                return this._RefSubType;
            }
            set
            {
                if ((this._RefSubType != value))
                {
                    this._RefSubType = value;
                }
            }
        }
        
        /// <summary>
        /// nvarchar(MAX) declares no fixed length, unlike the other string columns. Descriptions of
        /// any size arrive unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTypeDescr", DbType="nvarchar(MAX)")]
        public string RefTypeDescr
        {
            get
            {
                return this._RefTypeDescr;
            }
            set
            {
                if ((this._RefTypeDescr != value))
                {
                    this._RefTypeDescr = value;
                }
            }
        }
        
        /// <summary>
        /// VatRefAmt has the same Decimal(18,2) shape as the other amounts. Nothing here relates it
        /// to Amount or computes it from any other column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRefAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VatRefAmt
        {
            get
            {
                return this._VatRefAmt;
            }
            set
            {
                if ((this._VatRefAmt != value))
                {
                    this._VatRefAmt = value;
                }
            }
        }
        
        /// <summary>
        /// EmpId maps by its own name like every other property. The result set must produce a
        /// column called EmpId for the value to be filled.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this._EmpId = value;
                }
            }
        }
        
        /// <summary>
        /// Here the DbType is written NVarChar, while earlier string columns use nvarchar. SQL type
        /// names are case-insensitive, so both describe the same type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this._EmpName = value;
                }
            }
        }
        
        /// <summary>
        /// Every numbered dimension property maps by its exact name. The query has to produce
        /// columns named DimDtlId1 to DimDtlId35 and DimDtlText1 to DimDtlText35, numbered from 1,
        /// with no DimDtlId0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId1", DbType="Int")]
        public System.Nullable<int> DimDtlId1
        {
            get
            {
                return this._DimDtlId1;
            }
            set
            {
                if ((this._DimDtlId1 != value))
                {
                    this._DimDtlId1 = value;
                }
            }
        }
        
        /// <summary>
        /// A dimension text is stored without reference to its id. DimDtlText1 can hold text while
        /// DimDtlId1 is null, and this class accepts that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText1", DbType="NVarChar(255)")]
        public string DimDtlText1
        {
            get
            {
                return this._DimDtlText1;
            }
            set
            {
                if ((this._DimDtlText1 != value))
                {
                    this._DimDtlText1 = value;
                }
            }
        }
        
        /// <summary>
        /// Setting any one dimension property touches only its own field. Assigning DimDtlId2
        /// leaves pairs 1 and 3 and the rest of the row unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId2", DbType="Int")]
        public System.Nullable<int> DimDtlId2
        {
            get
            {
                return this._DimDtlId2;
            }
            set
            {
                if ((this._DimDtlId2 != value))
                {
                    this._DimDtlId2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText2", DbType="NVarChar(255)")]
        public string DimDtlText2
        {
            get
            {
                return this._DimDtlText2;
            }
            set
            {
                if ((this._DimDtlText2 != value))
                {
                    this._DimDtlText2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId3", DbType="Int")]
        public System.Nullable<int> DimDtlId3
        {
            get
            {
                return this._DimDtlId3;
            }
            set
            {
                if ((this._DimDtlId3 != value))
                {
                    this._DimDtlId3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText3", DbType="NVarChar(255)")]
        public string DimDtlText3
        {
            get
            {
                return this._DimDtlText3;
            }
            set
            {
                if ((this._DimDtlText3 != value))
                {
                    this._DimDtlText3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId4", DbType="Int")]
        public System.Nullable<int> DimDtlId4
        {
            get
            {
                return this._DimDtlId4;
            }
            set
            {
                if ((this._DimDtlId4 != value))
                {
                    this._DimDtlId4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText4", DbType="NVarChar(255)")]
        public string DimDtlText4
        {
            get
            {
                return this._DimDtlText4;
            }
            set
            {
                if ((this._DimDtlText4 != value))
                {
                    this._DimDtlText4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId5", DbType="Int")]
        public System.Nullable<int> DimDtlId5
        {
            get
            {
                return this._DimDtlId5;
            }
            set
            {
                if ((this._DimDtlId5 != value))
                {
                    this._DimDtlId5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText5", DbType="NVarChar(255)")]
        public string DimDtlText5
        {
            get
            {
                return this._DimDtlText5;
            }
            set
            {
                if ((this._DimDtlText5 != value))
                {
                    this._DimDtlText5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId6", DbType="Int")]
        public System.Nullable<int> DimDtlId6
        {
            get
            {
                return this._DimDtlId6;
            }
            set
            {
                if ((this._DimDtlId6 != value))
                {
                    this._DimDtlId6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText6", DbType="NVarChar(255)")]
        public string DimDtlText6
        {
            get
            {
                return this._DimDtlText6;
            }
            set
            {
                if ((this._DimDtlText6 != value))
                {
                    this._DimDtlText6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId7", DbType="Int")]
        public System.Nullable<int> DimDtlId7
        {
            get
            {
                return this._DimDtlId7;
            }
            set
            {
                if ((this._DimDtlId7 != value))
                {
                    this._DimDtlId7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText7", DbType="NVarChar(255)")]
        public string DimDtlText7
        {
            get
            {
                return this._DimDtlText7;
            }
            set
            {
                if ((this._DimDtlText7 != value))
                {
                    this._DimDtlText7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId8", DbType="Int")]
        public System.Nullable<int> DimDtlId8
        {
            get
            {
                return this._DimDtlId8;
            }
            set
            {
                if ((this._DimDtlId8 != value))
                {
                    this._DimDtlId8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText8", DbType="NVarChar(255)")]
        public string DimDtlText8
        {
            get
            {
                return this._DimDtlText8;
            }
            set
            {
                if ((this._DimDtlText8 != value))
                {
                    this._DimDtlText8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId9", DbType="Int")]
        public System.Nullable<int> DimDtlId9
        {
            get
            {
                return this._DimDtlId9;
            }
            set
            {
                if ((this._DimDtlId9 != value))
                {
                    this._DimDtlId9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText9", DbType="NVarChar(255)")]
        public string DimDtlText9
        {
            get
            {
                return this._DimDtlText9;
            }
            set
            {
                if ((this._DimDtlText9 != value))
                {
                    this._DimDtlText9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId10", DbType="Int")]
        public System.Nullable<int> DimDtlId10
        {
            get
            {
                return this._DimDtlId10;
            }
            set
            {
                if ((this._DimDtlId10 != value))
                {
                    this._DimDtlId10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText10", DbType="NVarChar(255)")]
        public string DimDtlText10
        {
            get
            {
                return this._DimDtlText10;
            }
            set
            {
                if ((this._DimDtlText10 != value))
                {
                    this._DimDtlText10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId11", DbType="Int")]
        public System.Nullable<int> DimDtlId11
        {
            get
            {
                return this._DimDtlId11;
            }
            set
            {
                if ((this._DimDtlId11 != value))
                {
                    this._DimDtlId11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText11", DbType="NVarChar(255)")]
        public string DimDtlText11
        {
            get
            {
                return this._DimDtlText11;
            }
            set
            {
                if ((this._DimDtlText11 != value))
                {
                    this._DimDtlText11 = value;
                }
            }
        }
        
        /// <summary>
        /// The class offers no indexer over the pairs, so code that needs the n-th pair must name
        /// the property. For n = 12 that means DimDtlId12 and DimDtlText12, either written out or
        /// found by reflection from the built name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId12", DbType="Int")]
        public System.Nullable<int> DimDtlId12
        {
            get
            {
                return this._DimDtlId12;
            }
            set
            {
                if ((this._DimDtlId12 != value))
                {
                    this._DimDtlId12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText12", DbType="NVarChar(255)")]
        public string DimDtlText12
        {
            get
            {
                return this._DimDtlText12;
            }
            set
            {
                if ((this._DimDtlText12 != value))
                {
                    this._DimDtlText12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId13", DbType="Int")]
        public System.Nullable<int> DimDtlId13
        {
            get
            {
                return this._DimDtlId13;
            }
            set
            {
                if ((this._DimDtlId13 != value))
                {
                    this._DimDtlId13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText13", DbType="NVarChar(255)")]
        public string DimDtlText13
        {
            get
            {
                return this._DimDtlText13;
            }
            set
            {
                if ((this._DimDtlText13 != value))
                {
                    this._DimDtlText13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId14", DbType="Int")]
        public System.Nullable<int> DimDtlId14
        {
            get
            {
                return this._DimDtlId14;
            }
            set
            {
                if ((this._DimDtlId14 != value))
                {
                    this._DimDtlId14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText14", DbType="NVarChar(255)")]
        public string DimDtlText14
        {
            get
            {
                return this._DimDtlText14;
            }
            set
            {
                if ((this._DimDtlText14 != value))
                {
                    this._DimDtlText14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId15", DbType="Int")]
        public System.Nullable<int> DimDtlId15
        {
            get
            {
                return this._DimDtlId15;
            }
            set
            {
                if ((this._DimDtlId15 != value))
                {
                    this._DimDtlId15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText15", DbType="NVarChar(255)")]
        public string DimDtlText15
        {
            get
            {
                return this._DimDtlText15;
            }
            set
            {
                if ((this._DimDtlText15 != value))
                {
                    this._DimDtlText15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId16", DbType="Int")]
        public System.Nullable<int> DimDtlId16
        {
            get
            {
                return this._DimDtlId16;
            }
            set
            {
                if ((this._DimDtlId16 != value))
                {
                    this._DimDtlId16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText16", DbType="NVarChar(255)")]
        public string DimDtlText16
        {
            get
            {
                return this._DimDtlText16;
            }
            set
            {
                if ((this._DimDtlText16 != value))
                {
                    this._DimDtlText16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId17", DbType="Int")]
        public System.Nullable<int> DimDtlId17
        {
            get
            {
                return this._DimDtlId17;
            }
            set
            {
                if ((this._DimDtlId17 != value))
                {
                    this._DimDtlId17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText17", DbType="NVarChar(255)")]
        public string DimDtlText17
        {
            get
            {
                return this._DimDtlText17;
            }
            set
            {
                if ((this._DimDtlText17 != value))
                {
                    this._DimDtlText17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId18", DbType="Int")]
        public System.Nullable<int> DimDtlId18
        {
            get
            {
                return this._DimDtlId18;
            }
            set
            {
                if ((this._DimDtlId18 != value))
                {
                    this._DimDtlId18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText18", DbType="NVarChar(255)")]
        public string DimDtlText18
        {
            get
            {
                return this._DimDtlText18;
            }
            set
            {
                if ((this._DimDtlText18 != value))
                {
                    this._DimDtlText18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId19", DbType="Int")]
        public System.Nullable<int> DimDtlId19
        {
            get
            {
                return this._DimDtlId19;
            }
            set
            {
                if ((this._DimDtlId19 != value))
                {
                    this._DimDtlId19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText19", DbType="NVarChar(255)")]
        public string DimDtlText19
        {
            get
            {
                return this._DimDtlText19;
            }
            set
            {
                if ((this._DimDtlText19 != value))
                {
                    this._DimDtlText19 = value;
                }
            }
        }
        
        /// <summary>
        /// A LINQ to Objects filter such as r.DimDtlId20 == 4 gives false for rows where the id is
        /// null. Those rows drop out without any explicit null check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId20", DbType="Int")]
        public System.Nullable<int> DimDtlId20
        {
            get
            {
                return this._DimDtlId20;
            }
            set
            {
                if ((this._DimDtlId20 != value))
                {
                    this._DimDtlId20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText20", DbType="NVarChar(255)")]
        public string DimDtlText20
        {
            get
            {
                return this._DimDtlText20;
            }
            set
            {
                // Because string != is case-sensitive, setting "North" over a stored "north"
                // counts as a change and stores the new casing. Setting "north" again skips the
                // write.
                if ((this._DimDtlText20 != value))
                {
                    this._DimDtlText20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId21", DbType="Int")]
        public System.Nullable<int> DimDtlId21
        {
            get
            {
                return this._DimDtlId21;
            }
            set
            {
                if ((this._DimDtlId21 != value))
                {
                    this._DimDtlId21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText21", DbType="NVarChar(255)")]
        public string DimDtlText21
        {
            get
            {
                return this._DimDtlText21;
            }
            set
            {
                if ((this._DimDtlText21 != value))
                {
                    this._DimDtlText21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId22", DbType="Int")]
        public System.Nullable<int> DimDtlId22
        {
            get
            {
                return this._DimDtlId22;
            }
            set
            {
                if ((this._DimDtlId22 != value))
                {
                    this._DimDtlId22 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText22", DbType="NVarChar(255)")]
        public string DimDtlText22
        {
            get
            {
                return this._DimDtlText22;
            }
            set
            {
                if ((this._DimDtlText22 != value))
                {
                    this._DimDtlText22 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId23", DbType="Int")]
        public System.Nullable<int> DimDtlId23
        {
            get
            {
                return this._DimDtlId23;
            }
            set
            {
                if ((this._DimDtlId23 != value))
                {
                    this._DimDtlId23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText23", DbType="NVarChar(255)")]
        public string DimDtlText23
        {
            get
            {
                return this._DimDtlText23;
            }
            set
            {
                if ((this._DimDtlText23 != value))
                {
                    this._DimDtlText23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId24", DbType="Int")]
        public System.Nullable<int> DimDtlId24
        {
            get
            {
                return this._DimDtlId24;
            }
            set
            {
                if ((this._DimDtlId24 != value))
                {
                    this._DimDtlId24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText24", DbType="NVarChar(255)")]
        public string DimDtlText24
        {
            get
            {
                return this._DimDtlText24;
            }
            set
            {
                if ((this._DimDtlText24 != value))
                {
                    this._DimDtlText24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId25", DbType="Int")]
        public System.Nullable<int> DimDtlId25
        {
            get
            {
                return this._DimDtlId25;
            }
            set
            {
                if ((this._DimDtlId25 != value))
                {
                    this._DimDtlId25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText25", DbType="NVarChar(255)")]
        public string DimDtlText25
        {
            get
            {
                return this._DimDtlText25;
            }
            set
            {
                if ((this._DimDtlText25 != value))
                {
                    this._DimDtlText25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId26", DbType="Int")]
        public System.Nullable<int> DimDtlId26
        {
            get
            {
                return this._DimDtlId26;
            }
            set
            {
                if ((this._DimDtlId26 != value))
                {
                    this._DimDtlId26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText26", DbType="NVarChar(255)")]
        public string DimDtlText26
        {
            get
            {
                return this._DimDtlText26;
            }
            set
            {
                if ((this._DimDtlText26 != value))
                {
                    this._DimDtlText26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId27", DbType="Int")]
        public System.Nullable<int> DimDtlId27
        {
            get
            {
                return this._DimDtlId27;
            }
            set
            {
                if ((this._DimDtlId27 != value))
                {
                    this._DimDtlId27 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText27", DbType="NVarChar(255)")]
        public string DimDtlText27
        {
            get
            {
                return this._DimDtlText27;
            }
            set
            {
                if ((this._DimDtlText27 != value))
                {
                    this._DimDtlText27 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId28", DbType="Int")]
        public System.Nullable<int> DimDtlId28
        {
            get
            {
                return this._DimDtlId28;
            }
            set
            {
                if ((this._DimDtlId28 != value))
                {
                    this._DimDtlId28 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText28", DbType="NVarChar(255)")]
        public string DimDtlText28
        {
            get
            {
                return this._DimDtlText28;
            }
            set
            {
                if ((this._DimDtlText28 != value))
                {
                    this._DimDtlText28 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId29", DbType="Int")]
        public System.Nullable<int> DimDtlId29
        {
            get
            {
                return this._DimDtlId29;
            }
            set
            {
                if ((this._DimDtlId29 != value))
                {
                    this._DimDtlId29 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText29", DbType="NVarChar(255)")]
        public string DimDtlText29
        {
            get
            {
                return this._DimDtlText29;
            }
            set
            {
                if ((this._DimDtlText29 != value))
                {
                    this._DimDtlText29 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId30", DbType="Int")]
        public System.Nullable<int> DimDtlId30
        {
            get
            {
                return this._DimDtlId30;
            }
            set
            {
                if ((this._DimDtlId30 != value))
                {
                    this._DimDtlId30 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText30", DbType="NVarChar(255)")]
        public string DimDtlText30
        {
            get
            {
                return this._DimDtlText30;
            }
            set
            {
                if ((this._DimDtlText30 != value))
                {
                    this._DimDtlText30 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId31", DbType="Int")]
        public System.Nullable<int> DimDtlId31
        {
            get
            {
                return this._DimDtlId31;
            }
            set
            {
                if ((this._DimDtlId31 != value))
                {
                    this._DimDtlId31 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText31", DbType="NVarChar(255)")]
        public string DimDtlText31
        {
            get
            {
                return this._DimDtlText31;
            }
            set
            {
                if ((this._DimDtlText31 != value))
                {
                    this._DimDtlText31 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId32", DbType="Int")]
        public System.Nullable<int> DimDtlId32
        {
            get
            {
                return this._DimDtlId32;
            }
            set
            {
                if ((this._DimDtlId32 != value))
                {
                    this._DimDtlId32 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText32", DbType="NVarChar(255)")]
        public string DimDtlText32
        {
            get
            {
                return this._DimDtlText32;
            }
            set
            {
                if ((this._DimDtlText32 != value))
                {
                    this._DimDtlText32 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId33", DbType="Int")]
        public System.Nullable<int> DimDtlId33
        {
            get
            {
                return this._DimDtlId33;
            }
            set
            {
                if ((this._DimDtlId33 != value))
                {
                    this._DimDtlId33 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText33", DbType="NVarChar(255)")]
        public string DimDtlText33
        {
            get
            {
                return this._DimDtlText33;
            }
            set
            {
                if ((this._DimDtlText33 != value))
                {
                    this._DimDtlText33 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId34", DbType="Int")]
        public System.Nullable<int> DimDtlId34
        {
            get
            {
                return this._DimDtlId34;
            }
            set
            {
                if ((this._DimDtlId34 != value))
                {
                    this._DimDtlId34 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText34", DbType="NVarChar(255)")]
        public string DimDtlText34
        {
            get
            {
                return this._DimDtlText34;
            }
            set
            {
                if ((this._DimDtlText34 != value))
                {
                    this._DimDtlText34 = value;
                }
            }
        }
        
        /// <summary>
        /// The instance fields are read and written without locking. If one result object is shared
        /// across threads, any coordination has to come from the calling code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId35", DbType="Int")]
        public System.Nullable<int> DimDtlId35
        {
            get
            {
                return this._DimDtlId35;
            }
            set
            {
                if ((this._DimDtlId35 != value))
                {
                    this._DimDtlId35 = value;
                }
            }
        }
        
        /// <summary>
        /// This is the last property. Adding a 36th dimension needs a new field, a property whose
        /// ColumnAttribute Storage string names that field, and a result column with the same name.
        /// The class does not override Equals or GetHashCode, so two rows with identical values
        /// still compare unequal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlText35", DbType="NVarChar(255)")]
        public string DimDtlText35
        {
            get
            {
                return this._DimDtlText35;
            }
            set
            {
                if ((this._DimDtlText35 != value))
                {
                    this._DimDtlText35 = value;
                }
            }
        }
        
        /// <summary>
        /// This class exists only to carry attributes for MetadataType, and its properties are
        /// never read for values, which is why PostId is typed object. Matching is by name, so
        /// renaming the outer PostId needs the same rename here, or the Key marking no longer
        /// attaches.
        /// </summary>
        internal sealed class GetFinJournalPostingsDetailsUltraSummerizedResultMetaData
        {
            
            /// <summary>
            /// Key marks PostId as the identity for DataAnnotations readers. It does not reach the
            /// LINQ to SQL mapping, which relies on ColumnAttribute.IsPrimaryKey, and that flag is
            /// absent from every column above.
            /// </summary>
            [Key()]
            public object PostId
            {
                get;
                set;
            }
        }
    }
}
