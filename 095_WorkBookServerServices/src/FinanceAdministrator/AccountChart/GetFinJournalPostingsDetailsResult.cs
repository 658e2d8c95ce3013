/*
 * Holds one row of a LINQ to SQL query result as a flat, mutable object whose properties are all
 * nullable (reference-typed strings or Nullable value types), so a NULL column simply stays null.
 * Each public property carries a ColumnAttribute whose Storage names its private backing field, so
 * the materializer fills the fields directly and the public setters run only when other code
 * assigns values. A MetadataType attribute links the class to a nested buddy class whose single
 * member marks PostId with KeyAttribute. Consumers that read DataAnnotations therefore treat
 * PostId as each row's identity. The class computes, validates and converts nothing; every value
 * is exactly what the query returned or what a caller last assigned.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// DataAnnotations looks up attributes for a property by finding a member with the same name on
    /// the buddy type named here, so attributes placed on the nested metadata class apply to this
    /// class's properties without touching their declarations.
    /// </summary>
    [MetadataType(typeof(GetFinJournalPostingsDetailsResult.GetFinJournalPostingsDetailsResultMetaData))]
    public class GetFinJournalPostingsDetailsResult
    {
        
        /// <summary>
        /// Backing fields are named by the Storage strings on the matching ColumnAttribute;
        /// renaming a field without updating that string leaves the mapping pointing at a member
        /// that no longer exists.
        /// </summary>
        private System.Nullable<int> _PostId;
        
        /// <summary>
        /// Like every Nullable field here, this starts as null (HasValue false) rather than zero,
        /// so a missing column value and an explicit zero stay distinguishable.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        private System.Nullable<int> _AccId;
        
        /// <summary>
        /// String fields start as null, not as an empty string, and a NULL column leaves them null;
        /// callers concatenating or comparing them must allow for that.
        /// </summary>
        private string _AccNo;
        
        private string _AccDesc;
        
        private string _VouchNo;
        
        private System.Nullable<int> _JournNo;
        
        /// <summary>
        /// Null here means the column was NULL; it is never silently replaced by DateTime.MinValue,
        /// so date filters on these fields must check HasValue first.
        /// </summary>
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<System.DateTime> _VouchDate;
        
        private System.Nullable<System.DateTime> _RegDate;
        
        /// <summary>
        /// Decimal columns map to Nullable decimal so that NULL and 0.00 remain different states.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<decimal> _AmountDb;
        
        private System.Nullable<decimal> _AmountCr;
        
        private string _CurrencyCode;
        
        private string _CurrencyName;
        
        private System.Nullable<decimal> _AmountCurr;
        
        private string _Txt;
        
        private System.Nullable<int> _FinPeriodId;
        
        private string _FinYearNo;
        
        private System.Nullable<int> _FinPeriodNo;
        
        private System.Nullable<int> _CurrencyID;
        
        private System.Nullable<int> _RefId;
        
        private System.Nullable<int> _RefType;
        
        private System.Nullable<int> _RefSubType;
        
        private string _RefTypeDescr;
        
        private System.Nullable<decimal> _VatRefAmt;
        
        private System.Nullable<int> _EmpId;
        
        private string _EmpName;
        
        /// <summary>
        /// Dim1 through Dim10 are ten separate fields rather than an array, so code that loops over
        /// them has to name each one, and adding another means a new field, property and
        /// ColumnAttribute.
        /// </summary>
        private System.Nullable<int> _Dim1;
        
        private System.Nullable<int> _Dim2;
        
        private System.Nullable<int> _Dim3;
        
        private System.Nullable<int> _Dim4;
        
        private System.Nullable<int> _Dim5;
        
        private System.Nullable<int> _Dim6;
        
        private System.Nullable<int> _Dim7;
        
        private System.Nullable<int> _Dim8;
        
        private System.Nullable<int> _Dim9;
        
        private System.Nullable<int> _Dim10;
        
        private System.Nullable<int> _JobId;
        
        private System.Nullable<int> _DivisionId;
        
        private System.Nullable<int> _DepId;
        
        private System.Nullable<int> _ProductId;
        
        private System.Nullable<int> _CustId;
        
        private System.Nullable<int> _ProjectId;
        
        private System.Nullable<int> _JobTypeId;
        
        private System.Nullable<int> _PlatformId;
        
        private System.Nullable<int> _EmpDepId;
        
        private System.Nullable<int> _JobRespEmpId;
        
        private System.Nullable<int> _JobCustRespEmpId;
        
        private System.Nullable<int> _TeamId;
        
        private System.Nullable<int> _CountryId;
        
        private System.Nullable<int> _RegionId;
        
        private System.Nullable<int> _QualityLevelId;
        
        private System.Nullable<int> _CustSegmentID;
        
        private System.Nullable<int> _CustGroupID;
        
        private System.Nullable<int> _SalesManagerEmpId;
        
        private System.Nullable<int> _ProductionManagerEmpId;
        
        private System.Nullable<int> _RespEmpId;
        
        private System.Nullable<int> _ProfitCenterId;
        
        private System.Nullable<int> _PracticeAreaId;
        
        private System.Nullable<int> _ConsultingCenterId;
        
        private System.Nullable<int> _TechnologyId;
        
        /// <summary>
        /// The materializer creates each row object through this parameterless constructor before
        /// filling its fields, so removing it or adding required parameters breaks result mapping;
        /// as written it leaves every field null.
        /// </summary>
        public GetFinJournalPostingsDetailsResult()
        {
        }
        
        /// <summary>
        /// Storage tells LINQ to SQL to write the private field directly when materializing,
        /// bypassing the setter below; DbType only describes the SQL column type used by the
        /// mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                // Returns the field as stored with no defaulting, so a NULL column reaches callers
                // as a null Nullable.
                return this._PostId;
            }
            set
            {
                // The lifted != on Nullable<int> compares HasValue first: null versus 5 is true
                // and assigns, 5 versus 5 is false and skips, and null versus null is false and
                // skips.
                if ((this._PostId != value))
                {
                    // Assignment has no side effects beyond storing the value; no event fires and
                    // no other field changes.
                    this._PostId = value;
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
        /// The nvarchar length in DbType is mapping metadata only; the setter does not check
        /// length, so a longer string is accepted and kept in memory.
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
                // String != compares content ordinally and case-sensitively: "a100" versus "A100"
                // differ and are assigned, and null versus "" also differ, so an empty string
                // replaces a null.
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }
        
        /// <summary>
        /// Longer text limit than the number-like string columns above, but still only a declared
        /// width, not something this class enforces.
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
        /// Integer column held separately from the string VouchNo, so the two identifiers are never
        /// converted into each other here.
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
        /// SQL datetime stores time in steps of about 1/300 second, so a value read from the column
        /// may differ in its milliseconds from one a caller assigned in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning a value with the
                // same ticks but a different Kind is skipped and the previous Kind is kept.
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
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
        /// Decimal(18,2) means values from the column have at most two decimal places and up to
        /// sixteen integer digits; 1234.5 arrives as 1234.50.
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
                // Decimal equality ignores trailing zeros, so assigning 1234.5 over a stored
                // 1234.50 compares equal and is skipped, leaving the stored scale unchanged.
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        /// <summary>
        /// Held as its own column alongside Amount and AmountCr; this class never derives one of
        /// the three from the others, so any relation between them comes only from the query.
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
        /// Like AmountDb, nullable independently, so a row may carry a value here while the other
        /// amount columns are null.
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
        /// CurrencyCode, CurrencyName and CurrencyID are independent columns; nothing here checks
        /// that they describe the same currency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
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
        /// NVarChar(MAX) declares no fixed width, unlike the other string columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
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
        /// Kept next to Amount with the same Decimal(18,2) scale, but no conversion between the two
        /// happens in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCurr", DbType="Decimal(18,2)")]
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
        /// Free text limited by the column to 255 characters; the setter accepts any length.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", DbType="Int")]
        public System.Nullable<int> FinPeriodId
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
        
        /// <summary>
        /// FinYearNo is a string while FinPeriodNo is an int, so sorting or comparing years as
        /// strings is lexicographic: "9" sorts after "10".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearNo", DbType="nvarchar(50)")]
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
        /// Integer period number, so numeric comparisons on it behave as expected, unlike the
        /// string year above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodNo", DbType="Int")]
        public System.Nullable<int> FinPeriodNo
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
        
        /// <summary>
        /// Note the ID casing differs from CompId and AccId; property names must match the query's
        /// column names for mapping, so the casing is kept as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
        public System.Nullable<int> CurrencyID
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
        /// RefId, RefType and RefSubType are plain integers; this class resolves none of them and
        /// RefTypeDescr is filled only from its own column.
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
        /// Description text with no declared width; it is not looked up from RefType here.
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
        /// Another Decimal(18,2) column, independent of Amount; nothing here computes it from the
        /// posting amount.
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
        /// EmpId and EmpName are separate columns, so one may be null while the other has a value.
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
        /// The setter's string comparison makes a name assignment that differs only in case still
        /// replace the stored value.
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
        /// Same shape as every integer column: nullable, unvalidated and read and written only
        /// through its backing field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
        public System.Nullable<int> Dim1
        {
            get
            {
                return this._Dim1;
            }
            set
            {
                if ((this._Dim1 != value))
                {
                    this._Dim1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
        public System.Nullable<int> Dim2
        {
            get
            {
                return this._Dim2;
            }
            set
            {
                if ((this._Dim2 != value))
                {
                    this._Dim2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
        public System.Nullable<int> Dim3
        {
            get
            {
                return this._Dim3;
            }
            set
            {
                if ((this._Dim3 != value))
                {
                    this._Dim3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
        public System.Nullable<int> Dim4
        {
            get
            {
                return this._Dim4;
            }
            set
            {
                if ((this._Dim4 != value))
                {
                    this._Dim4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
        public System.Nullable<int> Dim5
        {
            get
            {
                return this._Dim5;
            }
            set
            {
                if ((this._Dim5 != value))
                {
                    this._Dim5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
        public System.Nullable<int> Dim6
        {
            get
            {
                return this._Dim6;
            }
            set
            {
                if ((this._Dim6 != value))
                {
                    this._Dim6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
        public System.Nullable<int> Dim7
        {
            get
            {
                return this._Dim7;
            }
            set
            {
                if ((this._Dim7 != value))
                {
                    this._Dim7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
        public System.Nullable<int> Dim8
        {
            get
            {
                return this._Dim8;
            }
            set
            {
                if ((this._Dim8 != value))
                {
                    this._Dim8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
        public System.Nullable<int> Dim9
        {
            get
            {
                return this._Dim9;
            }
            set
            {
                if ((this._Dim9 != value))
                {
                    this._Dim9 = value;
                }
            }
        }
        
        /// <summary>
        /// Last of the ten numbered columns; code handling all ten must include this one
        /// explicitly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
        public System.Nullable<int> Dim10
        {
            get
            {
                return this._Dim10;
            }
            set
            {
                if ((this._Dim10 != value))
                {
                    this._Dim10 = value;
                }
            }
        }
        
        /// <summary>
        /// This and the identifier columns that follow hold raw integers only; no related objects
        /// are loaded or navigated from them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
        public System.Nullable<int> DivisionId
        {
            get
            {
                return this._DivisionId;
            }
            set
            {
                if ((this._DivisionId != value))
                {
                    this._DivisionId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
        public System.Nullable<int> DepId
        {
            get
            {
                return this._DepId;
            }
            set
            {
                if ((this._DepId != value))
                {
                    this._DepId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
        public System.Nullable<int> ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                if ((this._ProductId != value))
                {
                    this._ProductId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
        public System.Nullable<int> ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this._ProjectId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
        public System.Nullable<int> JobTypeId
        {
            get
            {
                return this._JobTypeId;
            }
            set
            {
                if ((this._JobTypeId != value))
                {
                    this._JobTypeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
        public System.Nullable<int> PlatformId
        {
            get
            {
                return this._PlatformId;
            }
            set
            {
                if ((this._PlatformId != value))
                {
                    this._PlatformId = value;
                }
            }
        }
        
        /// <summary>
        /// Separate from DepId, so the two department-like identifiers can differ on the same row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpDepId", DbType="Int")]
        public System.Nullable<int> EmpDepId
        {
            get
            {
                return this._EmpDepId;
            }
            set
            {
                if ((this._EmpDepId != value))
                {
                    this._EmpDepId = value;
                }
            }
        }
        
        /// <summary>
        /// JobRespEmpId, JobCustRespEmpId, SalesManagerEmpId, ProductionManagerEmpId and RespEmpId
        /// are independent integer columns and may hold the same or different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRespEmpId", DbType="Int")]
        public System.Nullable<int> JobRespEmpId
        {
            get
            {
                return this._JobRespEmpId;
            }
            set
            {
                if ((this._JobRespEmpId != value))
                {
                    this._JobRespEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCustRespEmpId", DbType="Int")]
        public System.Nullable<int> JobCustRespEmpId
        {
            get
            {
                return this._JobCustRespEmpId;
            }
            set
            {
                if ((this._JobCustRespEmpId != value))
                {
                    this._JobCustRespEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", DbType="Int")]
        public System.Nullable<int> TeamId
        {
            get
            {
                return this._TeamId;
            }
            set
            {
                if ((this._TeamId != value))
                {
                    this._TeamId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
        public System.Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this._CountryId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
        public System.Nullable<int> RegionId
        {
            get
            {
                return this._RegionId;
            }
            set
            {
                if ((this._RegionId != value))
                {
                    this._RegionId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
        public System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._QualityLevelId;
            }
            set
            {
                if ((this._QualityLevelId != value))
                {
                    this._QualityLevelId = value;
                }
            }
        }
        
        /// <summary>
        /// Like CurrencyID, the ID suffix casing must keep matching the result column name for
        /// mapping to find it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentID", DbType="Int")]
        public System.Nullable<int> CustSegmentID
        {
            get
            {
                return this._CustSegmentID;
            }
            set
            {
                if ((this._CustSegmentID != value))
                {
                    this._CustSegmentID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGroupID", DbType="Int")]
        public System.Nullable<int> CustGroupID
        {
            get
            {
                return this._CustGroupID;
            }
            set
            {
                if ((this._CustGroupID != value))
                {
                    this._CustGroupID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesManagerEmpId", DbType="Int")]
        public System.Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._SalesManagerEmpId;
            }
            set
            {
                if ((this._SalesManagerEmpId != value))
                {
                    this._SalesManagerEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionManagerEmpId", DbType="Int")]
        public System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._ProductionManagerEmpId;
            }
            set
            {
                if ((this._ProductionManagerEmpId != value))
                {
                    this._ProductionManagerEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
        public System.Nullable<int> RespEmpId
        {
            get
            {
                // Returns the stored Nullable directly; callers needing an int must handle the
                // null case, for example with GetValueOrDefault, which yields 0.
                return this._RespEmpId;
            }
            set
            {
                if ((this._RespEmpId != value))
                {
                    this._RespEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int")]
        public System.Nullable<int> ProfitCenterId
        {
            get
            {
                return this._ProfitCenterId;
            }
            set
            {
                if ((this._ProfitCenterId != value))
                {
                    this._ProfitCenterId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int")]
        public System.Nullable<int> PracticeAreaId
        {
            get
            {
                return this._PracticeAreaId;
            }
            set
            {
                if ((this._PracticeAreaId != value))
                {
                    this._PracticeAreaId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int")]
        public System.Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._ConsultingCenterId;
            }
            set
            {
                if ((this._ConsultingCenterId != value))
                {
                    this._ConsultingCenterId = value;
                }
            }
        }
        
        /// <summary>
        /// Last mapped column; a new column follows the same pattern of field, ColumnAttribute with
        /// Storage, and guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int")]
        public System.Nullable<int> TechnologyId
        {
            get
            {
                return this._TechnologyId;
            }
            set
            {
                // As in every setter, an equal value leaves the field untouched and a different
                // value, including null, replaces it.
                if ((this._TechnologyId != value))
                {
                    this._TechnologyId = value;
                }
            }
        }
        
        /// <summary>
        /// Read only through reflection by way of the MetadataType attribute; nothing in this class
        /// creates an instance of it.
        /// </summary>
        internal sealed class GetFinJournalPostingsDetailsResultMetaData
        {
            
            public GetFinJournalPostingsDetailsResultMetaData()
            {
            }
            
            /// <summary>
            /// KeyAttribute makes consumers that identify entities by key treat PostId as the row
            /// identity, so two rows sharing a PostId value look like the same entity to them.
            /// </summary>
            [System.ComponentModel.DataAnnotations.KeyAttribute()]
            public object PostId
            {
                // The property type is object because buddy-class matching uses only the name;
                // renaming PostId on the outer class requires renaming it here too.
                get;
                set;
            }
        }
    }
}
