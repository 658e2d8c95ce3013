/*
 * Carries one row of a query result as plain data: a posting with account, voucher, journal and
 * date columns, amounts in Decimal(18,2), currency, a second account group prefixed Arp,
 * reference, employee, ten Dim columns and a run of further id columns. LINQ to SQL builds each
 * row by matching result columns to the Column-marked properties by name and writing the values
 * straight into the private fields named in Storage. Each setter stores a value only when it
 * differs from the current one and raises no notification, so properties can be set in any order.
 * The MetadataType attribute ties in the nested metadata class, whose Key attribute marks Id as
 * the row identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ServiceModel;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    /// <summary>
    /// The DataAnnotations type descriptor applies attributes on the nested class's members to the
    /// same-named members here when it looks up metadata; plain reflection on this class does not
    /// show them, so Id carries no Key attribute of its own.
    /// </summary>
    [MetadataType(typeof(FinPostingDimensionTextWithPrimoResultMetaData))]
    public class FinPostingDimensionTextWithPrimoResult
    {
        /// <summary>
        /// Empty, so a new instance holds Id 0 and null in every other field until set; LINQ to SQL
        /// creates result rows through this parameterless constructor before filling the fields.
        /// </summary>
        public FinPostingDimensionTextWithPrimoResult()
        {

        }

        /// <summary>
        /// Every field but the key Id is nullable, including the other ids, dates and amounts. A NULL column therefore
        /// arrives as null rather than 0 or DateTime.MinValue. Code that sums amounts must decide
        /// how to treat null. For example, LINQ's Sum over decimal? skips nulls, so 100.00, null
        /// and -40.00 add up to 60.00.
        /// </summary>
        private int? _PostId;
        
        /// <summary>
        /// Like the fields below, this holds the raw column value; the class keeps no relation
        /// between fields, so an AccId with no matching AccNo or AccDesc is stored as given.
        /// </summary>
        private int? _CompId;
        
        private int? _AccId;
        
        /// <summary>
        /// The nvarchar(50) length in the mapping is not checked here; a longer string set from
        /// code is kept whole.
        /// </summary>
        private string _AccNo;
        
        private string _AccDesc;
        
        private string _VouchNo;
        
        private int? _JournNo;
        
        /// <summary>
        /// Nullable so a NULL date column stays null instead of becoming DateTime.MinValue;
        /// PostDate, VouchDate and RegDate are three separate columns and nothing here orders or
        /// compares them.
        /// </summary>
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<System.DateTime> _VouchDate;
        
        private System.Nullable<System.DateTime> _RegDate;
        
        /// <summary>
        /// Amount, AmountDb and AmountCr are mapped as three separate columns; this class neither
        /// derives one from the others nor checks that they agree, e.g. a row may carry Amount
        /// 50.00 with AmountDb 80.00 and AmountCr 20.00 unchanged.
        /// </summary>
        private System.Nullable<decimal> _Amount;

        /// <summary>
        /// Balance is only read from the result; no code here accumulates amounts into it, so its
        /// value is whatever the query returned for that row.
        /// </summary>
        private System.Nullable<decimal> _Balance;

        /// <summary>
        /// The only non-nullable field: an instance built in code starts at 0, and a NULL in the Id
        /// column cannot be stored here, so the query must return a value for it on every row.
        /// </summary>
        private int _Id;
        
        private System.Nullable<decimal> _AmountDb;
        
        private System.Nullable<decimal> _AmountCr;
        
        private string _CurrencyCode;
        
        private string _CurrencyName;
        
        private System.Nullable<decimal> _AmountCurr;
        
        /// <summary>
        /// Mapped as nvarchar(255), with no trimming or length check here.
        /// </summary>
        private string _Txt;
        
        private int? _FinPeriodId;
        
        private int? _ArpAccId;
        
        private string _ArpAccNo;
        
        private string _ArpAccName;
        
        private int? _ArpAccType;
        
        /// <summary>
        /// Held as text while _FinPeriodNo is an int, so sorting on FinYearNo compares strings: "9"
        /// sorts after "10".
        /// </summary>
        private string _FinYearNo;
        
        private int? _FinPeriodNo;
        
        private int? _CurrencyID;
        
        private int? _RefId;
        
        private int? _RefType;
        
        private int? _RefSubType;
        
        private string _RefTypeDescr;
        
        private System.Nullable<decimal> _VatRefAmt;
        
        private int? _OldEmpId;
        
        private string _EmpName;
        
        /// <summary>
        /// _Dim1 to _Dim10 are ten independent nullable ints with identical handling; none of them
        /// is looked up or validated here.
        /// </summary>
        private int? _Dim1;
        
        private int? _Dim2;
        
        private int? _Dim3;
        
        private int? _Dim4;
        
        private int? _Dim5;
        
        private int? _Dim6;
        
        private int? _Dim7;
        
        private int? _Dim8;
        
        private int? _Dim9;
        
        private int? _Dim10;
        
        private int? _JobId;
        
        private int? _DivisionId;
        
        private int? _DepId;
        
        private int? _ProductId;
        
        private int? _CustId;
        
        private int? _ProjectId;
        
        private int? _JobTypeId;
        
        private int? _PlatformId;
        
        private int? _EmpDepId;
        
        private int? _JobRespEmpId;
        
        private int? _JobCustRespEmpId;
        
        private int? _TeamId;
        
        private int? _EmpId;
        
        private int? _CountryId;
        
        private int? _RegionId;
        
        private int? _QualityLevelId;
        
        private int? _CustSegmentId;
        
        private int? _CustGroupID;
        
        private int? _SalesManagerEmpId;
        
        private int? _ProductionManagerEmpId;
        
        private int? _RespEmpId;
        
        private int? _ProfitCenterId;
        
        private int? _PracticeAreaId;
        
        private int? _ConsultingCenterId;
        
        private int? _TechnologyId;

        /// <summary>
        /// The last mapped field; like the others it is filled from the result column of the same
        /// name.
        /// </summary>
        private string _VoucherFileName;


        /// <summary>
        /// Storage makes LINQ to SQL write _PostId directly when reading a row, so the setter below
        /// runs only for code that assigns the property; with no Name given, the result column must
        /// be called PostId.
        /// </summary>
        [Column(Storage = "_PostId", DbType = "Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                // Returns the field unchanged; null means the column was NULL or the property was
                // never set.
                return this._PostId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and skips the
                // write, while null against 5 or 5 against 7 counts as different and stores the
                // new value.
                if ((this._PostId != value))
                {
                    // The assignment is all a change does; no event fires and no other field is
                    // touched, so the guard only avoids rewriting an equal value.
                    this._PostId = value;
                }
            }
        }
        
        /// <summary>
        /// The function's Id and Balance columns (the row's key and the account's balance after the row), which the
        /// client's result type, made from the function's columns, carries; 008's AccountStatementVisualization reads
        /// Balance from the same source.
        /// </summary>
        [Column(Storage = "_Id", DbType = "Int NOT NULL")]
        public int Id
        {
            // Returns a plain int; 0 is what a fresh instance reports, which cannot be told apart
            // from a real key of 0.
            get
            {
                return this._Id;
            }
            set
            {
                // Plain int comparison, so setting the same key again leaves the instance
                // unchanged.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// Declared between Id and CompId, but the position does not affect the mapping, which goes
        /// by column name.
        /// </summary>
        [Column(Storage = "_Balance", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> Balance
        {
            get
            {
                return this._Balance;
            }
            set
            {
                // decimal? equality ignores trailing zeros: with 1.0 stored, assigning 1.00
                // compares equal and is skipped, so the field keeps its one-digit scale and prints
                // as 1.0.
                if ((this._Balance != value))
                {
                    this._Balance = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as PostId: a nullable int column read by name into _CompId.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int")]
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
        
        [Column(Storage = "_AccId", DbType = "Int")]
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
        /// String != compares contents ordinally: "A100" and "a100" differ and the new value is
        /// stored, while null and an empty string also count as different.
        /// </summary>
        [Column(Storage = "_AccNo", DbType = "nvarchar(50)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // Only reached when the text differs; the stored reference is the one passed in.
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }
        
        [Column(Storage = "_AccDesc", DbType = "nvarchar(200)")]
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
        
        [Column(Storage = "_VouchNo", DbType = "nvarchar(50)")]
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
        /// VouchNo is text and JournNo an int, so only VouchNo can hold non-digit characters.
        /// </summary>
        [Column(Storage = "_JournNo", DbType = "Int")]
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
        /// Nullable DateTime mapped to a SQL DateTime column; the getter and setter do no time-zone
        /// or Kind conversion.
        /// </summary>
        [Column(Storage = "_PostDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a Utc value
                // with the same ticks as a stored Local value is skipped and the field keeps the
                // Local kind.
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }
        
        [Column(Storage = "_VouchDate", DbType = "DateTime")]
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
        
        [Column(Storage = "_RegDate", DbType = "DateTime")]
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
        /// Decimal(18,2) allows 16 digits before the point and 2 after; values set from code are
        /// not rounded to that scale here, so 10.005 stays 10.005 in the field.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Stores the new amount only when it differs in value; a switch from null to 0.00
                // counts as a change, so null and zero stay distinct.
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        /// <summary>
        /// AmountDb and AmountCr are independent nullable columns; nothing here requires only one
        /// of them to be set on a row.
        /// </summary>
        [Column(Storage = "_AmountDb", DbType = "Decimal(18,2)")]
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
        
        [Column(Storage = "_AmountCr", DbType = "Decimal(18,2)")]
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
        /// NVarChar(10) for the code against NVarChar(MAX) for the name below; neither length is
        /// enforced by this class.
        /// </summary>
        [Column(Storage = "_CurrencyCode", DbType = "NVarChar(10)")]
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
        
        [Column(Storage = "_CurrencyName", DbType = "NVarChar(MAX)")]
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
        /// AmountCurr is a separate column from Amount; no rate or conversion links them here, and
        /// CurrencyCode, CurrencyName and CurrencyID travel beside it as plain values.
        /// </summary>
        [Column(Storage = "_AmountCurr", DbType = "Decimal(18,2)")]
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
        /// As with the other strings, null and empty text stay distinct because the setter compares
        /// them as different.
        /// </summary>
        [Column(Storage = "_Txt", DbType = "nvarchar(255)")]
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
        /// FinPeriodId and FinPeriodNo are separate columns; the class does not derive one from the
        /// other.
        /// </summary>
        [Column(Storage = "_FinPeriodId", DbType = "Int")]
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
        /// ArpAccId, ArpAccNo, ArpAccName and ArpAccType form a second set of account columns
        /// alongside AccId, AccNo and AccDesc, each stored independently.
        /// </summary>
        [Column(Storage = "_ArpAccId", DbType = "Int")]
        public System.Nullable<int> ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this._ArpAccId = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) here while AccNo uses nvarchar(50), so the two account number columns have
        /// different declared widths.
        /// </summary>
        [Column(Storage = "_ArpAccNo", DbType = "NVarChar(MAX)")]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this._ArpAccNo = value;
                }
            }
        }
        
        [Column(Storage = "_ArpAccName", DbType = "NVarChar(MAX)")]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this._ArpAccName = value;
                }
            }
        }
        
        /// <summary>
        /// Stored as the raw int, with no enum or lookup applied.
        /// </summary>
        [Column(Storage = "_ArpAccType", DbType = "Int")]
        public System.Nullable<int> ArpAccType
        {
            get
            {
                return this._ArpAccType;
            }
            set
            {
                if ((this._ArpAccType != value))
                {
                    this._ArpAccType = value;
                }
            }
        }
        
        [Column(Storage = "_FinYearNo", DbType = "nvarchar(50)")]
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
        
        [Column(Storage = "_FinPeriodNo", DbType = "Int")]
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
        
        [Column(Storage = "_CurrencyID", DbType = "Int")]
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
        /// RefId, RefType and RefSubType are three independent nullable ints; RefTypeDescr arrives
        /// as its own text column rather than being looked up from RefType here.
        /// </summary>
        [Column(Storage = "_RefId", DbType = "Int")]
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
        
        [Column(Storage = "_RefType", DbType = "Int")]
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
        
        [Column(Storage = "_RefSubType", DbType = "Int")]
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
        
        [Column(Storage = "_RefTypeDescr", DbType = "nvarchar(MAX)")]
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
        /// Another Decimal(18,2) column with the same equality rule as Amount: 5.0 and 5.00 compare
        /// equal, so the second assignment is skipped.
        /// </summary>
        [Column(Storage = "_VatRefAmt", DbType = "Decimal(18,2)")]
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
        /// OldEmpId and EmpId are separate columns, and EmpName is its own text column; nothing
        /// here checks which id the name belongs to.
        /// </summary>
        [Column(Storage = "_OldEmpId", DbType = "Int")]
        public System.Nullable<int> OldEmpId
        {
            get
            {
                return this._OldEmpId;
            }
            set
            {
                if ((this._OldEmpId != value))
                {
                    this._OldEmpId = value;
                }
            }
        }
        
        [Column(Storage = "_EmpName", DbType = "NVarChar(255)")]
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
        /// Dim1 reads a column literally named Dim1; renaming the property without adding a Name to
        /// the Column attribute changes the column it is matched to, and the Dim1 column no longer
        /// fills it.
        /// </summary>
        [Column(Storage = "_Dim1", DbType = "Int")]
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
        
        [Column(Storage = "_Dim2", DbType = "Int")]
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
        
        [Column(Storage = "_Dim3", DbType = "Int")]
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
        
        [Column(Storage = "_Dim4", DbType = "Int")]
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
        
        [Column(Storage = "_Dim5", DbType = "Int")]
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
        
        [Column(Storage = "_Dim6", DbType = "Int")]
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
        
        [Column(Storage = "_Dim7", DbType = "Int")]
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
        
        [Column(Storage = "_Dim8", DbType = "Int")]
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
        
        [Column(Storage = "_Dim9", DbType = "Int")]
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
        /// Dim10 closes the ten Dim columns; each of Dim1 to Dim10 is null when the row has no
        /// value for it.
        /// </summary>
        [Column(Storage = "_Dim10", DbType = "Int")]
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
        /// From JobId on, each property is another nullable int id column mapped by name, with the
        /// same guarded setter and no lookup of the referenced row.
        /// </summary>
        [Column(Storage = "_JobId", DbType = "Int")]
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
        
        [Column(Storage = "_DivisionId", DbType = "Int")]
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
        
        [Column(Storage = "_DepId", DbType = "Int")]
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
        
        [Column(Storage = "_ProductId", DbType = "Int")]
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
        
        [Column(Storage = "_CustId", DbType = "Int")]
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
        
        [Column(Storage = "_ProjectId", DbType = "Int")]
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
        
        [Column(Storage = "_JobTypeId", DbType = "Int")]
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
        
        [Column(Storage = "_PlatformId", DbType = "Int")]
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
        /// EmpDepId is a column separate from DepId; the two can hold different values on one row.
        /// </summary>
        [Column(Storage = "_EmpDepId", DbType = "Int")]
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
        
        [Column(Storage = "_JobRespEmpId", DbType = "Int")]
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
        
        [Column(Storage = "_JobCustRespEmpId", DbType = "Int")]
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
        
        [Column(Storage = "_TeamId", DbType = "Int")]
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
        
        /// <summary>
        /// EmpId sits among several employee id columns (JobRespEmpId, JobCustRespEmpId,
        /// SalesManagerEmpId, ProductionManagerEmpId, RespEmpId), each stored on its own with no
        /// link between them here.
        /// </summary>
        [Column(Storage = "_EmpId", DbType = "Int")]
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
        
        [Column(Storage = "_CountryId", DbType = "Int")]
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
        
        [Column(Storage = "_RegionId", DbType = "Int")]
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
        
        [Column(Storage = "_QualityLevelId", DbType = "Int")]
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
        
        [Column(Storage = "_CustSegmentId", DbType = "Int")]
        public System.Nullable<int> CustSegmentId
        {
            get
            {
                return this._CustSegmentId;
            }
            set
            {
                if ((this._CustSegmentId != value))
                {
                    this._CustSegmentId = value;
                }
            }
        }
        
        /// <summary>
        /// Column defaults to the property name, so the result column must be CustGroupID as
        /// spelled here.
        /// </summary>
        [Column(Storage = "_CustGroupID", DbType = "Int")]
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
        
        [Column(Storage = "_SalesManagerEmpId", DbType = "Int")]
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
        
        [Column(Storage = "_ProductionManagerEmpId", DbType = "Int")]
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
        
        [Column(Storage = "_RespEmpId", DbType = "Int")]
        public System.Nullable<int> RespEmpId
        {
            get
            {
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
        
        [Column(Storage = "_ProfitCenterId", DbType = "Int")]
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

        [Column(Storage = "_PracticeAreaId", DbType = "Int")]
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

        [Column(Storage = "_ConsultingCenterId", DbType = "Int")]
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
        /// TechnologyId is the last id column; like the others it stays null when the row has none.
        /// </summary>
        [Column(Storage = "_TechnologyId", DbType = "Int")]
        public System.Nullable<int> TechnologyId
        {
            get
            {
                return this._TechnologyId;
            }
            set
            {
                if ((this._TechnologyId != value))
                {
                    this._TechnologyId = value;
                }
            }
        }

        /// <summary>
        /// VoucherFileName holds only the name text as returned; no file is opened or checked here.
        /// </summary>
        [Column(Storage = "_VoucherFileName", DbType = "NVarChar(255)")]
        public string VoucherFileName
        {
            get
            {
                return this._VoucherFileName;
            }
            set
            {
                // Same ordinal comparison as the other strings: changing only the letter case of
                // the name counts as a change.
                if ((this._VoucherFileName != value))
                {
                    this._VoucherFileName = value;
                }
            }
        }

        /// <summary>
        /// Nested metadata carrier: its members are never set or read as values, only their
        /// attributes are looked up, which is why Id can be typed object. When the DataAnnotations
        /// descriptor loads it, a member here with no same-named member on the outer class causes
        /// an InvalidOperationException.
        /// </summary>
        internal sealed class FinPostingDimensionTextWithPrimoResultMetaData
        {
            /// <summary>
            /// The Key attribute makes Id the identity of each row on the client, as the client keys
            /// its rows. Rows that share an Id are treated as one entity, so the query that fills this
            /// class must return each Id only once. This property's name must match the outer property
            /// exactly. If either one is renamed on its own, the outer type no longer has a
            /// declared key.
            /// </summary>
            [Key()]
            public object Id { get; set; }

        }
    }
}
