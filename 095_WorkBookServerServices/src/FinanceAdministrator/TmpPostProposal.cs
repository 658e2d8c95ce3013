/*
 * Maps each row of the dbo.TmpPostProposal table onto a plain LINQ to SQL entity, one property per
 * column. When a DataContext reads a row, it creates the object with the parameterless constructor
 * and writes each value straight into the private field named by that column's Storage attribute,
 * so the setters run only when other code assigns values. Each property is a get/set pair over its
 * own field. There is no shared state, validation or change notification, so properties can be
 * read and written in any order. Nullable types mirror nullable columns, while the Bit NOT NULL
 * columns use plain bool.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The Table attribute binds the class to the table in the dbo schema. No Column attribute here
    /// sets IsPrimaryKey, so LINQ to SQL gives these rows no identity. Queried instances are not
    /// change-tracked, edits to them are not written back by SubmitChanges, and insert, update or
    /// delete through the table is refused.
    /// </summary>
    [Table(Name = "dbo.TmpPostProposal")]
    public class TmpPostProposal
    {

        /// <summary>
        /// Each private field is the Storage target of exactly one Column attribute below. LINQ to
        /// SQL finds these fields by name through reflection, so renaming a field without changing
        /// its Storage string breaks the mapping at run time rather than at compile time.
        /// </summary>
        private System.Nullable<int> _JournEntryId;

        private System.Nullable<int> _CompId;

        private System.Nullable<int> _JournNo;

        /// <summary>
        /// An unset date stays null here. DateTime.MinValue, the default of a plain DateTime, is
        /// below the lowest value SQL datetime accepts.
        /// </summary>
        private System.Nullable<System.DateTime> _PostDate;

        /// <summary>
        /// String fields need no Nullable wrapper. A null reference maps to a NULL column and an
        /// empty string maps to an empty non-NULL value, so the two stay distinct on both sides.
        /// </summary>
        private string _VouchNo;

        private System.Nullable<System.DateTime> _VouchDate;

        private System.Nullable<System.DateTime> _RegDate;

        private System.Nullable<int> _RegUserId;

        private System.Nullable<int> _EntryType;

        private System.Nullable<int> _AId;

        private string _AccNo;

        private System.Nullable<int> _CurrId;

        /// <summary>
        /// Decimal fields back Decimal(28,16) columns. Sixteen digits after the point leave twelve
        /// before it, so magnitudes must stay below 10^12: 999999999999.5 fits, but 1000000000000
        /// does not.
        /// </summary>
        private System.Nullable<decimal> _CurrRate;

        private System.Nullable<decimal> _AmountCurr;

        private System.Nullable<decimal> _Amount;

        private System.Nullable<int> _OffEntryType;

        private string _OffAccNo;

        private System.Nullable<int> _ActVatId;

        private System.Nullable<int> _ArpVatId;

        private System.Nullable<decimal> _VatAmt;

        private string _PostText;

        private string _InvoiceNo;

        private System.Nullable<decimal> _VatAmtCurr;

        /// <summary>
        /// Unlike the Nullable fields, this bool starts as false and cannot hold null, which
        /// matches its Bit NOT NULL column. The same holds for every bool field in the class.
        /// </summary>
        private bool _VatIsAmountIncl;

        private System.Nullable<int> _FinPeriodId;

        private bool _IsBooked;

        private System.Nullable<decimal> _ExtProfit;

        private System.Nullable<int> _ActPriceId;

        private System.Nullable<System.DateTime> _DueDate;

        private string _PaymentInfo;

        private System.Nullable<int> _PayModeId;

        private System.Nullable<int> _PayMethodId;

        private string _PayCreditorNum;

        private string _PayIdentifyingNum;

        private string _BankRegNo;

        private string _BankAccNo;

        private string _SwiftNo;

        private string _IbanNo;

        private System.Nullable<int> _AccId;

        private string _AccDescr;

        private System.Nullable<int> _OffAccId;

        private string _OffAccDescr;

        private System.Nullable<int> _IcCompId;

        /// <summary>
        /// IsIc is a NOT NULL flag stored next to the nullable IcCompId; neither field is derived
        /// from the other.
        /// </summary>
        private bool _IsIc;

        private System.Nullable<int> _PostSpecId;

        private System.Nullable<int> _PostMethodTime;

        private System.Nullable<int> _RefType;

        private string _RefTypeDescr;

        private System.Nullable<int> _RefSubType;

        private string _RefSubTypeDescr;

        private System.Nullable<int> _RefId;

        private System.Nullable<int> _CreditorId;

        private System.Nullable<int> _JobId;

        private System.Nullable<int> _DivisionId;

        private System.Nullable<int> _DepId;

        private System.Nullable<int> _ProductId;

        private System.Nullable<int> _CustId;

        private System.Nullable<int> _ProjectId;

        private System.Nullable<int> _JobTypeId;

        private System.Nullable<int> _PlatformId;

        private System.Nullable<int> _EmpId;

        private System.Nullable<int> _EmpDepId;

        private System.Nullable<int> _JobRespEmpId;

        private System.Nullable<int> _JobCustRespEmpId;

        private System.Nullable<int> _TeamId;

        private System.Nullable<int> _CountryId;

        private System.Nullable<int> _RegionId;

        private System.Nullable<int> _QualityLevelId;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private System.Nullable<int> _DbBuildNo;

        private System.Nullable<int> _DbPatchNo;

        private System.Nullable<int> _DimRequered;

        private System.Nullable<int> _DimNotAllowed;

        /// <summary>
        /// ErrorMsg and ErrorNo are ordinary mapped columns like the rest; nothing in this class
        /// sets or checks them.
        /// </summary>
        private string _ErrorMsg;

        private System.Nullable<int> _ErrorNo;

        /// <summary>
        /// TmpId is a nullable int like the other Id fields. No Column attribute in the class makes
        /// it a key or an identity column, and nothing here assigns it.
        /// </summary>
        private System.Nullable<int> _TmpId;

        /// <summary>
        /// TmpCd is the only field bound to NVarChar(MAX), so unlike the 255-character string
        /// columns it has no fixed length in the mapping.
        /// </summary>
        private string _TmpCd;

        private bool _EqAutoCount;

        private System.Nullable<int> _VatRefId;

        private System.Nullable<decimal> _VatRefAmt;

        private System.Nullable<int> _ArpEqCostId;

        private System.Nullable<int> _ArpTransType;

        private System.Nullable<int> _ArpPayId;

        private System.Nullable<int> _CustSegmentID;

        private System.Nullable<int> _CustGroupID;

        private bool _DimMissing;

        private System.Nullable<int> _DebtorID;

        private bool _IsProjectVatPosting;

        private System.Nullable<int> _DeliveryArpAccId;

        private System.Nullable<int> _GoodsOrServices;

        private System.Nullable<int> _SalesManagerEmpId;

        private System.Nullable<int> _ProductionManagerEmpId;

        private System.Nullable<int> _RespEmpId;

        private System.Nullable<int> _ActVatIdInfo;

        private System.Nullable<int> _ArpVatIdInfo;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances while reading
        /// rows. It leaves every Nullable and string field null and every bool field false until
        /// the mapping or a caller fills them.
        /// </summary>
        public TmpPostProposal()
        {
        }

        /// <summary>
        /// JournEntryId, like each property below, maps one column through the Storage field named
        /// in its attribute. The DbType string is what LINQ to SQL uses when it creates the table.
        /// The C# type int? fits an Int column exactly, since both hold the same 32-bit range.
        /// </summary>
        [Column(Storage = "_JournEntryId", DbType = "Int")]
        public System.Nullable<int> JournEntryId
        {
            // The getter returns the backing field as is. Because Storage is set, LINQ to SQL
            // reads and writes that field directly, so logic added to this getter or setter would
            // not run during query materialization.
            get
            {
                return this._JournEntryId;
            }
            // The setter compares before it stores. For int? the lifted != treats two nulls as
            // equal and null against any value as different: with the field null, assigning 5
            // stores 5, while assigning null again skips the store. Either way the field ends
            // equal to value, and no event follows.
            set
            {
                if ((this._JournEntryId != value))
                {
                    this._JournEntryId = value;
                }
            }
        }

        /// <summary>
        /// CompId follows the JournEntryId pattern. As with every nullable column here, a NULL read
        /// from the database stays null and is never turned into 0.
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
        /// PostDate maps a SQL datetime, which keeps time in steps of about 3.33 milliseconds. A
        /// stored time of 10:00:00.001 reads back as 10:00:00.000, so the value read may not equal
        /// the value written.
        /// </summary>
        [Column(Storage = "_PostDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            // For DateTime? the comparison uses the full tick value. Two times that SQL datetime
            // would round to the same value still count as different here, and the later one is
            // stored.
            set
            {
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }

        /// <summary>
        /// VouchNo is the first of the NVarChar(255) columns. The 255-character limit is set only
        /// by the column; the setter accepts a string of any length.
        /// </summary>
        [Column(Storage = "_VouchNo", DbType = "NVarChar(255)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            // String != compares content ordinally and is case-sensitive, so 'A1' over 'a1' is
            // stored. A different string instance with the same characters as the field is
            // skipped.
            set
            {
                if ((this._VouchNo != value))
                {
                    this._VouchNo = value;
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

        [Column(Storage = "_RegUserId", DbType = "Int")]
        public System.Nullable<int> RegUserId
        {
            get
            {
                return this._RegUserId;
            }
            set
            {
                if ((this._RegUserId != value))
                {
                    this._RegUserId = value;
                }
            }
        }

        /// <summary>
        /// EntryType holds an int code whose values are not checked here; any int or null is
        /// accepted and kept unchanged.
        /// </summary>
        [Column(Storage = "_EntryType", DbType = "Int")]
        public System.Nullable<int> EntryType
        {
            get
            {
                return this._EntryType;
            }
            set
            {
                if ((this._EntryType != value))
                {
                    this._EntryType = value;
                }
            }
        }

        /// <summary>
        /// AId is a column separate from AccId; the class keeps both and ties neither to the other.
        /// </summary>
        [Column(Storage = "_AId", DbType = "Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this._AId = value;
                }
            }
        }

        /// <summary>
        /// AccNo and AccId are stored independently, and nothing in this class keeps them
        /// consistent, so a change to one leaves the other as it was.
        /// </summary>
        [Column(Storage = "_AccNo", DbType = "NVarChar(255)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }

        [Column(Storage = "_CurrId", DbType = "Int")]
        public System.Nullable<int> CurrId
        {
            get
            {
                return this._CurrId;
            }
            set
            {
                if ((this._CurrId != value))
                {
                    this._CurrId = value;
                }
            }
        }

        /// <summary>
        /// CurrRate uses the same Decimal(28,16) scale as the amounts. A rate such as
        /// 7.4567123456789012 uses all 16 fractional digits, and a seventeenth digit exceeds the
        /// column's scale.
        /// </summary>
        [Column(Storage = "_CurrRate", DbType = "Decimal(28,16)")]
        public System.Nullable<decimal> CurrRate
        {
            get
            {
                return this._CurrRate;
            }
            set
            {
                if ((this._CurrRate != value))
                {
                    this._CurrRate = value;
                }
            }
        }

        /// <summary>
        /// AmountCurr and Amount are separate columns. This class derives neither from the other or
        /// from CurrRate, so any relation between them is kept by the code that fills them.
        /// </summary>
        [Column(Storage = "_AmountCurr", DbType = "Decimal(28,16)")]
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
        /// C# decimal carries at least 28 significant digits, so any value within Decimal(28,16)
        /// fits the field without loss.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Decimal(28,16)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            // decimal != compares numeric value, not scale. 1.50m and 1.5m are equal, so assigning
            // 1.5m over 1.50m skips the store and the field keeps its two-digit scale.
            set
            {
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }

        [Column(Storage = "_OffEntryType", DbType = "Int")]
        public System.Nullable<int> OffEntryType
        {
            get
            {
                return this._OffEntryType;
            }
            set
            {
                if ((this._OffEntryType != value))
                {
                    this._OffEntryType = value;
                }
            }
        }

        /// <summary>
        /// The Off-prefixed columns, OffEntryType, OffAccNo, OffAccId and OffAccDescr, match the
        /// unprefixed ones in type and length. Each is mapped and stored on its own.
        /// </summary>
        [Column(Storage = "_OffAccNo", DbType = "NVarChar(255)")]
        public string OffAccNo
        {
            get
            {
                return this._OffAccNo;
            }
            set
            {
                if ((this._OffAccNo != value))
                {
                    this._OffAccNo = value;
                }
            }
        }

        /// <summary>
        /// ActVatId and ArpVatId are two independent int? columns. ActVatIdInfo and ArpVatIdInfo at
        /// the end of the class are further separate columns, not computed from these.
        /// </summary>
        [Column(Storage = "_ActVatId", DbType = "Int")]
        public System.Nullable<int> ActVatId
        {
            get
            {
                return this._ActVatId;
            }
            set
            {
                if ((this._ActVatId != value))
                {
                    this._ActVatId = value;
                }
            }
        }

        [Column(Storage = "_ArpVatId", DbType = "Int")]
        public System.Nullable<int> ArpVatId
        {
            get
            {
                return this._ArpVatId;
            }
            set
            {
                if ((this._ArpVatId != value))
                {
                    this._ArpVatId = value;
                }
            }
        }

        /// <summary>
        /// VatAmt and VatAmtCurr are plain stored columns; this class does not compute them from
        /// Amount or VatIsAmountIncl.
        /// </summary>
        [Column(Storage = "_VatAmt", DbType = "Decimal(28,16)")]
        public System.Nullable<decimal> VatAmt
        {
            get
            {
                return this._VatAmt;
            }
            set
            {
                if ((this._VatAmt != value))
                {
                    this._VatAmt = value;
                }
            }
        }

        [Column(Storage = "_PostText", DbType = "NVarChar(255)")]
        public string PostText
        {
            get
            {
                return this._PostText;
            }
            set
            {
                if ((this._PostText != value))
                {
                    this._PostText = value;
                }
            }
        }

        [Column(Storage = "_InvoiceNo", DbType = "NVarChar(255)")]
        public string InvoiceNo
        {
            get
            {
                return this._InvoiceNo;
            }
            set
            {
                if ((this._InvoiceNo != value))
                {
                    this._InvoiceNo = value;
                }
            }
        }

        [Column(Storage = "_VatAmtCurr", DbType = "Decimal(28,16)")]
        public System.Nullable<decimal> VatAmtCurr
        {
            get
            {
                return this._VatAmtCurr;
            }
            set
            {
                if ((this._VatAmtCurr != value))
                {
                    this._VatAmtCurr = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL bit maps to plain bool. A new instance reports false here until a row or a
        /// caller sets it, so false alone does not show that the column was read.
        /// </summary>
        [Column(Storage = "_VatIsAmountIncl", DbType = "Bit NOT NULL")]
        public bool VatIsAmountIncl
        {
            get
            {
                return this._VatIsAmountIncl;
            }
            // For bool the guard is a simple value test, and the store after it leaves the field
            // equal to value in every case.
            set
            {
                if ((this._VatIsAmountIncl != value))
                {
                    this._VatIsAmountIncl = value;
                }
            }
        }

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
        /// IsBooked is one of the non-nullable flags, and nothing in this class reads it. Setting
        /// it changes only this in-memory object; without identity tracking it is not saved by
        /// SubmitChanges.
        /// </summary>
        [Column(Storage = "_IsBooked", DbType = "Bit NOT NULL")]
        public bool IsBooked
        {
            get
            {
                return this._IsBooked;
            }
            set
            {
                if ((this._IsBooked != value))
                {
                    this._IsBooked = value;
                }
            }
        }

        [Column(Storage = "_ExtProfit", DbType = "Decimal(28,16)")]
        public System.Nullable<decimal> ExtProfit
        {
            get
            {
                return this._ExtProfit;
            }
            set
            {
                if ((this._ExtProfit != value))
                {
                    this._ExtProfit = value;
                }
            }
        }

        [Column(Storage = "_ActPriceId", DbType = "Int")]
        public System.Nullable<int> ActPriceId
        {
            get
            {
                return this._ActPriceId;
            }
            set
            {
                if ((this._ActPriceId != value))
                {
                    this._ActPriceId = value;
                }
            }
        }

        /// <summary>
        /// DueDate stays null when the column is NULL. A lifted &lt; or &gt; between a null
        /// DateTime? and any date yields false, so comparisons on it need to treat null as its own
        /// case.
        /// </summary>
        [Column(Storage = "_DueDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._DueDate;
            }
            set
            {
                if ((this._DueDate != value))
                {
                    this._DueDate = value;
                }
            }
        }

        [Column(Storage = "_PaymentInfo", DbType = "NVarChar(255)")]
        public string PaymentInfo
        {
            get
            {
                return this._PaymentInfo;
            }
            set
            {
                if ((this._PaymentInfo != value))
                {
                    this._PaymentInfo = value;
                }
            }
        }

        /// <summary>
        /// PayModeId and PayMethodId are separate int? codes, and no combination of them is checked
        /// here.
        /// </summary>
        [Column(Storage = "_PayModeId", DbType = "Int")]
        public System.Nullable<int> PayModeId
        {
            get
            {
                return this._PayModeId;
            }
            set
            {
                if ((this._PayModeId != value))
                {
                    this._PayModeId = value;
                }
            }
        }

        [Column(Storage = "_PayMethodId", DbType = "Int")]
        public System.Nullable<int> PayMethodId
        {
            get
            {
                return this._PayMethodId;
            }
            set
            {
                if ((this._PayMethodId != value))
                {
                    this._PayMethodId = value;
                }
            }
        }

        [Column(Storage = "_PayCreditorNum", DbType = "NVarChar(255)")]
        public string PayCreditorNum
        {
            get
            {
                return this._PayCreditorNum;
            }
            set
            {
                if ((this._PayCreditorNum != value))
                {
                    this._PayCreditorNum = value;
                }
            }
        }

        [Column(Storage = "_PayIdentifyingNum", DbType = "NVarChar(255)")]
        public string PayIdentifyingNum
        {
            get
            {
                return this._PayIdentifyingNum;
            }
            set
            {
                if ((this._PayIdentifyingNum != value))
                {
                    this._PayIdentifyingNum = value;
                }
            }
        }

        [Column(Storage = "_BankRegNo", DbType = "NVarChar(255)")]
        public string BankRegNo
        {
            get
            {
                return this._BankRegNo;
            }
            set
            {
                if ((this._BankRegNo != value))
                {
                    this._BankRegNo = value;
                }
            }
        }

        [Column(Storage = "_BankAccNo", DbType = "NVarChar(255)")]
        public string BankAccNo
        {
            get
            {
                return this._BankAccNo;
            }
            set
            {
                if ((this._BankAccNo != value))
                {
                    this._BankAccNo = value;
                }
            }
        }

        [Column(Storage = "_SwiftNo", DbType = "NVarChar(255)")]
        public string SwiftNo
        {
            get
            {
                return this._SwiftNo;
            }
            set
            {
                if ((this._SwiftNo != value))
                {
                    this._SwiftNo = value;
                }
            }
        }

        /// <summary>
        /// IbanNo, like SwiftNo and the other bank strings, is stored exactly as assigned; no
        /// format, length or checksum test runs in the setter.
        /// </summary>
        [Column(Storage = "_IbanNo", DbType = "NVarChar(255)")]
        public string IbanNo
        {
            get
            {
                return this._IbanNo;
            }
            set
            {
                if ((this._IbanNo != value))
                {
                    this._IbanNo = value;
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

        [Column(Storage = "_AccDescr", DbType = "NVarChar(255)")]
        public string AccDescr
        {
            get
            {
                return this._AccDescr;
            }
            set
            {
                if ((this._AccDescr != value))
                {
                    this._AccDescr = value;
                }
            }
        }

        [Column(Storage = "_OffAccId", DbType = "Int")]
        public System.Nullable<int> OffAccId
        {
            get
            {
                return this._OffAccId;
            }
            set
            {
                if ((this._OffAccId != value))
                {
                    this._OffAccId = value;
                }
            }
        }

        [Column(Storage = "_OffAccDescr", DbType = "NVarChar(255)")]
        public string OffAccDescr
        {
            get
            {
                return this._OffAccDescr;
            }
            set
            {
                if ((this._OffAccDescr != value))
                {
                    this._OffAccDescr = value;
                }
            }
        }

        /// <summary>
        /// IcCompId is nullable while IsIc is a NOT NULL bit. The class does not tie them together,
        /// so IsIc can be false with IcCompId set, or true with it null.
        /// </summary>
        [Column(Storage = "_IcCompId", DbType = "Int")]
        public System.Nullable<int> IcCompId
        {
            get
            {
                return this._IcCompId;
            }
            set
            {
                if ((this._IcCompId != value))
                {
                    this._IcCompId = value;
                }
            }
        }

        [Column(Storage = "_IsIc", DbType = "Bit NOT NULL")]
        public bool IsIc
        {
            get
            {
                return this._IsIc;
            }
            set
            {
                if ((this._IsIc != value))
                {
                    this._IsIc = value;
                }
            }
        }

        [Column(Storage = "_PostSpecId", DbType = "Int")]
        public System.Nullable<int> PostSpecId
        {
            get
            {
                return this._PostSpecId;
            }
            set
            {
                if ((this._PostSpecId != value))
                {
                    this._PostSpecId = value;
                }
            }
        }

        /// <summary>
        /// PostMethodTime is mapped as an Int column, not a datetime, and holds whatever int the
        /// row or caller supplies.
        /// </summary>
        [Column(Storage = "_PostMethodTime", DbType = "Int")]
        public System.Nullable<int> PostMethodTime
        {
            get
            {
                return this._PostMethodTime;
            }
            set
            {
                if ((this._PostMethodTime != value))
                {
                    this._PostMethodTime = value;
                }
            }
        }

        /// <summary>
        /// RefType and RefSubType each come with a separate description string column. The class
        /// fills neither description from its code; both are read from the row.
        /// </summary>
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

        [Column(Storage = "_RefTypeDescr", DbType = "NVarChar(255)")]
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

        [Column(Storage = "_RefSubTypeDescr", DbType = "NVarChar(255)")]
        public string RefSubTypeDescr
        {
            get
            {
                return this._RefSubTypeDescr;
            }
            set
            {
                if ((this._RefSubTypeDescr != value))
                {
                    this._RefSubTypeDescr = value;
                }
            }
        }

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

        [Column(Storage = "_CreditorId", DbType = "Int")]
        public System.Nullable<int> CreditorId
        {
            get
            {
                return this._CreditorId;
            }
            // CreditorId and DebtorID are both nullable. A row can carry one, both or neither,
            // since the class enforces no choice.
            set
            {
                if ((this._CreditorId != value))
                {
                    this._CreditorId = value;
                }
            }
        }

        /// <summary>
        /// JobId through RegionId are int? values. A null means the column was NULL, and 0 is kept
        /// as a real value distinct from null.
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
        /// EmpId, EmpDepId, JobRespEmpId, JobCustRespEmpId, SalesManagerEmpId,
        /// ProductionManagerEmpId and RespEmpId are separate int? columns; the class sets none of
        /// them from another.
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

        /// <summary>
        /// UpdateResId, UpdateDate and UpdateType are ordinary mapped columns; nothing in this
        /// class sets them when another property changes.
        /// </summary>
        [Column(Storage = "_UpdateResId", DbType = "Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this._UpdateResId = value;
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this._UpdateDate = value;
                }
            }
        }

        [Column(Storage = "_UpdateType", DbType = "Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this._UpdateType = value;
                }
            }
        }

        /// <summary>
        /// DbBuildNo and DbPatchNo are plain int? columns read with each row and not compared with
        /// anything here.
        /// </summary>
        [Column(Storage = "_DbBuildNo", DbType = "Int")]
        public System.Nullable<int> DbBuildNo
        {
            get
            {
                return this._DbBuildNo;
            }
            set
            {
                if ((this._DbBuildNo != value))
                {
                    this._DbBuildNo = value;
                }
            }
        }

        [Column(Storage = "_DbPatchNo", DbType = "Int")]
        public System.Nullable<int> DbPatchNo
        {
            get
            {
                return this._DbPatchNo;
            }
            set
            {
                if ((this._DbPatchNo != value))
                {
                    this._DbPatchNo = value;
                }
            }
        }

        /// <summary>
        /// No Column attribute here sets Name, so LINQ to SQL takes the column name from the
        /// property name as written, DimRequered included. Renaming the property changes the column
        /// it maps to.
        /// </summary>
        [Column(Storage = "_DimRequered", DbType = "Int")]
        public System.Nullable<int> DimRequered
        {
            get
            {
                return this._DimRequered;
            }
            set
            {
                if ((this._DimRequered != value))
                {
                    this._DimRequered = value;
                }
            }
        }

        [Column(Storage = "_DimNotAllowed", DbType = "Int")]
        public System.Nullable<int> DimNotAllowed
        {
            get
            {
                return this._DimNotAllowed;
            }
            set
            {
                if ((this._DimNotAllowed != value))
                {
                    this._DimNotAllowed = value;
                }
            }
        }

        [Column(Storage = "_ErrorMsg", DbType = "NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this._ErrorMsg = value;
                }
            }
        }

        [Column(Storage = "_ErrorNo", DbType = "Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this._ErrorNo = value;
                }
            }
        }

        [Column(Storage = "_TmpId", DbType = "Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this._TmpId = value;
                }
            }
        }

        /// <summary>
        /// TmpCd has no declared length, but the field is a single .NET string, so a very large
        /// value is held in memory in full once it is read.
        /// </summary>
        [Column(Storage = "_TmpCd", DbType = "NVarChar(MAX)")]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                if ((this._TmpCd != value))
                {
                    this._TmpCd = value;
                }
            }
        }

        /// <summary>
        /// EqAutoCount is a NOT NULL bit like IsBooked and IsIc, and its false default on a new
        /// instance cannot be told apart from a stored false.
        /// </summary>
        [Column(Storage = "_EqAutoCount", DbType = "Bit NOT NULL")]
        public bool EqAutoCount
        {
            get
            {
                return this._EqAutoCount;
            }
            set
            {
                if ((this._EqAutoCount != value))
                {
                    this._EqAutoCount = value;
                }
            }
        }

        [Column(Storage = "_VatRefId", DbType = "Int")]
        public System.Nullable<int> VatRefId
        {
            get
            {
                return this._VatRefId;
            }
            set
            {
                if ((this._VatRefId != value))
                {
                    this._VatRefId = value;
                }
            }
        }

        /// <summary>
        /// VatRefAmt uses the same Decimal(28,16) scale as the other amounts and is stored
        /// independently of VatRefId and VatAmt.
        /// </summary>
        [Column(Storage = "_VatRefAmt", DbType = "Decimal(28,16)")]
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
        /// ArpEqCostId, ArpTransType and ArpPayId are int? columns mapped exactly like the rest,
        /// with no check between them.
        /// </summary>
        [Column(Storage = "_ArpEqCostId", DbType = "Int")]
        public System.Nullable<int> ArpEqCostId
        {
            get
            {
                return this._ArpEqCostId;
            }
            set
            {
                if ((this._ArpEqCostId != value))
                {
                    this._ArpEqCostId = value;
                }
            }
        }

        [Column(Storage = "_ArpTransType", DbType = "Int")]
        public System.Nullable<int> ArpTransType
        {
            get
            {
                return this._ArpTransType;
            }
            set
            {
                if ((this._ArpTransType != value))
                {
                    this._ArpTransType = value;
                }
            }
        }

        [Column(Storage = "_ArpPayId", DbType = "Int")]
        public System.Nullable<int> ArpPayId
        {
            get
            {
                return this._ArpPayId;
            }
            set
            {
                if ((this._ArpPayId != value))
                {
                    this._ArpPayId = value;
                }
            }
        }

        /// <summary>
        /// CustSegmentID, CustGroupID and DebtorID end in an upper-case ID, unlike most properties.
        /// Because the column name comes from the property name, that spelling is the one sent in
        /// queries.
        /// </summary>
        [Column(Storage = "_CustSegmentID", DbType = "Int")]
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

        /// <summary>
        /// DimMissing is a NOT NULL bit, while DimRequered and DimNotAllowed are nullable ints; the
        /// three are stored independently.
        /// </summary>
        [Column(Storage = "_DimMissing", DbType = "Bit NOT NULL")]
        public bool DimMissing
        {
            get
            {
                return this._DimMissing;
            }
            set
            {
                if ((this._DimMissing != value))
                {
                    this._DimMissing = value;
                }
            }
        }

        [Column(Storage = "_DebtorID", DbType = "Int")]
        public System.Nullable<int> DebtorID
        {
            get
            {
                return this._DebtorID;
            }
            set
            {
                if ((this._DebtorID != value))
                {
                    this._DebtorID = value;
                }
            }
        }

        /// <summary>
        /// IsProjectVatPosting is another NOT NULL bit, and its setter stores the value without
        /// reading any other property.
        /// </summary>
        [Column(Storage = "_IsProjectVatPosting", DbType = "Bit NOT NULL")]
        public bool IsProjectVatPosting
        {
            get
            {
                return this._IsProjectVatPosting;
            }
            set
            {
                if ((this._IsProjectVatPosting != value))
                {
                    this._IsProjectVatPosting = value;
                }
            }
        }

        /// <summary>
        /// DeliveryArpAccId is an int? column separate from AccId and OffAccId, and changing one
        /// leaves the others untouched.
        /// </summary>
        [Column(Storage = "_DeliveryArpAccId", DbType = "Int")]
        public System.Nullable<int> DeliveryArpAccId
        {
            get
            {
                return this._DeliveryArpAccId;
            }
            set
            {
                if ((this._DeliveryArpAccId != value))
                {
                    this._DeliveryArpAccId = value;
                }
            }
        }

        /// <summary>
        /// GoodsOrServices is mapped as an Int, so it holds a numeric code or null, not text, and
        /// the class checks no range.
        /// </summary>
        [Column(Storage = "_GoodsOrServices", DbType = "Int")]
        public System.Nullable<int> GoodsOrServices
        {
            get
            {
                return this._GoodsOrServices;
            }
            set
            {
                if ((this._GoodsOrServices != value))
                {
                    this._GoodsOrServices = value;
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

        /// <summary>
        /// ActVatIdInfo is a separate column from ActVatId. Reading a row fills each from its own
        /// column, and setting one leaves the other unchanged.
        /// </summary>
        [Column(Storage = "_ActVatIdInfo", DbType = "Int")]
        public System.Nullable<int> ActVatIdInfo
        {
            get
            {
                return this._ActVatIdInfo;
            }
            set
            {
                if ((this._ActVatIdInfo != value))
                {
                    this._ActVatIdInfo = value;
                }
            }
        }

        /// <summary>
        /// ArpVatIdInfo is the last mapped column. LINQ to SQL ignores any table column that has no
        /// field and Column-attributed property like this one in the class.
        /// </summary>
        [Column(Storage = "_ArpVatIdInfo", DbType = "Int")]
        public System.Nullable<int> ArpVatIdInfo
        {
            get
            {
                return this._ArpVatIdInfo;
            }
            set
            {
                if ((this._ArpVatIdInfo != value))
                {
                    this._ArpVatIdInfo = value;
                }
            }
        }
    }
}
