/*
 * Holds one result row of a LINQ to SQL query as a plain object whose nullable properties mirror
 * its columns, and marks a key for WCF RIA Services. Each Column attribute names a private field
 * as its Storage, so LINQ to SQL writes row values straight into those fields, matching columns to
 * properties by property name because no Name is given, while other code reads and writes through
 * the public properties. A nested metadata class, attached with MetadataType, supplies the Key
 * attribute on PostId that RIA Services uses to identify each instance. Every instance keeps its
 * own state; no members are shared and no call order is needed.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// MetadataType makes the attributes declared on the nested class apply to the same-named
    /// properties of this class when metadata is read through TypeDescriptor, as RIA Services does,
    /// so the Key on PostId takes effect without being placed on the mapped property itself.
    /// Matching is by name only, so renaming PostId here requires renaming the metadata property
    /// too, or the class loses its key.
    /// </summary>
    [MetadataType(typeof(GetFinJournalPostingsDetailsSummerizedResult.GetFinJournalPostingsDetailsSummerizedResultMetaData))]
    public class GetFinJournalPostingsDetailsSummerizedResult
    {

        /// <summary>
        /// Carries attributes only; the metadata lookup uses member names and ignores member types,
        /// which is why PostId here is object while the mapped property is int?.
        /// </summary>
        internal sealed class GetFinJournalPostingsDetailsSummerizedResultMetaData
        {

            /// <summary>
            /// Key makes PostId the identity of each row for RIA Services. The mapped PostId is
            /// nullable and its setter accepts null and any repeated value, so whether keys are
            /// present and unique depends on the rows the query returns.
            /// </summary>
            [Key]
            public object PostId
            {
                // These auto-implemented accessors only give the attribute a property to sit on;
                // the metadata lookup reads the attributes, not any value stored here.
                get;
                set;
            }
        }

        /// <summary>
        /// Every backing field is nullable, either a reference type or Nullable&lt;T&gt;, so a
        /// database NULL in any column can be held as null instead of a default such as 0; a new
        /// instance starts with all of them null.
        /// </summary>
        private int? _PostId;
        
        private int? _CompId;
        
        private int? _AccId;
        
        /// <summary>
        /// String fields have no length check in code; the lengths in the DbType strings below,
        /// such as nvarchar(50), describe the column and are not applied when a value is assigned
        /// through a setter.
        /// </summary>
        private string _AccNo;
        
        private string _AccDesc;
        
        private string _VouchNo;
        
        /// <summary>
        /// _JournNo is an int? while _VouchNo above is a string, so one compares numerically and
        /// the other as text: "7" and "07" are different VouchNo values, but 7 is one JournNo
        /// value.
        /// </summary>
        private int? _JournNo;
        
        /// <summary>
        /// The three DateTime? fields keep values as assigned or as read from the row; nothing in
        /// this class converts time zones or strips the time part.
        /// </summary>
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<System.DateTime> _VouchDate;
        
        private System.Nullable<System.DateTime> _RegDate;
        
        /// <summary>
        /// Amount, AmountDb, AmountCr and AmountCurr, plus VatRefAmt further down, map to
        /// Decimal(18,2) columns, but the in-memory decimal is not rounded to two places, so 10.005
        /// assigned in code keeps all three decimals.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<decimal> _AmountDb;
        
        private System.Nullable<decimal> _AmountCr;
        
        private string _CurrencyCode;
        
        private string _CurrencyName;
        
        private System.Nullable<decimal> _AmountCurr;
        
        private string _Txt;
        
        private int? _FinPeriodId;
        
        /// <summary>
        /// FinYearNo values compare as text, so "10" and "010" are different values, whereas
        /// FinPeriodNo below compares as a number.
        /// </summary>
        private string _FinYearNo;

        private int? _FinPeriodNo;

        private int? _CurrencyID;

        /// <summary>
        /// RefId, RefType and RefSubType are plain nullable ints with no enumeration attached, so
        /// any integer, including zero or a negative number, is accepted and held as given.
        /// </summary>
        private int? _RefId;

        private int? _RefType;

        private int? _RefSubType;

        private string _RefTypeDescr;
        private decimal? _VatRefAmt;
        
        private int? _EmpId;
        
        private string _EmpName;
        
        /// <summary>
        /// From here the fields come in 35 numbered pairs, DimDtlId1 with DimDtlText1 through
        /// DimDtlId35 with DimDtlText35; each pair is an int? and a string, and nothing in this
        /// class ties the text of a pair to its id or requires both to be set together.
        /// </summary>
        private int? _DimDtlId1;
        
        private string _DimDtlText1;
        
        private int? _DimDtlId2;
        
        private string _DimDtlText2;
        
        private int? _DimDtlId3;
        
        private string _DimDtlText3;
        
        private int? _DimDtlId4;
        
        private string _DimDtlText4;
        
        private int? _DimDtlId5;
        
        private string _DimDtlText5;
        
        private int? _DimDtlId6;
        
        private string _DimDtlText6;
        
        private int? _DimDtlId7;
        
        private string _DimDtlText7;
        
        private int? _DimDtlId8;
        
        private string _DimDtlText8;
        
        private int? _DimDtlId9;
        
        private string _DimDtlText9;
        
        private int? _DimDtlId10;
        
        /// <summary>
        /// The pairs keep the same shape; the number in each name is the only link between an id
        /// and its text, so adding a slot means adding both fields and both properties with
        /// matching Storage names.
        /// </summary>
        private string _DimDtlText10;
        
        private int? _DimDtlId11;
        
        private string _DimDtlText11;
        
        private int? _DimDtlId12;
        
        private string _DimDtlText12;
        
        private int? _DimDtlId13;
        
        private string _DimDtlText13;
        
        private int? _DimDtlId14;
        
        private string _DimDtlText14;
        
        private int? _DimDtlId15;
        
        private string _DimDtlText15;
        
        private int? _DimDtlId16;
        
        private string _DimDtlText16;
        
        private int? _DimDtlId17;
        
        private string _DimDtlText17;
        
        private int? _DimDtlId18;
        
        private string _DimDtlText18;
        
        private int? _DimDtlId19;
        
        private string _DimDtlText19;
        
        private int? _DimDtlId20;
        
        private string _DimDtlText20;
        
        private int? _DimDtlId21;
        
        private string _DimDtlText21;
        
        private int? _DimDtlId22;
        
        private string _DimDtlText22;
        
        private int? _DimDtlId23;
        
        private string _DimDtlText23;
        
        private int? _DimDtlId24;
        
        private string _DimDtlText24;
        
        private int? _DimDtlId25;
        
        private string _DimDtlText25;
        
        private int? _DimDtlId26;
        
        private string _DimDtlText26;
        
        private int? _DimDtlId27;
        
        private string _DimDtlText27;
        
        private int? _DimDtlId28;
        
        private string _DimDtlText28;
        
        private int? _DimDtlId29;
        
        private string _DimDtlText29;
        
        private int? _DimDtlId30;
        
        private string _DimDtlText30;
        
        private int? _DimDtlId31;
        
        private string _DimDtlText31;
        
        private int? _DimDtlId32;
        
        private string _DimDtlText32;
        
        private int? _DimDtlId33;
        
        private string _DimDtlText33;
        
        private int? _DimDtlId34;
        
        private string _DimDtlText34;
        
        /// <summary>
        /// The 35th pair is the last one; a result column for a higher-numbered slot has no member
        /// here to map to.
        /// </summary>
        private int? _DimDtlId35;
        
        private string _DimDtlText35;
        
        /// <summary>
        /// LINQ to SQL creates instances through a public parameterless constructor before filling
        /// their fields, so it needs to stay public and parameterless; it sets nothing, leaving
        /// every field null.
        /// </summary>
        public GetFinJournalPostingsDetailsSummerizedResult()
        {
        }
        
        /// <summary>
        /// Because Storage names _PostId, LINQ to SQL writes the row value into that field directly
        /// and bypasses the setter. The Storage string must match the field name exactly, including
        /// case, or LINQ to SQL fails when it builds the mapping for this type.
        /// </summary>
        [Column(Storage="_PostId", DbType="Int")]
        public int? PostId
        {
            // Getters return the field unchanged with no computation or fallback, so a column that
            // was NULL reads back as null and callers must handle that case.
            get
            {
                return this._PostId;
            }
            set
            {
                // The setter assigns only when the new value differs, using the lifted != for
                // int?: null to null skips, null to 5 assigns, 5 to 5 skips, 5 to null assigns. No
                // change event is raised in either branch, so for int? the result equals a plain
                // assignment.
                if ((this._PostId != value))
                {
                    this._PostId = value;
                }
            }
        }
        
        /// <summary>
        /// Each Int column maps to int?; a NULL from the row leaves HasValue false, and reading
        /// .Value then throws InvalidOperationException, so callers use GetValueOrDefault or a null
        /// check.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int")]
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
        
        [Column(Storage="_AccId", DbType="Int")]
        public int? AccId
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
        
        [Column(Storage="_AccNo", DbType="nvarchar(50)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // For strings, != is an ordinal, case-sensitive value comparison, so changing "a1"
                // to "A1" assigns, while assigning an equal string held in a separate instance
                // skips and keeps the existing instance.
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }
        
        /// <summary>
        /// AccDesc is mapped wider than AccNo, 200 characters against 50, but both setters behave
        /// the same and store whatever string they receive.
        /// </summary>
        [Column(Storage="_AccDesc", DbType="nvarchar(200)")]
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
        
        [Column(Storage="_VouchNo", DbType="nvarchar(50)")]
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
        
        [Column(Storage="_JournNo", DbType="Int")]
        public int? JournNo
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
        /// PostDate maps to SQL DateTime and is independent of VouchDate and RegDate; this class
        /// does not order, compare or derive one date from another.
        /// </summary>
        [Column(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning a value with the
                // same ticks but a different Kind skips the write and the old Kind stays. Example:
                // stored 00:00 Unspecified, new 00:00 Utc, the property still returns Unspecified.
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }
        
        [Column(Storage="_VouchDate", DbType="DateTime")]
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
        
        [Column(Storage="_RegDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this._RegDate = value;
                }
            }
        }
        
        /// <summary>
        /// Amount maps to Decimal(18,2); its relation to AmountDb and AmountCr is not kept here,
        /// since each property is set on its own and none is computed from the others.
        /// </summary>
        [Column(Storage="_Amount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0m != 1.00m is false: assigning 1.00m while
                // 1.0m is held skips the write, and the value then formats as "1.0" rather than
                // "1.00". The same holds for every decimal? setter in this class.
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        [Column(Storage="_AmountDb", DbType="Decimal(18,2)")]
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
        
        [Column(Storage="_AmountCr", DbType="Decimal(18,2)")]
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
        /// CurrencyCode is NVarChar(10), and CurrencyID further down is a separate int?; nothing
        /// keeps the two consistent, so code that needs both has to read each one.
        /// </summary>
        [Column(Storage="_CurrencyCode", DbType="NVarChar(10)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this._CurrencyCode = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) gives no length limit in the mapping, so CurrencyName, like RefTypeDescr
        /// below, may hold text of any length.
        /// </summary>
        [Column(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this._CurrencyName = value;
                }
            }
        }
        
        /// <summary>
        /// AmountCurr is its own column, not derived from Amount through any rate in this class;
        /// whether both are filled depends only on the row that was read.
        /// </summary>
        [Column(Storage="_AmountCurr", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountCurr
        {
            get
            {
                return this._AmountCurr;
            }
            set
            {
                if ((this._AmountCurr != value))
                {
                    this._AmountCurr = value;
                }
            }
        }
        
        /// <summary>
        /// Txt is mapped as nvarchar(255); like every string here it can be null, so callers check
        /// before calling string methods on it.
        /// </summary>
        [Column(Storage="_Txt", DbType="nvarchar(255)")]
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
        /// FinPeriodId, FinYearNo and FinPeriodNo are independent columns; this class derives none
        /// of them from PostDate or from each other.
        /// </summary>
        [Column(Storage="_FinPeriodId", DbType="Int")]
        public int? FinPeriodId
        {
            get
            {
                return this._FinPeriodId;
            }
            set
            {
                if ((this._FinPeriodId != value))
                {
                    this._FinPeriodId = value;
                }
            }
        }
        
        [Column(Storage="_FinYearNo", DbType="nvarchar(50)")]
        public string FinYearNo
        {
            get
            {
                return this._FinYearNo;
            }
            set
            {
                if ((this._FinYearNo != value))
                {
                    this._FinYearNo = value;
                }
            }
        }

        /// <summary>
        /// Spaces around = in the attribute arguments change nothing; this is the same Column
        /// attribute with the same Storage and DbType rules as above.
        /// </summary>
        [Column(Storage = "_FinPeriodNo", DbType = "Int")]
        public int? FinPeriodNo
        {
            get
            {
                return this._FinPeriodNo;
            }
            set
            {
                if ((this._FinPeriodNo != value))
                {
                    this._FinPeriodNo = value;
                }
            }
        }

        [Column(Storage = "_CurrencyID", DbType = "Int")]
        public int? CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this._CurrencyID = value;
                }
            }
        }

        /// <summary>
        /// global::System.Data.Linq.Mapping.ColumnAttribute is the fully qualified name of the same
        /// Column attribute used elsewhere; the global:: prefix only keeps the name from resolving
        /// to another type in scope.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefType", DbType = "Int")]
        public int? RefType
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

        /// <summary>
        /// RefSubType is stored separately from RefType; no rule here requires a sub type to be set
        /// only when a type is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefSubType", DbType = "Int")]
        public int? RefSubType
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
        /// RefTypeDescr is not computed from RefType; it holds whatever text the row delivered, or
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefTypeDescr", DbType = "nvarchar(MAX)")]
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
        /// decimal? is the same type as System.Nullable&lt;decimal&gt; used for the other amounts,
        /// so VatRefAmt behaves exactly like them, including the scale point noted at the Amount
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VatRefAmt", DbType = "Decimal(18,2)")]
        public decimal? VatRefAmt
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
        
        [Column(Storage="_EmpId", DbType="Int")]
        public int? EmpId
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
        /// EmpName is mapped as NVarChar(255) and is not looked up from EmpId; a row may carry
        /// either one without the other, and both are kept as read.
        /// </summary>
        [Column(Storage="_EmpName", DbType="NVarChar(255)")]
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
        /// DimDtlId1 opens the 35 repeated pairs; each id maps to Int and each text to
        /// NVarChar(255), and every setter follows the same compare-then-assign rule as the
        /// properties above.
        /// </summary>
        [Column(Storage="_DimDtlId1", DbType="Int")]
        public int? DimDtlId1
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
        /// DimDtlText1 is not looked up from DimDtlId1; a row may carry an id with a null text or a
        /// text with a null id, and both are kept as delivered.
        /// </summary>
        [Column(Storage="_DimDtlText1", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId2", DbType="Int")]
        public int? DimDtlId2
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
        
        [Column(Storage="_DimDtlText2", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId3", DbType="Int")]
        public int? DimDtlId3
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
        
        [Column(Storage="_DimDtlText3", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId4", DbType="Int")]
        public int? DimDtlId4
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
        
        [Column(Storage="_DimDtlText4", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// Property order does not matter to the mapping, since columns are matched by name, not by
        /// position; the numbers 1 to 35 are only part of the names.
        /// </summary>
        [Column(Storage="_DimDtlId5", DbType="Int")]
        public int? DimDtlId5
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
        
        [Column(Storage="_DimDtlText5", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId6", DbType="Int")]
        public int? DimDtlId6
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
        
        [Column(Storage="_DimDtlText6", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId7", DbType="Int")]
        public int? DimDtlId7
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
        
        [Column(Storage="_DimDtlText7", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId8", DbType="Int")]
        public int? DimDtlId8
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
        
        [Column(Storage="_DimDtlText8", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId9", DbType="Int")]
        public int? DimDtlId9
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
        
        [Column(Storage="_DimDtlText9", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// From slot 10 on the suffix has two digits, so when copying a pair, check that property
        /// DimDtlId10 points at _DimDtlId10 and not _DimDtlId1, or two properties would share one
        /// field.
        /// </summary>
        [Column(Storage="_DimDtlId10", DbType="Int")]
        public int? DimDtlId10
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
        
        [Column(Storage="_DimDtlText10", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId11", DbType="Int")]
        public int? DimDtlId11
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
        
        [Column(Storage="_DimDtlText11", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId12", DbType="Int")]
        public int? DimDtlId12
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
        
        [Column(Storage="_DimDtlText12", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId13", DbType="Int")]
        public int? DimDtlId13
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
        
        [Column(Storage="_DimDtlText13", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId14", DbType="Int")]
        public int? DimDtlId14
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
        
        [Column(Storage="_DimDtlText14", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// The class has no indexer or collection over the pairs, so code that needs slot n must
        /// name its property directly or reach it by reflection using the numbered name.
        /// </summary>
        [Column(Storage="_DimDtlId15", DbType="Int")]
        public int? DimDtlId15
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
        
        [Column(Storage="_DimDtlText15", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId16", DbType="Int")]
        public int? DimDtlId16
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
        
        [Column(Storage="_DimDtlText16", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId17", DbType="Int")]
        public int? DimDtlId17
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
        
        [Column(Storage="_DimDtlText17", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId18", DbType="Int")]
        public int? DimDtlId18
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
        
        [Column(Storage="_DimDtlText18", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId19", DbType="Int")]
        public int? DimDtlId19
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
        
        [Column(Storage="_DimDtlText19", DbType="NVarChar(255)")]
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
        /// Every instance carries all 35 pairs whether or not a row uses them; slots a row leaves
        /// empty simply stay null.
        /// </summary>
        [Column(Storage="_DimDtlId20", DbType="Int")]
        public int? DimDtlId20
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
        
        [Column(Storage="_DimDtlText20", DbType="NVarChar(255)")]
        public string DimDtlText20
        {
            get
            {
                return this._DimDtlText20;
            }
            set
            {
                if ((this._DimDtlText20 != value))
                {
                    this._DimDtlText20 = value;
                }
            }
        }
        
        [Column(Storage="_DimDtlId21", DbType="Int")]
        public int? DimDtlId21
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
        
        [Column(Storage="_DimDtlText21", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId22", DbType="Int")]
        public int? DimDtlId22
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
        
        [Column(Storage="_DimDtlText22", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId23", DbType="Int")]
        public int? DimDtlId23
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
        
        [Column(Storage="_DimDtlText23", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId24", DbType="Int")]
        public int? DimDtlId24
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
        
        [Column(Storage="_DimDtlText24", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// Id setters here, as elsewhere, accept any integer including 0 and negatives; no range or
        /// existence check is made against other data.
        /// </summary>
        [Column(Storage="_DimDtlId25", DbType="Int")]
        public int? DimDtlId25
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
        
        [Column(Storage="_DimDtlText25", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId26", DbType="Int")]
        public int? DimDtlId26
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
        
        [Column(Storage="_DimDtlText26", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId27", DbType="Int")]
        public int? DimDtlId27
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
        
        /// <summary>
        /// The setters raise no PropertyChanged or other events, so code watching these properties
        /// is not told when a slot changes.
        /// </summary>
        [Column(Storage="_DimDtlText27", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId28", DbType="Int")]
        public int? DimDtlId28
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
        
        [Column(Storage="_DimDtlText28", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId29", DbType="Int")]
        public int? DimDtlId29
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
        
        [Column(Storage="_DimDtlText29", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// A null id and a zero id are different values: null means nothing was set or the column
        /// was NULL, while 0 is stored as given and reports HasValue true.
        /// </summary>
        [Column(Storage="_DimDtlId30", DbType="Int")]
        public int? DimDtlId30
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
        
        [Column(Storage="_DimDtlText30", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId31", DbType="Int")]
        public int? DimDtlId31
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
        
        [Column(Storage="_DimDtlText31", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId32", DbType="Int")]
        public int? DimDtlId32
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
        
        /// <summary>
        /// The getter for a text slot returns the stored string reference, so repeated reads return
        /// the same instance until the setter stores a different value.
        /// </summary>
        [Column(Storage="_DimDtlText32", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId33", DbType="Int")]
        public int? DimDtlId33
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
        
        [Column(Storage="_DimDtlText33", DbType="NVarChar(255)")]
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
        
        [Column(Storage="_DimDtlId34", DbType="Int")]
        public int? DimDtlId34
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
        
        [Column(Storage="_DimDtlText34", DbType="NVarChar(255)")]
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
        /// DimDtlId35 and DimDtlText35 form the last mapped slot, so any result column numbered
        /// beyond 35 has no property here and is not captured.
        /// </summary>
        [Column(Storage="_DimDtlId35", DbType="Int")]
        public int? DimDtlId35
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
        /// Adding a pair after this one needs a new field, a Column attribute whose Storage string
        /// names that field, and both accessors, following the same pattern.
        /// </summary>
        [Column(Storage="_DimDtlText35", DbType="NVarChar(255)")]
        public string DimDtlText35
        {
            get
            {
                return this._DimDtlText35;
            }
            set
            {
                // As in every string setter, null and the empty string differ, so replacing null
                // with "" assigns and the property then returns an empty string instead of null.
                if ((this._DimDtlText35 != value))
                {
                    this._DimDtlText35 = value;
                }
            }
        }
    }
}
