/*
 * Maps one row of the dbo.FinJournalEntry table to an object through LINQ to SQL mapping
 * attributes, and exposes it to WCF RIA Services with four related entities marked for inclusion.
 * Every column property guards its setter with an inequality check, then raises PropertyChanging,
 * writes the backing field and raises PropertyChanged, so change tracking and bindings hear only
 * about real changes. Four EntityRef fields hold the related SalesTaxCode, CurrencyEntry,
 * ActivityVat and AccountReceivePayVat rows. The three foreign-key associations copy the
 * referenced entity's key into their key column, and the setters of those three key columns refuse
 * a direct change once the entity is loaded or assigned. LINQ to SQL reads and writes the private
 * fields named in each Storage setting directly, so loading a row raises no events.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.FinJournalEntry")]
    public partial class FinJournalEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One PropertyChangingEventArgs with an empty property name is shared by every
        /// PropertyChanging raise on every FinJournalEntry, so no object is allocated per change.
        /// The cost is that a PropertyChanging handler cannot tell from the arguments which column
        /// is about to change; only the PropertyChanged raise that follows carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field of the identity key. LINQ to SQL writes it through the Storage setting,
        /// including the value it reads back after an insert, without calling the JournEntryId
        /// setter, so that write raises no events.
        /// </summary>
        private int _JournEntryId;
        /// <summary>
        /// The non-nullable int and bool fields start at 0 and false on a new entity. Their columns
        /// are NOT NULL, so these defaults are what an insert sends for any of them whose setter
        /// never ran with a different value.
        /// </summary>
        private int _CompId;
        private int _JournNo;
        /// <summary>
        /// Nullable fields start as null on a new entity and are stored as NULL unless a setter
        /// assigns a value first.
        /// </summary>
        private Nullable<DateTime> _PostDate;
        private string _VouchNo;
        private Nullable<DateTime> _VouchDate;
        private Nullable<DateTime> _RegDate;
        private Nullable<int> _RegUserId;
        private int _EntryType;
        private Nullable<int> _AId;
        private string _AccNo;
        private Nullable<decimal> _AmountCurr;
        private Nullable<decimal> _Amount;
        private Nullable<int> _OffEntryType;
        private string _OffAccNo;
        private Nullable<int> _ActVatId;
        private Nullable<int> _ArpVatId;
        private Nullable<decimal> _VatAmt;
        private string _PostText;
        private string _InvoiceNo;
        private Nullable<decimal> _VatAmtCurr;
        private bool _VatIsAmountIncl;
        private Nullable<int> _FinPeriodId;
        private bool _IsBooked;
        private Nullable<decimal> _ExtProfit;
        private Nullable<DateTime> _DueDate;
        private string _PaymentInfo;
        private Nullable<int> _PayModeId;
        private Nullable<int> _PayMethodId;
        private string _PayCreditorNum;
        private string _PayIdentifyingNum;
        private string _BankRegNo;
        private string _BankAccNo;
        private string _SwiftNo;
        private string _IbanNo;
        private Nullable<int> _AccId;
        private string _AccDescr;
        private Nullable<int> _OffAccId;
        private string _OffAccDescr;
        private Nullable<int> _PostSpecId;
        private Nullable<int> _PostMethodTime;
        private Nullable<int> _RefType;
        private string _RefTypeDescr;
        private Nullable<int> _RefSubType;
        private string _RefSubTypeDescr;
        private Nullable<int> _RefId;
        private Nullable<int> _CreditorId;
        private Nullable<int> _Dim1;
        private Nullable<int> _Dim2;
        private Nullable<int> _Dim3;
        private Nullable<int> _Dim4;
        private Nullable<int> _Dim5;
        private Nullable<int> _Dim6;
        private Nullable<int> _Dim7;
        private Nullable<int> _Dim8;
        private Nullable<int> _Dim9;
        private Nullable<int> _Dim10;
        private Nullable<int> _JobId;
        private Nullable<int> _DivisionId;
        private Nullable<int> _DepId;
        private Nullable<int> _ProductId;
        private Nullable<int> _CustId;
        private Nullable<int> _ProjectId;
        private Nullable<int> _JobTypeId;
        private Nullable<int> _PlatformId;
        private Nullable<int> _EmpId;
        private Nullable<int> _EmpDepId;
        private Nullable<int> _JobRespEmpId;
        private Nullable<int> _JobCustRespEmpId;
        private Nullable<int> _TeamId;
        private Nullable<int> _CountryId;
        private Nullable<int> _RegionId;
        private Nullable<int> _QualityLevelId;
        private Nullable<int> _CustSegmentID;
        private Nullable<int> _CustGroupID;
        private Nullable<int> _SalesManagerEmpId;
        private Nullable<int> _ProductionManagerEmpId;
        private Nullable<int> _RespEmpId;
        private Nullable<int> _ProfitCenterId;
        private Nullable<int> _PracticeAreaId;
        private Nullable<int> _ConsultingCenterId;
        private Nullable<int> _TechnologyId;
        /// <summary>
        /// These two BigInt columns map to long? rather than int?, so values outside the Int range
        /// round-trip through these fields without overflow.
        /// </summary>
        private Nullable<long> _DimRequered;
        private Nullable<long> _DimNotAllowed;
        private string _ErrorMsg;
        private Nullable<int> _ErrorNo;
        private bool _EqAutoCount;
        private Nullable<int> _VatRefId;
        private Nullable<decimal> _VatRefAmt;
        private Nullable<int> _ArpEqCostId;
        private Nullable<int> _ArpTransType;
        private Nullable<int> _ArpPayId;
        private bool _DimMissing;
        private Nullable<int> _DebtorID;
        private bool _IsProjectVatPosting;
        private Nullable<int> _DeliveryArpAccId;
        private Nullable<int> _GoodsOrServices;
        private Nullable<int> _ActVatIdInfo;
        private Nullable<int> _ArpVatIdInfo;
        private Nullable<int> _PricelistID;
        private Nullable<int> _CurrencyID;
        private Nullable<int> _TmpId;
        private string _TmpCd;
        private Nullable<int> _UpdateResId;
        private Nullable<DateTime> _UpdateDate;
        private Nullable<int> _UpdateType;
        private Nullable<int> _DbBuildNo;
        private Nullable<int> _DbPatchNo;
        private Nullable<decimal> _CurrencyRate;
        private Nullable<int> _TaxCodeId;
        private Nullable<int> _TaxCodeType;
        private Nullable<int> _VoucherFileType;
        private string _VoucherFileName;

        /// <summary>
        /// Each EntityRef holds at most one related entity and records whether one has been loaded
        /// or assigned. The foreign-key setters read HasLoadedOrAssignedValue to decide whether the
        /// key may still be changed directly, and the association setters read it to decide whether
        /// an assignment of the same value still has work to do.
        /// </summary>
        private EntityRef<SalesTaxCode> _SalesTaxCode;
        private EntityRef<CurrencyEntry> _CurrencyEntry;
        private EntityRef<ActivityVat> _ActivityVat;
        private EntityRef<AccountReceivePayVat> _AccountReceivePayVat;

        public FinJournalEntry()
        {
            // Default EntityRef values hold no entity and report HasLoadedOrAssignedValue as
            // false, which is the state in which ActVatId, ArpVatId and CurrencyID still accept
            // direct changes and in which any association assignment, even of null, goes through.
            this._SalesTaxCode = default(EntityRef<SalesTaxCode>);
            this._CurrencyEntry = default(EntityRef<CurrencyEntry>);
            this._ActivityVat = default(EntityRef<ActivityVat>);
            this._AccountReceivePayVat = default(EntityRef<AccountReceivePayVat>);
        }

        /// <summary>
        /// The primary key is an IDENTITY column. IsDbGenerated keeps LINQ to SQL from sending it
        /// on insert, and AutoSync.OnInsert makes it read the generated value back into
        /// _JournEntryId afterwards, so a new entity reports 0 here until its insert has been
        /// submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournEntryId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int JournEntryId
        {
            get { return this._JournEntryId; }
            set
            {
                // The inequality check turns assigning the current value into a no-op: with
                // JournEntryId already 7, setting it to 7 raises neither event and the change
                // tracker sees nothing.
                if (this._JournEntryId != value)
                {
                    // PropertyChanging is raised before the field is written, so a listener that
                    // keeps original values still reads the old one here; writing the field first
                    // would hand it the new value instead.
                    this.SendPropertyChanging();
                    this._JournEntryId = value;
                    // Unlike the changing notification, this one names the property, so listeners
                    // can refresh just this column.
                    this.SendPropertyChanged("JournEntryId");
                }
            }
        }

        /// <summary>
        /// NOT NULL int column; a new entity sends 0 here unless this setter assigns another value
        /// before the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// NOT NULL int column with the same default of 0 on a new entity; no check here ties it to
        /// CompId or to any other column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get { return this._JournNo; }
            set
            {
                if (this._JournNo != value)
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// For Nullable&lt;DateTime&gt; the lifted != treats two nulls as equal and null against
        /// any date as different, so clearing a set date raises the events once and clearing it a
        /// second time raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
        public Nullable<DateTime> PostDate
        {
            get { return this._PostDate; }
            set
            {
                if (this._PostDate != value)
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// The setter does no length check. The column holds at most 50 characters, so a longer
        /// string is accepted here and meets that limit only when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchNo", DbType = "nvarchar(50)")]
        public string VouchNo
        {
            get { return this._VouchNo; }
            set
            {
                // String != compares content, not references: replacing "A1" with another string
                // instance spelling "A1" raises no events, while changing it to "A2" does.
                if (this._VouchNo != value)
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchDate", DbType = "DateTime")]
        public Nullable<DateTime> VouchDate
        {
            get { return this._VouchDate; }
            set
            {
                if (this._VouchDate != value)
                {
                    this.SendPropertyChanging();
                    this._VouchDate = value;
                    this.SendPropertyChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Plain nullable date column; the setter does not compare it with PostDate, VouchDate or
        /// any other date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDate", DbType = "DateTime")]
        public Nullable<DateTime> RegDate
        {
            get { return this._RegDate; }
            set
            {
                if (this._RegDate != value)
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegUserId", DbType = "Int")]
        public Nullable<int> RegUserId
        {
            get { return this._RegUserId; }
            set
            {
                if (this._RegUserId != value)
                {
                    this.SendPropertyChanging();
                    this._RegUserId = value;
                    this.SendPropertyChanged("RegUserId");
                }
            }
        }

        /// <summary>
        /// NOT NULL int column that starts at 0 on a new entity; the setter accepts any int, since
        /// no range is checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EntryType", DbType = "Int NOT NULL")]
        public int EntryType
        {
            get { return this._EntryType; }
            set
            {
                if (this._EntryType != value)
                {
                    this.SendPropertyChanging();
                    this._EntryType = value;
                    this.SendPropertyChanged("EntryType");
                }
            }
        }

        /// <summary>
        /// Plain nullable int column with no guard and no association; it is separate from AccId
        /// and from every other key column in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId", DbType = "Int")]
        public Nullable<int> AId
        {
            get { return this._AId; }
            set
            {
                if (this._AId != value)
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccNo", DbType = "nvarchar(50)")]
        public string AccNo
        {
            get { return this._AccNo; }
            set
            {
                if (this._AccNo != value)
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps 18 digits with 2 after the point, so the largest magnitude it holds
        /// is 9999999999999999.99. A .NET decimal such as 10.125 has a third decimal place that the
        /// column does not keep, and the setter does not round it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmountCurr", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AmountCurr
        {
            get { return this._AmountCurr; }
            set
            {
                if (this._AmountCurr != value)
                {
                    this.SendPropertyChanging();
                    this._AmountCurr = value;
                    this.SendPropertyChanged("AmountCurr");
                }
            }
        }

        /// <summary>
        /// Amount and AmountCurr have independent setters; nothing in this class derives one from
        /// the other or from CurrencyRate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "Decimal(18,2)")]
        public Nullable<decimal> Amount
        {
            get { return this._Amount; }
            set
            {
                if (this._Amount != value)
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Plain nullable int column stored next to OffAccNo; neither setter reads or changes the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OffEntryType", DbType = "Int")]
        public Nullable<int> OffEntryType
        {
            get { return this._OffEntryType; }
            set
            {
                if (this._OffEntryType != value)
                {
                    this.SendPropertyChanging();
                    this._OffEntryType = value;
                    this.SendPropertyChanged("OffEntryType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OffAccNo", DbType = "nvarchar(50)")]
        public string OffAccNo
        {
            get { return this._OffAccNo; }
            set
            {
                if (this._OffAccNo != value)
                {
                    this.SendPropertyChanging();
                    this._OffAccNo = value;
                    this.SendPropertyChanged("OffAccNo");
                }
            }
        }

        /// <summary>
        /// ActVatId is the key column behind the ActivityVat association. It changes either through
        /// this setter while no ActivityVat is held, or directly through the ActivityVat setter,
        /// which writes _ActVatId without passing through here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActVatId", DbType = "Int")]
        public Nullable<int> ActVatId
        {
            get { return this._ActVatId; }
            set
            {
                if (this._ActVatId != value)
                {
                    // Once ActivityVat has been loaded or assigned, a direct key change throws
                    // ForeignKeyReferenceAlreadyHasValueException, because the key and the held
                    // entity would then disagree. For example, with ActivityVat held for key 4,
                    // setting ActVatId to 4 is stopped by the outer equality check and does
                    // nothing, while setting it to 9 throws; assign the ActivityVat property to
                    // move the reference.
                    if (this._ActivityVat.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The guard runs before SendPropertyChanging, so a rejected change raises no
                    // event and leaves the field as it was.
                    this.SendPropertyChanging();
                    this._ActVatId = value;
                    this.SendPropertyChanged("ActVatId");
                }
            }
        }

        /// <summary>
        /// Key column behind the AccountReceivePayVat association, guarded the same way as
        /// ActVatId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpVatId", DbType = "Int")]
        public Nullable<int> ArpVatId
        {
            get { return this._ArpVatId; }
            set
            {
                if (this._ArpVatId != value)
                {
                    // With AccountReceivePayVat loaded or assigned, only assigning that property
                    // may move this key; a direct assignment of a different value throws.
                    if (this._AccountReceivePayVat.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ArpVatId = value;
                    this.SendPropertyChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) column; this value is not checked against Amount or VatAmtCurr, and the
        /// setter does not round values with more than two decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VatAmt", DbType = "Decimal(18,2)")]
        public Nullable<decimal> VatAmt
        {
            get { return this._VatAmt; }
            set
            {
                if (this._VatAmt != value)
                {
                    this.SendPropertyChanging();
                    this._VatAmt = value;
                    this.SendPropertyChanged("VatAmt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostText", DbType = "nvarchar(250)")]
        public string PostText
        {
            get { return this._PostText; }
            set
            {
                if (this._PostText != value)
                {
                    this.SendPropertyChanging();
                    this._PostText = value;
                    this.SendPropertyChanged("PostText");
                }
            }
        }

        /// <summary>
        /// Plain nullable string column holding at most 50 characters; no length check is made
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceNo", DbType = "nvarchar(50)")]
        public string InvoiceNo
        {
            get { return this._InvoiceNo; }
            set
            {
                if (this._InvoiceNo != value)
                {
                    this.SendPropertyChanging();
                    this._InvoiceNo = value;
                    this.SendPropertyChanged("InvoiceNo");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) column set on its own; no code here converts VatAmt with CurrencyRate to
        /// fill it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VatAmtCurr", DbType = "Decimal(18,2)")]
        public Nullable<decimal> VatAmtCurr
        {
            get { return this._VatAmtCurr; }
            set
            {
                if (this._VatAmtCurr != value)
                {
                    this.SendPropertyChanging();
                    this._VatAmtCurr = value;
                    this.SendPropertyChanged("VatAmtCurr");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so it starts false on a new entity and cannot be
        /// stored as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VatIsAmountIncl", DbType = "Bit NOT NULL")]
        public bool VatIsAmountIncl
        {
            get { return this._VatIsAmountIncl; }
            set
            {
                if (this._VatIsAmountIncl != value)
                {
                    this.SendPropertyChanging();
                    this._VatIsAmountIncl = value;
                    this.SendPropertyChanged("VatIsAmountIncl");
                }
            }
        }

        /// <summary>
        /// Plain nullable int column; the setter does not look up or validate the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FinPeriodId", DbType = "Int")]
        public Nullable<int> FinPeriodId
        {
            get { return this._FinPeriodId; }
            set
            {
                if (this._FinPeriodId != value)
                {
                    this.SendPropertyChanging();
                    this._FinPeriodId = value;
                    this.SendPropertyChanged("FinPeriodId");
                }
            }
        }

        /// <summary>
        /// Bool over a Bit NOT NULL column, false on a new entity. Setting it does nothing else in
        /// this class; no other field reacts to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBooked", DbType = "Bit NOT NULL")]
        public bool IsBooked
        {
            get { return this._IsBooked; }
            set
            {
                if (this._IsBooked != value)
                {
                    this.SendPropertyChanging();
                    this._IsBooked = value;
                    this.SendPropertyChanged("IsBooked");
                }
            }
        }

        /// <summary>
        /// Decimal(10,4) keeps six digits before the point and four after, so 123456.7891 fits the
        /// column while 1234567 has one integer digit too many.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtProfit", DbType = "Decimal(10,4)")]
        public Nullable<decimal> ExtProfit
        {
            get { return this._ExtProfit; }
            set
            {
                if (this._ExtProfit != value)
                {
                    this.SendPropertyChanging();
                    this._ExtProfit = value;
                    this.SendPropertyChanged("ExtProfit");
                }
            }
        }

        /// <summary>
        /// Plain nullable date column with no check against PostDate or VouchDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DueDate", DbType = "DateTime")]
        public Nullable<DateTime> DueDate
        {
            get { return this._DueDate; }
            set
            {
                if (this._DueDate != value)
                {
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// nvarchar(255) column; strings longer than 255 characters are accepted by this setter and
        /// meet the limit only when written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentInfo", DbType = "nvarchar(255)")]
        public string PaymentInfo
        {
            get { return this._PaymentInfo; }
            set
            {
                if (this._PaymentInfo != value)
                {
                    this.SendPropertyChanging();
                    this._PaymentInfo = value;
                    this.SendPropertyChanged("PaymentInfo");
                }
            }
        }

        /// <summary>
        /// Plain nullable int column; PayModeId and PayMethodId are set independently and neither
        /// setter checks the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayModeId", DbType = "Int")]
        public Nullable<int> PayModeId
        {
            get { return this._PayModeId; }
            set
            {
                if (this._PayModeId != value)
                {
                    this.SendPropertyChanging();
                    this._PayModeId = value;
                    this.SendPropertyChanged("PayModeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayMethodId", DbType = "Int")]
        public Nullable<int> PayMethodId
        {
            get { return this._PayMethodId; }
            set
            {
                if (this._PayMethodId != value)
                {
                    this.SendPropertyChanging();
                    this._PayMethodId = value;
                    this.SendPropertyChanged("PayMethodId");
                }
            }
        }

        /// <summary>
        /// nvarchar(20) column, the narrowest text width in this class with the other pay and bank
        /// number fields; the setter accepts any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayCreditorNum", DbType = "nvarchar(20)")]
        public string PayCreditorNum
        {
            get { return this._PayCreditorNum; }
            set
            {
                if (this._PayCreditorNum != value)
                {
                    this.SendPropertyChanging();
                    this._PayCreditorNum = value;
                    this.SendPropertyChanged("PayCreditorNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayIdentifyingNum", DbType = "nvarchar(20)")]
        public string PayIdentifyingNum
        {
            get { return this._PayIdentifyingNum; }
            set
            {
                if (this._PayIdentifyingNum != value)
                {
                    this.SendPropertyChanging();
                    this._PayIdentifyingNum = value;
                    this.SendPropertyChanged("PayIdentifyingNum");
                }
            }
        }

        /// <summary>
        /// nvarchar(20) column; the value is held as text, so any leading zeros it has are kept
        /// exactly as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankRegNo", DbType = "nvarchar(20)")]
        public string BankRegNo
        {
            get { return this._BankRegNo; }
            set
            {
                if (this._BankRegNo != value)
                {
                    this.SendPropertyChanging();
                    this._BankRegNo = value;
                    this.SendPropertyChanged("BankRegNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankAccNo", DbType = "nvarchar(50)")]
        public string BankAccNo
        {
            get { return this._BankAccNo; }
            set
            {
                if (this._BankAccNo != value)
                {
                    this.SendPropertyChanging();
                    this._BankAccNo = value;
                    this.SendPropertyChanged("BankAccNo");
                }
            }
        }

        /// <summary>
        /// SwiftNo and IbanNo are nvarchar(50) text columns; this class does no format or
        /// check-digit validation on either.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SwiftNo", DbType = "nvarchar(50)")]
        public string SwiftNo
        {
            get { return this._SwiftNo; }
            set
            {
                if (this._SwiftNo != value)
                {
                    this.SendPropertyChanging();
                    this._SwiftNo = value;
                    this.SendPropertyChanged("SwiftNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IbanNo", DbType = "nvarchar(50)")]
        public string IbanNo
        {
            get { return this._IbanNo; }
            set
            {
                if (this._IbanNo != value)
                {
                    this.SendPropertyChanging();
                    this._IbanNo = value;
                    this.SendPropertyChanged("IbanNo");
                }
            }
        }

        /// <summary>
        /// AccId and AccNo are separate columns with separate setters; neither updates the other,
        /// and neither is mapped as an association here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", DbType = "Int")]
        public Nullable<int> AccId
        {
            get { return this._AccId; }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// nvarchar(200) text column set on its own, with no link to AccId or AccNo in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDescr", DbType = "nvarchar(200)")]
        public string AccDescr
        {
            get { return this._AccDescr; }
            set
            {
                if (this._AccDescr != value)
                {
                    this.SendPropertyChanging();
                    this._AccDescr = value;
                    this.SendPropertyChanged("AccDescr");
                }
            }
        }

        /// <summary>
        /// OffAccId, OffAccNo and OffAccDescr follow the same pattern as AccId, AccNo and AccDescr,
        /// each set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OffAccId", DbType = "Int")]
        public Nullable<int> OffAccId
        {
            get { return this._OffAccId; }
            set
            {
                if (this._OffAccId != value)
                {
                    this.SendPropertyChanging();
                    this._OffAccId = value;
                    this.SendPropertyChanged("OffAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OffAccDescr", DbType = "nvarchar(200)")]
        public string OffAccDescr
        {
            get { return this._OffAccDescr; }
            set
            {
                if (this._OffAccDescr != value)
                {
                    this.SendPropertyChanging();
                    this._OffAccDescr = value;
                    this.SendPropertyChanged("OffAccDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostSpecId", DbType = "Int")]
        public Nullable<int> PostSpecId
        {
            get { return this._PostSpecId; }
            set
            {
                if (this._PostSpecId != value)
                {
                    this.SendPropertyChanging();
                    this._PostSpecId = value;
                    this.SendPropertyChanged("PostSpecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostMethodTime", DbType = "Int")]
        public Nullable<int> PostMethodTime
        {
            get { return this._PostMethodTime; }
            set
            {
                if (this._PostMethodTime != value)
                {
                    this.SendPropertyChanging();
                    this._PostMethodTime = value;
                    this.SendPropertyChanged("PostMethodTime");
                }
            }
        }

        /// <summary>
        /// RefType and RefTypeDescr are stored side by side but set independently; changing one
        /// does not change the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefType", DbType = "Int")]
        public Nullable<int> RefType
        {
            get { return this._RefType; }
            set
            {
                if (this._RefType != value)
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefTypeDescr", DbType = "nvarchar(255)")]
        public string RefTypeDescr
        {
            get { return this._RefTypeDescr; }
            set
            {
                if (this._RefTypeDescr != value)
                {
                    this.SendPropertyChanging();
                    this._RefTypeDescr = value;
                    this.SendPropertyChanged("RefTypeDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefSubType", DbType = "Int")]
        public Nullable<int> RefSubType
        {
            get { return this._RefSubType; }
            set
            {
                if (this._RefSubType != value)
                {
                    this.SendPropertyChanging();
                    this._RefSubType = value;
                    this.SendPropertyChanged("RefSubType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefSubTypeDescr", DbType = "nvarchar(255)")]
        public string RefSubTypeDescr
        {
            get { return this._RefSubTypeDescr; }
            set
            {
                if (this._RefSubTypeDescr != value)
                {
                    this.SendPropertyChanging();
                    this._RefSubTypeDescr = value;
                    this.SendPropertyChanged("RefSubTypeDescr");
                }
            }
        }

        /// <summary>
        /// Plain nullable int column with no association mapped in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefId", DbType = "Int")]
        public Nullable<int> RefId
        {
            get { return this._RefId; }
            set
            {
                if (this._RefId != value)
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorId", DbType = "Int")]
        public Nullable<int> CreditorId
        {
            get { return this._CreditorId; }
            set
            {
                if (this._CreditorId != value)
                {
                    this.SendPropertyChanging();
                    this._CreditorId = value;
                    this.SendPropertyChanged("CreditorId");
                }
            }
        }

        /// <summary>
        /// Dim1 through Dim10 are ten plain nullable int columns with the same setter pattern and
        /// no checks against each other or against the two BigInt columns further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim1", DbType = "Int")]
        public Nullable<int> Dim1
        {
            get { return this._Dim1; }
            set
            {
                if (this._Dim1 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim1 = value;
                    this.SendPropertyChanged("Dim1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim2", DbType = "Int")]
        public Nullable<int> Dim2
        {
            get { return this._Dim2; }
            set
            {
                if (this._Dim2 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim2 = value;
                    this.SendPropertyChanged("Dim2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim3", DbType = "Int")]
        public Nullable<int> Dim3
        {
            get { return this._Dim3; }
            set
            {
                if (this._Dim3 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim3 = value;
                    this.SendPropertyChanged("Dim3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim4", DbType = "Int")]
        public Nullable<int> Dim4
        {
            get { return this._Dim4; }
            set
            {
                if (this._Dim4 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim4 = value;
                    this.SendPropertyChanged("Dim4");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim5", DbType = "Int")]
        public Nullable<int> Dim5
        {
            get { return this._Dim5; }
            set
            {
                if (this._Dim5 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim5 = value;
                    this.SendPropertyChanged("Dim5");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim6", DbType = "Int")]
        public Nullable<int> Dim6
        {
            get { return this._Dim6; }
            set
            {
                if (this._Dim6 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim6 = value;
                    this.SendPropertyChanged("Dim6");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim7", DbType = "Int")]
        public Nullable<int> Dim7
        {
            get { return this._Dim7; }
            set
            {
                if (this._Dim7 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim7 = value;
                    this.SendPropertyChanged("Dim7");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim8", DbType = "Int")]
        public Nullable<int> Dim8
        {
            get { return this._Dim8; }
            set
            {
                if (this._Dim8 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim8 = value;
                    this.SendPropertyChanged("Dim8");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim9", DbType = "Int")]
        public Nullable<int> Dim9
        {
            get { return this._Dim9; }
            set
            {
                if (this._Dim9 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim9 = value;
                    this.SendPropertyChanged("Dim9");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dim10", DbType = "Int")]
        public Nullable<int> Dim10
        {
            get { return this._Dim10; }
            set
            {
                if (this._Dim10 != value)
                {
                    this.SendPropertyChanging();
                    this._Dim10 = value;
                    this.SendPropertyChanged("Dim10");
                }
            }
        }

        /// <summary>
        /// From JobId on, each nullable int column has the plain setter pattern and no mapped
        /// association, so only the key columns of CurrencyEntry, ActivityVat and
        /// AccountReceivePayVat are guarded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int")]
        public Nullable<int> JobId
        {
            get { return this._JobId; }
            set
            {
                if (this._JobId != value)
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DivisionId", DbType = "Int")]
        public Nullable<int> DivisionId
        {
            get { return this._DivisionId; }
            set
            {
                if (this._DivisionId != value)
                {
                    this.SendPropertyChanging();
                    this._DivisionId = value;
                    this.SendPropertyChanged("DivisionId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DepId", DbType = "Int")]
        public Nullable<int> DepId
        {
            get { return this._DepId; }
            set
            {
                if (this._DepId != value)
                {
                    this.SendPropertyChanging();
                    this._DepId = value;
                    this.SendPropertyChanged("DepId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductId", DbType = "Int")]
        public Nullable<int> ProductId
        {
            get { return this._ProductId; }
            set
            {
                if (this._ProductId != value)
                {
                    this.SendPropertyChanging();
                    this._ProductId = value;
                    this.SendPropertyChanged("ProductId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int")]
        public Nullable<int> CustId
        {
            get { return this._CustId; }
            set
            {
                if (this._CustId != value)
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectId", DbType = "Int")]
        public Nullable<int> ProjectId
        {
            get { return this._ProjectId; }
            set
            {
                if (this._ProjectId != value)
                {
                    this.SendPropertyChanging();
                    this._ProjectId = value;
                    this.SendPropertyChanged("ProjectId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobTypeId", DbType = "Int")]
        public Nullable<int> JobTypeId
        {
            get { return this._JobTypeId; }
            set
            {
                if (this._JobTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._JobTypeId = value;
                    this.SendPropertyChanged("JobTypeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlatformId", DbType = "Int")]
        public Nullable<int> PlatformId
        {
            get { return this._PlatformId; }
            set
            {
                if (this._PlatformId != value)
                {
                    this.SendPropertyChanging();
                    this._PlatformId = value;
                    this.SendPropertyChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// EmpId and EmpDepId are independent; setting EmpId does not fill EmpDepId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int")]
        public Nullable<int> EmpId
        {
            get { return this._EmpId; }
            set
            {
                if (this._EmpId != value)
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpDepId", DbType = "Int")]
        public Nullable<int> EmpDepId
        {
            get { return this._EmpDepId; }
            set
            {
                if (this._EmpDepId != value)
                {
                    this.SendPropertyChanging();
                    this._EmpDepId = value;
                    this.SendPropertyChanged("EmpDepId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobRespEmpId", DbType = "Int")]
        public Nullable<int> JobRespEmpId
        {
            get { return this._JobRespEmpId; }
            set
            {
                if (this._JobRespEmpId != value)
                {
                    this.SendPropertyChanging();
                    this._JobRespEmpId = value;
                    this.SendPropertyChanged("JobRespEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobCustRespEmpId", DbType = "Int")]
        public Nullable<int> JobCustRespEmpId
        {
            get { return this._JobCustRespEmpId; }
            set
            {
                if (this._JobCustRespEmpId != value)
                {
                    this.SendPropertyChanging();
                    this._JobCustRespEmpId = value;
                    this.SendPropertyChanged("JobCustRespEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamId", DbType = "Int")]
        public Nullable<int> TeamId
        {
            get { return this._TeamId; }
            set
            {
                if (this._TeamId != value)
                {
                    this.SendPropertyChanging();
                    this._TeamId = value;
                    this.SendPropertyChanged("TeamId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryId", DbType = "Int")]
        public Nullable<int> CountryId
        {
            get { return this._CountryId; }
            set
            {
                if (this._CountryId != value)
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegionId", DbType = "Int")]
        public Nullable<int> RegionId
        {
            get { return this._RegionId; }
            set
            {
                if (this._RegionId != value)
                {
                    this.SendPropertyChanging();
                    this._RegionId = value;
                    this.SendPropertyChanged("RegionId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QualityLevelId", DbType = "Int")]
        public Nullable<int> QualityLevelId
        {
            get { return this._QualityLevelId; }
            set
            {
                if (this._QualityLevelId != value)
                {
                    this.SendPropertyChanging();
                    this._QualityLevelId = value;
                    this.SendPropertyChanged("QualityLevelId");
                }
            }
        }

        /// <summary>
        /// The mapped member names end in "ID" while the columns around them end in "Id"; each
        /// Storage setting names its own field, so the casing must match the field exactly for the
        /// mapping to resolve.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustSegmentID", DbType = "Int")]
        public Nullable<int> CustSegmentID
        {
            get { return this._CustSegmentID; }
            set
            {
                if (this._CustSegmentID != value)
                {
                    this.SendPropertyChanging();
                    this._CustSegmentID = value;
                    this.SendPropertyChanged("CustSegmentID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustGroupID", DbType = "Int")]
        public Nullable<int> CustGroupID
        {
            get { return this._CustGroupID; }
            set
            {
                if (this._CustGroupID != value)
                {
                    this.SendPropertyChanging();
                    this._CustGroupID = value;
                    this.SendPropertyChanged("CustGroupID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesManagerEmpId", DbType = "Int")]
        public Nullable<int> SalesManagerEmpId
        {
            get { return this._SalesManagerEmpId; }
            set
            {
                if (this._SalesManagerEmpId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManagerEmpId = value;
                    this.SendPropertyChanged("SalesManagerEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductionManagerEmpId", DbType = "Int")]
        public Nullable<int> ProductionManagerEmpId
        {
            get { return this._ProductionManagerEmpId; }
            set
            {
                if (this._ProductionManagerEmpId != value)
                {
                    this.SendPropertyChanging();
                    this._ProductionManagerEmpId = value;
                    this.SendPropertyChanged("ProductionManagerEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RespEmpId", DbType = "Int")]
        public Nullable<int> RespEmpId
        {
            get { return this._RespEmpId; }
            set
            {
                if (this._RespEmpId != value)
                {
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProfitCenterId", DbType = "Int")]
        public Nullable<int> ProfitCenterId
        {
            get { return this._ProfitCenterId; }
            set
            {
                if (this._ProfitCenterId != value)
                {
                    this.SendPropertyChanging();
                    this._ProfitCenterId = value;
                    this.SendPropertyChanged("ProfitCenterId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PracticeAreaId", DbType = "Int")]
        public Nullable<int> PracticeAreaId
        {
            get { return this._PracticeAreaId; }
            set
            {
                if (this._PracticeAreaId != value)
                {
                    this.SendPropertyChanging();
                    this._PracticeAreaId = value;
                    this.SendPropertyChanged("PracticeAreaId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsultingCenterId", DbType = "Int")]
        public Nullable<int> ConsultingCenterId
        {
            get { return this._ConsultingCenterId; }
            set
            {
                if (this._ConsultingCenterId != value)
                {
                    this.SendPropertyChanging();
                    this._ConsultingCenterId = value;
                    this.SendPropertyChanged("ConsultingCenterId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TechnologyId", DbType = "Int")]
        public Nullable<int> TechnologyId
        {
            get { return this._TechnologyId; }
            set
            {
                if (this._TechnologyId != value)
                {
                    this.SendPropertyChanging();
                    this._TechnologyId = value;
                    this.SendPropertyChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// BigInt column typed as long?; the setter compares and stores the value as a whole and
        /// does not examine its content.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimRequered", DbType = "BigInt")]
        public Nullable<long> DimRequered
        {
            get { return this._DimRequered; }
            set
            {
                if (this._DimRequered != value)
                {
                    this.SendPropertyChanging();
                    this._DimRequered = value;
                    this.SendPropertyChanged("DimRequered");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNotAllowed", DbType = "BigInt")]
        public Nullable<long> DimNotAllowed
        {
            get { return this._DimNotAllowed; }
            set
            {
                if (this._DimNotAllowed != value)
                {
                    this.SendPropertyChanging();
                    this._DimNotAllowed = value;
                    this.SendPropertyChanged("DimNotAllowed");
                }
            }
        }

        /// <summary>
        /// nvarchar(MAX) has no fixed length cap, unlike the other text columns here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorMsg", DbType = "nvarchar(MAX)")]
        public string ErrorMsg
        {
            get { return this._ErrorMsg; }
            set
            {
                if (this._ErrorMsg != value)
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Plain nullable int column stored next to ErrorMsg; neither setter reads the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorNo", DbType = "Int")]
        public Nullable<int> ErrorNo
        {
            get { return this._ErrorNo; }
            set
            {
                if (this._ErrorNo != value)
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Another Bit NOT NULL column, false on a new entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EqAutoCount", DbType = "Bit NOT NULL")]
        public bool EqAutoCount
        {
            get { return this._EqAutoCount; }
            set
            {
                if (this._EqAutoCount != value)
                {
                    this.SendPropertyChanging();
                    this._EqAutoCount = value;
                    this.SendPropertyChanged("EqAutoCount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VatRefId", DbType = "Int")]
        public Nullable<int> VatRefId
        {
            get { return this._VatRefId; }
            set
            {
                if (this._VatRefId != value)
                {
                    this.SendPropertyChanging();
                    this._VatRefId = value;
                    this.SendPropertyChanged("VatRefId");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) column, set independently of VatAmt and VatRefId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VatRefAmt", DbType = "Decimal(18,2)")]
        public Nullable<decimal> VatRefAmt
        {
            get { return this._VatRefAmt; }
            set
            {
                if (this._VatRefAmt != value)
                {
                    this.SendPropertyChanging();
                    this._VatRefAmt = value;
                    this.SendPropertyChanged("VatRefAmt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpEqCostId", DbType = "Int")]
        public Nullable<int> ArpEqCostId
        {
            get { return this._ArpEqCostId; }
            set
            {
                if (this._ArpEqCostId != value)
                {
                    this.SendPropertyChanging();
                    this._ArpEqCostId = value;
                    this.SendPropertyChanged("ArpEqCostId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpTransType", DbType = "Int")]
        public Nullable<int> ArpTransType
        {
            get { return this._ArpTransType; }
            set
            {
                if (this._ArpTransType != value)
                {
                    this.SendPropertyChanging();
                    this._ArpTransType = value;
                    this.SendPropertyChanged("ArpTransType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpPayId", DbType = "Int")]
        public Nullable<int> ArpPayId
        {
            get { return this._ArpPayId; }
            set
            {
                if (this._ArpPayId != value)
                {
                    this.SendPropertyChanging();
                    this._ArpPayId = value;
                    this.SendPropertyChanged("ArpPayId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL column, false on a new entity; it is not computed here from the dimension
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimMissing", DbType = "Bit NOT NULL")]
        public bool DimMissing
        {
            get { return this._DimMissing; }
            set
            {
                if (this._DimMissing != value)
                {
                    this.SendPropertyChanging();
                    this._DimMissing = value;
                    this.SendPropertyChanged("DimMissing");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorID", DbType = "Int")]
        public Nullable<int> DebtorID
        {
            get { return this._DebtorID; }
            set
            {
                if (this._DebtorID != value)
                {
                    this.SendPropertyChanging();
                    this._DebtorID = value;
                    this.SendPropertyChanged("DebtorID");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL column, false on a new entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsProjectVatPosting", DbType = "Bit NOT NULL")]
        public bool IsProjectVatPosting
        {
            get { return this._IsProjectVatPosting; }
            set
            {
                if (this._IsProjectVatPosting != value)
                {
                    this.SendPropertyChanging();
                    this._IsProjectVatPosting = value;
                    this.SendPropertyChanged("IsProjectVatPosting");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryArpAccId", DbType = "Int")]
        public Nullable<int> DeliveryArpAccId
        {
            get { return this._DeliveryArpAccId; }
            set
            {
                if (this._DeliveryArpAccId != value)
                {
                    this.SendPropertyChanging();
                    this._DeliveryArpAccId = value;
                    this.SendPropertyChanged("DeliveryArpAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsOrServices", DbType = "Int")]
        public Nullable<int> GoodsOrServices
        {
            get { return this._GoodsOrServices; }
            set
            {
                if (this._GoodsOrServices != value)
                {
                    this.SendPropertyChanging();
                    this._GoodsOrServices = value;
                    this.SendPropertyChanged("GoodsOrServices");
                }
            }
        }

        /// <summary>
        /// ActVatIdInfo and ArpVatIdInfo are plain int columns with no association or guard, unlike
        /// ActVatId and ArpVatId, so they may be set freely at any time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActVatIdInfo", DbType = "Int")]
        public Nullable<int> ActVatIdInfo
        {
            get { return this._ActVatIdInfo; }
            set
            {
                if (this._ActVatIdInfo != value)
                {
                    this.SendPropertyChanging();
                    this._ActVatIdInfo = value;
                    this.SendPropertyChanged("ActVatIdInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpVatIdInfo", DbType = "Int")]
        public Nullable<int> ArpVatIdInfo
        {
            get { return this._ArpVatIdInfo; }
            set
            {
                if (this._ArpVatIdInfo != value)
                {
                    this.SendPropertyChanging();
                    this._ArpVatIdInfo = value;
                    this.SendPropertyChanged("ArpVatIdInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PricelistID", DbType = "Int")]
        public Nullable<int> PricelistID
        {
            get { return this._PricelistID; }
            set
            {
                if (this._PricelistID != value)
                {
                    this.SendPropertyChanging();
                    this._PricelistID = value;
                    this.SendPropertyChanged("PricelistID");
                }
            }
        }

        /// <summary>
        /// CurrencyID is the key column behind the CurrencyEntry association and is guarded like
        /// ActVatId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int")]
        public Nullable<int> CurrencyID
        {
            get { return this._CurrencyID; }
            set
            {
                if (this._CurrencyID != value)
                {
                    // With CurrencyEntry loaded or assigned, a different CurrencyID throws
                    // ForeignKeyReferenceAlreadyHasValueException; assigning CurrencyEntry writes
                    // _CurrencyID itself and is the way to switch currency at that point.
                    if (this._CurrencyEntry.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpId", DbType = "Int")]
        public Nullable<int> TmpId
        {
            get { return this._TmpId; }
            set
            {
                if (this._TmpId != value)
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// NVarChar(50) text column; the setter makes no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpCd", DbType = "NVarChar(50)")]
        public string TmpCd
        {
            get { return this._TmpCd; }
            set
            {
                if (this._TmpCd != value)
                {
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
        public Nullable<int> UpdateResId
        {
            get { return this._UpdateResId; }
            set
            {
                if (this._UpdateResId != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Plain nullable date column; nothing in this class stamps it automatically when other
        /// properties change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public Nullable<DateTime> UpdateDate
        {
            get { return this._UpdateDate; }
            set
            {
                if (this._UpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
        public Nullable<int> UpdateType
        {
            get { return this._UpdateType; }
            set
            {
                if (this._UpdateType != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DbBuildNo", DbType = "Int")]
        public Nullable<int> DbBuildNo
        {
            get { return this._DbBuildNo; }
            set
            {
                if (this._DbBuildNo != value)
                {
                    this.SendPropertyChanging();
                    this._DbBuildNo = value;
                    this.SendPropertyChanged("DbBuildNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DbPatchNo", DbType = "Int")]
        public Nullable<int> DbPatchNo
        {
            get { return this._DbPatchNo; }
            set
            {
                if (this._DbPatchNo != value)
                {
                    this.SendPropertyChanging();
                    this._DbPatchNo = value;
                    this.SendPropertyChanged("DbPatchNo");
                }
            }
        }

        /// <summary>
        /// Decimal(38,12) keeps twelve digits after the point, e.g. 7.123456789012, and up to 26
        /// before it. Nothing in this class multiplies it into Amount or AmountCurr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyRate", DbType = "Decimal(38,12)")]
        public Nullable<decimal> CurrencyRate
        {
            get { return this._CurrencyRate; }
            set
            {
                if (this._CurrencyRate != value)
                {
                    this.SendPropertyChanging();
                    this._CurrencyRate = value;
                    this.SendPropertyChanged("CurrencyRate");
                }
            }
        }

        /// <summary>
        /// TaxCodeId is the key the SalesTaxCode association joins on, but this setter has no guard
        /// and the SalesTaxCode setter never writes it, so changing one of them does not change the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeId", DbType = "Int")]
        public Nullable<int> TaxCodeId
        {
            get { return this._TaxCodeId; }
            set
            {
                if (this._TaxCodeId != value)
                {
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeType", DbType = "Int")]
        public Nullable<int> TaxCodeType
        {
            get { return this._TaxCodeType; }
            set
            {
                if (this._TaxCodeType != value)
                {
                    this.SendPropertyChanging();
                    this._TaxCodeType = value;
                    this.SendPropertyChanged("TaxCodeType");
                }
            }
        }

        /// <summary>
        /// VoucherFileType and VoucherFileName are set independently; neither setter reads the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileType", DbType = "Int")]
        public Nullable<int> VoucherFileType
        {
            get { return this._VoucherFileType; }
            set
            {
                if (this._VoucherFileType != value)
                {
                    this.SendPropertyChanging();
                    this._VoucherFileType = value;
                    this.SendPropertyChanged("VoucherFileType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileName", DbType = "NVarChar(255)")]
        public string VoucherFileName
        {
            get { return this._VoucherFileName; }
            set
            {
                if (this._VoucherFileName != value)
                {
                    this.SendPropertyChanging();
                    this._VoucherFileName = value;
                    this.SendPropertyChanged("VoucherFileName");
                }
            }
        }

        /// <summary>
        /// One-to-one association (IsUnique) joined on TaxCodeId on both sides. IsForeignKey is
        /// false, so this entity is mapped as the side without the foreign key, and the setter
        /// keeps the other side's FinJournalEntry property in step instead of writing a key column.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinJournalEntry_SalesTaxCode", Storage = "_SalesTaxCode", ThisKey = "TaxCodeId", OtherKey = "TaxCodeId", IsUnique = true, IsForeignKey = false)]
        public SalesTaxCode SalesTaxCode
        {
            get { return this._SalesTaxCode.Entity; }
            set
            {
                // The current entity is captured first so that it can be detached after the
                // reference has been cleared.
                SalesTaxCode previousValue = this._SalesTaxCode.Entity;
                // The setter proceeds when the entity differs, or when the reference has never
                // been loaded or assigned. So assigning null to a fresh entity still runs, raises
                // the events and marks the reference as assigned, while assigning null again
                // afterwards does nothing.
                if (previousValue != value || this._SalesTaxCode.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // This side is cleared before the old entity is told, so a nested
                        // assignment of null to this property during that call would find old and
                        // new values both null on an assigned reference and do nothing.
                        this._SalesTaxCode.Entity = null;
                        previousValue.FinJournalEntry = null;
                    }
                    // The new entity is stored before its back reference is set, so by the time
                    // that call runs this side already points at it.
                    this._SalesTaxCode.Entity = value;
                    if (value != null)
                    {
                        // The new entity's FinJournalEntry property is pointed back here, keeping
                        // the one-to-one link consistent from both ends.
                        value.FinJournalEntry = this;
                    }
                    this.SendPropertyChanged("SalesTaxCode");
                }
            }
        }

        /// <summary>
        /// Many-to-one association to CurrencyEntry on CurrencyID. As the foreign-key side, this
        /// setter both moves the entity between the CurrencyEntry's FinJournalEntries collections
        /// and copies the key into _CurrencyID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CurrencyEntry_FinJournalEntry", Storage = "_CurrencyEntry", ThisKey = "CurrencyID", OtherKey = "CurrencyID", IsForeignKey = true)]
        public CurrencyEntry CurrencyEntry
        {
            get { return this._CurrencyEntry.Entity; }
            set
            {
                CurrencyEntry previousValue = this._CurrencyEntry.Entity;
                // As with SalesTaxCode, assigning null to a reference that was never loaded or
                // assigned still runs and marks it as assigned, which from then on blocks direct
                // CurrencyID changes to a different value.
                if (previousValue != value || this._CurrencyEntry.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CurrencyEntry.Entity = null;
                        // The entity is removed from the old currency's FinJournalEntries after
                        // this side has been cleared, mirroring the one-to-one case.
                        previousValue.FinJournalEntries.Remove(this);
                    }
                    this._CurrencyEntry.Entity = value;
                    if (value != null)
                    {
                        // Adding this entity to the new currency's FinJournalEntries collection
                        // keeps the other side's list in step with this reference.
                        value.FinJournalEntries.Add(this);
                        // The key is written to the field, not through CurrencyID, because that
                        // setter's guard would now throw, with the reference just assigned. No
                        // "CurrencyID" change is announced; only "CurrencyEntry" is. For example,
                        // assigning a CurrencyEntry whose CurrencyID is 3 leaves CurrencyID at 3.
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Clearing the association also clears the key, so assigning null leaves
                        // CurrencyID null.
                        this._CurrencyID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("CurrencyEntry");
                }
            }
        }

        /// <summary>
        /// Many-to-one association on ActVatId, built like CurrencyEntry: it moves this entity
        /// between FinJournalEntries collections and writes _ActVatId directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ActivityVat_FinJournalEntry", Storage = "_ActivityVat", ThisKey = "ActVatId", OtherKey = "ActVatId", IsForeignKey = true)]
        public ActivityVat ActivityVat
        {
            get { return this._ActivityVat.Entity; }
            set
            {
                ActivityVat previousValue = this._ActivityVat.Entity;
                if (previousValue != value || this._ActivityVat.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ActivityVat.Entity = null;
                        previousValue.FinJournalEntries.Remove(this);
                    }
                    this._ActivityVat.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalEntries.Add(this);
                        // Writing _ActVatId directly avoids the ActVatId setter's guard and raises
                        // only the "ActivityVat" notification; an ActivityVat with key 12 leaves
                        // ActVatId at 12.
                        this._ActVatId = value.ActVatId;
                    }
                    else
                    {
                        // A null ActivityVat leaves ActVatId null as well.
                        this._ActVatId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ActivityVat");
                }
            }
        }

        /// <summary>
        /// Many-to-one association on ArpVatId, built like CurrencyEntry and ActivityVat.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "AccountReceivePayVat_FinJournalEntry", Storage = "_AccountReceivePayVat", ThisKey = "ArpVatId", OtherKey = "ArpVatId", IsForeignKey = true)]
        public AccountReceivePayVat AccountReceivePayVat
        {
            get { return this._AccountReceivePayVat.Entity; }
            set
            {
                AccountReceivePayVat previousValue = this._AccountReceivePayVat.Entity;
                if (previousValue != value || this._AccountReceivePayVat.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._AccountReceivePayVat.Entity = null;
                        previousValue.FinJournalEntries.Remove(this);
                    }
                    this._AccountReceivePayVat.Entity = value;
                    if (value != null)
                    {
                        value.FinJournalEntries.Add(this);
                        // The key is copied straight into _ArpVatId for the same reason as in the
                        // other foreign-key setters: the ArpVatId setter would throw now that the
                        // reference holds a value.
                        this._ArpVatId = value.ArpVatId;
                    }
                    else
                    {
                        // Clearing the association sets ArpVatId to null.
                        this._ArpVatId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("AccountReceivePayVat");
                }
            }
        }

        /// <summary>
        /// Raised before any mapped property changes, always with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a mapped property changes, with that property's name; association setters
        /// use the association name, not its key column.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual, so a derived class can extend how change notices go out; every
        /// setter in this class calls it before writing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the call does nothing, so entities created outside a tracking
            // context can be changed without any handler.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Unlike the changing notice, each call allocates new arguments, because these
                // carry the property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #region Metadata
    // The MetadataTypeAttribute identifies FinJournalEntryMetaData as the class
    // that carries additional metadata for the FinJournalEntry class.
    [MetadataTypeAttribute(typeof(FinJournalEntry.FinJournalEntryMetaData))]
    public partial class FinJournalEntry
    {

        /// <summary>
        /// WCF RIA Services reads the attributes placed on this class's members and applies them to
        /// the FinJournalEntry members of the same names; member types and bodies here are not
        /// used, only names and attributes.
        /// </summary>
        internal sealed class FinJournalEntryMetaData
        {

            // Metadata classes are not meant to be instantiated.
            private FinJournalEntryMetaData()
            {
            }

            #region Extended Properties

            /// <summary>
            /// Include makes the associated entity travel to the client with this entity when the
            /// query has loaded it; without it, a CurrencyEntry loaded on the server would not be
            /// sent along.
            /// </summary>
            [Include]
            public CurrencyEntry CurrencyEntry;

            /// <summary>
            /// Same inclusion for ActivityVat, matched to the association property by name.
            /// </summary>
            [Include]
            public ActivityVat ActivityVat;

            /// <summary>
            /// Same inclusion for AccountReceivePayVat, matched to the association property by
            /// name.
            /// </summary>
            [Include]
            public AccountReceivePayVat AccountReceivePayVat;


            #region Manualy Added
            #region TableReference
            /// <summary>
            /// Declared as an auto-property rather than a field like the other three; matching is
            /// by name, so it still marks the SalesTaxCode association for inclusion.
            /// </summary>
            [Include()]
            public SalesTaxCode SalesTaxCode {get;set;}
            #endregion TableReference
            #endregion Manualy Added
            #endregion Extended Properties

        }
    }

    #endregion
}
