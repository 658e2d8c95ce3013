/*
 * Maps rows of the dbo.JobInvoice table to objects through LINQ to SQL attribute mapping, with one
 * private field and one public property per column. Each ColumnAttribute names its private field
 * as Storage. LINQ to SQL therefore reads and writes the fields directly when it loads a row or
 * syncs values back, while application code goes through the property setters. The setters only
 * assign when the new value differs; they raise no events and do no validation. The parameterless
 * constructor sets nothing, so value-type columns start at 0 or false and strings and nullables
 * start at null until loaded or assigned.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace WorkBook.Server.Services.JobBook.FetchData
{
    /// <summary>
    /// Binds the class to dbo.JobInvoice so a DataContext can query it with
    /// GetTable&lt;JobInvoice&gt;(). No ColumnAttribute below gives a Name, so LINQ to SQL takes
    /// each column name from the property name, casing included (for example eTransferDate).
    /// Renaming a property therefore changes the column it maps to.
    /// </summary>
    [Table(Name = "dbo.JobInvoice")]
    public class JobInvoice
    {
        /// <summary>
        /// Backing field for InvoiceId. Because the attribute names it as Storage, LINQ to SQL
        /// writes the row value straight into this field when materializing, without running the
        /// setter.
        /// </summary>
        private int _InvoiceId;
        /// <summary>
        /// Holds a SQL smallint, so only -32768 to 32767 can reach the column. An object built in
        /// code carries 0 here until it is set.
        /// </summary>
        private short _InvoiceTypeId;
        /// <summary>
        /// Nullable because the column allows NULL. Null is sent as SQL NULL rather than as some
        /// default date.
        /// </summary>
        private System.Nullable<System.DateTime> _InvoiceDate;
        /// <summary>
        /// Non-nullable int for a NOT NULL column. An invoice created in code and submitted without
        /// assigning JobID stores 0.
        /// </summary>
        private int _JobID;
        private System.Nullable<int> _ResponsibleResourceId;
        /// <summary>
        /// String fields start as null and, for these nullable columns, null is written as SQL
        /// NULL, which differs from an empty string.
        /// </summary>
        private string _Title;
        private string _Headline;
        /// <summary>
        /// Backing store for an NText column. Unlike the nvarchar fields, it has no length cap on
        /// the server side.
        /// </summary>
        private string _Introduction;
        private string _Comment;
        private System.Nullable<int> _DebtorId;
        private string _DebtorLabel;
        private string _DebtorAttention;
        private System.Nullable<decimal> _VATPercent;
        /// <summary>
        /// Plain int for a NOT NULL column, so 0 is the value written if nothing assigns it.
        /// </summary>
        private int _LCID;
        private System.Nullable<int> _ApprovalResourceId;
        private System.Nullable<System.DateTime> _ApprovalDate;
        private System.Nullable<System.DateTime> _PrintDate;
        private System.Nullable<System.DateTime> _ExportDate;
        private System.Nullable<int> _ExportResourceId;
        private string _CustOrderNo;
        private string _CustOrderNoTitle;
        private string _CustRefAccountNo;
        private System.Nullable<int> _CustApprState;
        private System.Nullable<System.DateTime> _CustApprDate;
        private System.Nullable<int> _CustApprResId;
        private string _CustApprComment;
        private System.Nullable<int> _AccountNumber;
        private string _DebtorCompanyNumber;
        /// <summary>
        /// Bit NOT NULL columns map to bool fields, which start at false in a new object and are
        /// submitted as 0 unless set.
        /// </summary>
        private bool _ShowPhases;
        private bool _ShowPhasePrice;
        private bool _ShowPhaseNumber;
        /// <summary>
        /// A byte rather than a bool, matching a tinyint column. It can hold any of 0 to 255, not
        /// just two states.
        /// </summary>
        private byte _ShowLines;
        private bool _ShowLinePrice;
        private bool _ShowLineHours;
        private bool _ShowDividingLines;
        private bool _DoIndentLines;
        private bool _ShowDecimals;
        private bool _ShowCurrency;
        private int _JournalNumber;
        private System.Nullable<int> _PayTermId;
        private System.Nullable<System.DateTime> _DueDate;
        private bool _CreditNoteCloseJob;
        private string _InternalComment;
        /// <summary>
        /// Stored independently of _IsMainInv; nothing in this class sets one from the other.
        /// </summary>
        private System.Nullable<int> _MainInvId;
        private bool _IsMainInv;
        /// <summary>
        /// Money amounts kept as separate fields; none is computed from another here.
        /// </summary>
        private System.Nullable<decimal> _AmtNetCurr;
        private System.Nullable<decimal> _AmtVatCurr;
        private System.Nullable<decimal> _AmtTotCurr;
        private System.Nullable<System.DateTime> _PostDate;
        private string _EAN;
        private System.Nullable<decimal> _AmtNetVatAttract;
        private System.Nullable<decimal> _AmtNetVatAttractCurr;
        private System.Nullable<int> _DbPayModeId;
        private string _PayModeIdentificationNo;
        private System.Nullable<short> _PayModeCheckDigit;
        private string _PayModeIdentificationLine;
        private System.Nullable<int> _PayModeAccountNo;
        private string _PayModeDebtorAnnotation;
        private string _CompName;
        private string _CompAddressLabel;
        private string _CompPayText;
        private string _KIDnum;
        /// <summary>
        /// These update fields are plain data. Changing any other property does not touch them.
        /// </summary>
        private System.Nullable<int> _UpdateResId;
        private System.Nullable<System.DateTime> _UpdateDate;
        private System.Nullable<int> _UpdateType;
        private string _FileCopyDraftVersion;
        private string _FileCopyFinalVersion;
        private string _BankRegNo;
        private string _BankAccNo;
        private string _BankName;
        private System.Nullable<System.DateTime> _eTransferDate;
        private System.Nullable<int> _eTransferResId;
        private bool _UseActGrouping;
        /// <summary>
        /// Int NOT NULL, so a new object submits 0 unless assigned.
        /// </summary>
        private int _Stat;
        /// <summary>
        /// Backs a Decimal(20,2) column rather than Money, so its precision and scale differ from
        /// the other amount fields.
        /// </summary>
        private System.Nullable<decimal> _PartInvExpPostCheckAmount;
        private bool _PartInvExpPostIsApproved;
        private System.Nullable<int> _ArpVatId;
        private string _ImportCd;
        private System.Nullable<int> _DeliveryArpAccId;
        private bool _ReverseCharge;
        private string _PayTermText;
        private System.Nullable<System.DateTime> _PaymentDateRefOnly;
        private System.Nullable<int> _CurrencyID;
        /// <summary>
        /// Text invoice number, kept apart from the integer _InvoiceId. Nothing in the class
        /// derives either from the other.
        /// </summary>
        private string _InvoiceNumber;
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance before it fills
        /// the fields from a row. Because it assigns nothing, every field keeps its CLR default
        /// until loaded or set.
        /// </summary>
        public JobInvoice()
        {
        }
        /// <summary>
        /// IsDbGenerated marks the IDENTITY column as filled by SQL Server, so LINQ to SQL leaves
        /// it out of the INSERT it sends. AutoSync.Always makes it read the column back after
        /// inserts and updates. For example, a new object shows InvoiceId 0 before SubmitChanges
        /// and the server-assigned identity afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                // Assigns only when the value changes; since no change event is raised either way,
                // the guard just skips a redundant write. Every setter in the class uses this same
                // pattern, so all the comparison rules noted below apply to the matching property
                // types.
                if ((this._InvoiceId != value))
                {
                    this._InvoiceId = value;
                }
            }
        }
        /// <summary>
        /// SmallInt maps to short, so a C# caller cannot assign a value outside -32768..32767
        /// without an explicit cast. NOT NULL matches the non-nullable property type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId", DbType="SmallInt NOT NULL")]
        public short InvoiceTypeId
        {
            get
            {
                return this._InvoiceTypeId;
            }
            set
            {
                if ((this._InvoiceTypeId != value))
                {
                    this._InvoiceTypeId = value;
                }
            }
        }
        /// <summary>
        /// A nullable DateTime for a datetime column. SQL Server datetime rounds the time to about
        /// three milliseconds, so a value read back can differ slightly from the one assigned. It
        /// also cannot hold DateTime.MinValue, so submitting that value instead of null fails with
        /// an overflow.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                // The != on Nullable<DateTime> is lifted: null against null counts as equal and
                // skips the write, while null against a value counts as a change. Two DateTime
                // values compare by ticks only, so assigning a Utc value with the same ticks as a
                // stored Local one is skipped and the Kind is not updated.
                if ((this._InvoiceDate != value))
                {
                    this._InvoiceDate = value;
                }
            }
        }
        /// <summary>
        /// JobID has no nullable form, so there is no way to express "no job" here other than a
        /// sentinel number chosen by callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }
        /// <summary>
        /// Int without NOT NULL maps to int?. Here null and 0 are different: null writes SQL NULL
        /// and 0 writes the number zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                // For int? the lifted != treats 5 against 5 as equal and 5 against null as
                // different, so clearing the value to null is always stored.
                if ((this._ResponsibleResourceId != value))
                {
                    this._ResponsibleResourceId = value;
                }
            }
        }
        /// <summary>
        /// nvarchar(100) limits the column to 100 characters on the server. LINQ to SQL does not
        /// shorten strings, so a longer Title makes SQL Server reject the insert or update with a
        /// truncation error rather than storing part of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(100)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere is skipped. Null and an empty string compare as different, so
                // switching between them is stored.
                if ((this._Title != value))
                {
                    this._Title = value;
                }
            }
        }
        /// <summary>
        /// A 250-character nvarchar limit, larger than Title's 100. The same rejection applies to
        /// longer strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="nvarchar(250)")]
        public string Headline
        {
            get
            {
                return this._Headline;
            }
            set
            {
                if ((this._Headline != value))
                {
                    this._Headline = value;
                }
            }
        }
        /// <summary>
        /// NText columns are excluded from update checks by UpdateCheck.Never. Without it, LINQ to
        /// SQL would put the original value in the WHERE clause used for optimistic concurrency,
        /// and SQL Server cannot compare ntext values with the equality operator. Every NText
        /// column in this class carries the same setting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Introduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string Introduction
        {
            get
            {
                return this._Introduction;
            }
            set
            {
                if ((this._Introduction != value))
                {
                    this._Introduction = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }
        /// <summary>
        /// A nullable int column; the property type follows the column's NULL rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorId", DbType="Int")]
        public System.Nullable<int> DebtorId
        {
            get
            {
                return this._DebtorId;
            }
            set
            {
                if ((this._DebtorId != value))
                {
                    this._DebtorId = value;
                }
            }
        }
        /// <summary>
        /// Same 250-character nvarchar limit as Headline.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorLabel", DbType="nvarchar(250)")]
        public string DebtorLabel
        {
            get
            {
                return this._DebtorLabel;
            }
            set
            {
                if ((this._DebtorLabel != value))
                {
                    this._DebtorLabel = value;
                }
            }
        }
        /// <summary>
        /// Limited to 150 characters on the server.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAttention", DbType="nvarchar(150)")]
        public string DebtorAttention
        {
            get
            {
                return this._DebtorAttention;
            }
            set
            {
                if ((this._DebtorAttention != value))
                {
                    this._DebtorAttention = value;
                }
            }
        }
        /// <summary>
        /// Money maps to decimal?. SQL money keeps four decimal places, so digits beyond the fourth
        /// in an assigned value are not kept, and a value like 25 comes back with four decimal
        /// places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATPercent", DbType="Money")]
        public System.Nullable<decimal> VATPercent
        {
            get
            {
                return this._VATPercent;
            }
            set
            {
                // Nullable decimal != compares numeric value, not scale, so changing 25.0m to
                // 25.00m is treated as no change.
                if ((this._VATPercent != value))
                {
                    this._VATPercent = value;
                }
            }
        }
        /// <summary>
        /// LCID is a NOT NULL int, so a new object submits 0 for it unless a caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this._LCID = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalResourceId", DbType="Int")]
        public System.Nullable<int> ApprovalResourceId
        {
            get
            {
                return this._ApprovalResourceId;
            }
            set
            {
                if ((this._ApprovalResourceId != value))
                {
                    this._ApprovalResourceId = value;
                }
            }
        }
        /// <summary>
        /// One of several nullable DateTime columns (approval, print, export, due, post and
        /// others). Each is set on its own, and none is filled in by this class when another
        /// property changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ApprovalDate
        {
            get
            {
                return this._ApprovalDate;
            }
            set
            {
                if ((this._ApprovalDate != value))
                {
                    this._ApprovalDate = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PrintDate
        {
            get
            {
                return this._PrintDate;
            }
            set
            {
                if ((this._PrintDate != value))
                {
                    this._PrintDate = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ExportDate
        {
            get
            {
                return this._ExportDate;
            }
            set
            {
                if ((this._ExportDate != value))
                {
                    this._ExportDate = value;
                }
            }
        }
        /// <summary>
        /// Paired by name with ExportDate, but the two are separate columns. Assigning one leaves
        /// the other as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportResourceId", DbType="Int")]
        public System.Nullable<int> ExportResourceId
        {
            get
            {
                return this._ExportResourceId;
            }
            set
            {
                if ((this._ExportResourceId != value))
                {
                    this._ExportResourceId = value;
                }
            }
        }
        /// <summary>
        /// Customer order number is kept as text up to 100 characters, so leading zeros and letters
        /// are preserved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNo", DbType="nvarchar(100)")]
        public string CustOrderNo
        {
            get
            {
                return this._CustOrderNo;
            }
            set
            {
                if ((this._CustOrderNo != value))
                {
                    this._CustOrderNo = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoTitle", DbType="nvarchar(100)")]
        public string CustOrderNoTitle
        {
            get
            {
                return this._CustOrderNoTitle;
            }
            set
            {
                if ((this._CustOrderNoTitle != value))
                {
                    this._CustOrderNoTitle = value;
                }
            }
        }
        /// <summary>
        /// Limited to 50 characters, shorter than the neighbouring order fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustRefAccountNo", DbType="nvarchar(50)")]
        public string CustRefAccountNo
        {
            get
            {
                return this._CustRefAccountNo;
            }
            set
            {
                if ((this._CustRefAccountNo != value))
                {
                    this._CustRefAccountNo = value;
                }
            }
        }
        /// <summary>
        /// A nullable int, so "no state" (null) is distinct from a state value of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustApprState", DbType="Int")]
        public System.Nullable<int> CustApprState
        {
            get
            {
                return this._CustApprState;
            }
            set
            {
                if ((this._CustApprState != value))
                {
                    this._CustApprState = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustApprDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CustApprDate
        {
            get
            {
                return this._CustApprDate;
            }
            set
            {
                if ((this._CustApprDate != value))
                {
                    this._CustApprDate = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustApprResId", DbType="Int")]
        public System.Nullable<int> CustApprResId
        {
            get
            {
                return this._CustApprResId;
            }
            set
            {
                if ((this._CustApprResId != value))
                {
                    this._CustApprResId = value;
                }
            }
        }
        /// <summary>
        /// The same NText and UpdateCheck.Never treatment as Introduction applies to this comment
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustApprComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string CustApprComment
        {
            get
            {
                return this._CustApprComment;
            }
            set
            {
                if ((this._CustApprComment != value))
                {
                    this._CustApprComment = value;
                }
            }
        }
        /// <summary>
        /// Stored as a number, so leading zeros cannot survive: a text value such as "0123" could
        /// only be stored as 123.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumber", DbType="Int")]
        public System.Nullable<int> AccountNumber
        {
            get
            {
                return this._AccountNumber;
            }
            set
            {
                if ((this._AccountNumber != value))
                {
                    this._AccountNumber = value;
                }
            }
        }
        /// <summary>
        /// Text up to 250 characters, unlike AccountNumber, so the value is kept exactly as given,
        /// including leading zeros.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorCompanyNumber", DbType="nvarchar(250)")]
        public string DebtorCompanyNumber
        {
            get
            {
                return this._DebtorCompanyNumber;
            }
            set
            {
                if ((this._DebtorCompanyNumber != value))
                {
                    this._DebtorCompanyNumber = value;
                }
            }
        }
        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool. SQL NULL cannot appear here, and a new object
        /// submits false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPhases", DbType="Bit NOT NULL")]
        public bool ShowPhases
        {
            get
            {
                return this._ShowPhases;
            }
            set
            {
                if ((this._ShowPhases != value))
                {
                    this._ShowPhases = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPhasePrice", DbType="Bit NOT NULL")]
        public bool ShowPhasePrice
        {
            get
            {
                return this._ShowPhasePrice;
            }
            set
            {
                if ((this._ShowPhasePrice != value))
                {
                    this._ShowPhasePrice = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPhaseNumber", DbType="Bit NOT NULL")]
        public bool ShowPhaseNumber
        {
            get
            {
                return this._ShowPhaseNumber;
            }
            set
            {
                if ((this._ShowPhaseNumber != value))
                {
                    this._ShowPhaseNumber = value;
                }
            }
        }
        /// <summary>
        /// TinyInt maps to byte, whose range is exactly 0 to 255 in both C# and SQL Server, so
        /// every byte value round-trips unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowLines", DbType="TinyInt NOT NULL")]
        public byte ShowLines
        {
            get
            {
                return this._ShowLines;
            }
            set
            {
                // Both operands are promoted to int before the comparison, so the guard compares
                // numeric values.
                if ((this._ShowLines != value))
                {
                    this._ShowLines = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowLinePrice", DbType="Bit NOT NULL")]
        public bool ShowLinePrice
        {
            get
            {
                return this._ShowLinePrice;
            }
            set
            {
                if ((this._ShowLinePrice != value))
                {
                    this._ShowLinePrice = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowLineHours", DbType="Bit NOT NULL")]
        public bool ShowLineHours
        {
            get
            {
                return this._ShowLineHours;
            }
            set
            {
                if ((this._ShowLineHours != value))
                {
                    this._ShowLineHours = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowDividingLines", DbType="Bit NOT NULL")]
        public bool ShowDividingLines
        {
            get
            {
                return this._ShowDividingLines;
            }
            set
            {
                if ((this._ShowDividingLines != value))
                {
                    this._ShowDividingLines = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoIndentLines", DbType="Bit NOT NULL")]
        public bool DoIndentLines
        {
            get
            {
                return this._DoIndentLines;
            }
            set
            {
                if ((this._DoIndentLines != value))
                {
                    this._DoIndentLines = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowDecimals", DbType="Bit NOT NULL")]
        public bool ShowDecimals
        {
            get
            {
                return this._ShowDecimals;
            }
            set
            {
                if ((this._ShowDecimals != value))
                {
                    this._ShowDecimals = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCurrency", DbType="Bit NOT NULL")]
        public bool ShowCurrency
        {
            get
            {
                return this._ShowCurrency;
            }
            set
            {
                if ((this._ShowCurrency != value))
                {
                    this._ShowCurrency = value;
                }
            }
        }
        /// <summary>
        /// An int NOT NULL column with no database-generated flag. Whatever the object holds, 0 by
        /// default, is what is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int NOT NULL")]
        public int JournalNumber
        {
            get
            {
                return this._JournalNumber;
            }
            set
            {
                if ((this._JournalNumber != value))
                {
                    this._JournalNumber = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
        public System.Nullable<int> PayTermId
        {
            get
            {
                return this._PayTermId;
            }
            set
            {
                if ((this._PayTermId != value))
                {
                    this._PayTermId = value;
                }
            }
        }
        /// <summary>
        /// Nothing in this class computes DueDate from InvoiceDate or PayTermId. Each is stored
        /// exactly as assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditNoteCloseJob", DbType="Bit NOT NULL")]
        public bool CreditNoteCloseJob
        {
            get
            {
                return this._CreditNoteCloseJob;
            }
            set
            {
                if ((this._CreditNoteCloseJob != value))
                {
                    this._CreditNoteCloseJob = value;
                }
            }
        }
        /// <summary>
        /// An nvarchar column of up to 2000 characters. Unlike the NText comment columns, it keeps
        /// the default UpdateCheck, so its original value takes part in the update check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalComment", DbType="nvarchar(2000)")]
        public string InternalComment
        {
            get
            {
                return this._InternalComment;
            }
            set
            {
                if ((this._InternalComment != value))
                {
                    this._InternalComment = value;
                }
            }
        }
        /// <summary>
        /// A nullable reference to another invoice id. A null value is written as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainInvId", DbType="Int")]
        public System.Nullable<int> MainInvId
        {
            get
            {
                return this._MainInvId;
            }
            set
            {
                if ((this._MainInvId != value))
                {
                    this._MainInvId = value;
                }
            }
        }
        /// <summary>
        /// Setting this flag does not change MainInvId and vice versa, so callers keep the two in
        /// step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMainInv", DbType="Bit NOT NULL")]
        public bool IsMainInv
        {
            get
            {
                return this._IsMainInv;
            }
            set
            {
                if ((this._IsMainInv != value))
                {
                    this._IsMainInv = value;
                }
            }
        }
        /// <summary>
        /// The net, VAT and total amounts are three independent Money columns. Changing one here
        /// does not recompute the others; for example, raising AmtNetCurr from 100 to 120 leaves
        /// AmtTotCurr at its previous value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Money")]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                if ((this._AmtNetCurr != value))
                {
                    this._AmtNetCurr = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Money")]
        public System.Nullable<decimal> AmtVatCurr
        {
            get
            {
                return this._AmtVatCurr;
            }
            set
            {
                if ((this._AmtVatCurr != value))
                {
                    this._AmtVatCurr = value;
                }
            }
        }
        /// <summary>
        /// Stored as given, with four decimal places on the server like the other Money columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Money")]
        public System.Nullable<decimal> AmtTotCurr
        {
            get
            {
                return this._AmtTotCurr;
            }
            set
            {
                if ((this._AmtTotCurr != value))
                {
                    this._AmtTotCurr = value;
                }
            }
        }
        /// <summary>
        /// Nullable, so an invoice without a post date keeps null rather than a placeholder date.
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
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }
        /// <summary>
        /// Limited to 13 characters on the server. A 14-character value is rejected when submitted,
        /// not cut short.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="nvarchar(13)")]
        public string EAN
        {
            get
            {
                return this._EAN;
            }
            set
            {
                if ((this._EAN != value))
                {
                    this._EAN = value;
                }
            }
        }
        /// <summary>
        /// Another Money amount, separate from AmtNetCurr, with the same four-decimal storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetVatAttract", DbType="Money")]
        public System.Nullable<decimal> AmtNetVatAttract
        {
            get
            {
                return this._AmtNetVatAttract;
            }
            set
            {
                if ((this._AmtNetVatAttract != value))
                {
                    this._AmtNetVatAttract = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetVatAttractCurr", DbType="Money")]
        public System.Nullable<decimal> AmtNetVatAttractCurr
        {
            get
            {
                return this._AmtNetVatAttractCurr;
            }
            set
            {
                if ((this._AmtNetVatAttractCurr != value))
                {
                    this._AmtNetVatAttractCurr = value;
                }
            }
        }
        /// <summary>
        /// The property name and its backing field share the Db prefix; with no Name in the
        /// attribute, the column is also called DbPayModeId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", DbType="Int")]
        public System.Nullable<int> DbPayModeId
        {
            get
            {
                return this._DbPayModeId;
            }
            set
            {
                if ((this._DbPayModeId != value))
                {
                    this._DbPayModeId = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeIdentificationNo", DbType="nvarchar(100)")]
        public string PayModeIdentificationNo
        {
            get
            {
                return this._PayModeIdentificationNo;
            }
            set
            {
                if ((this._PayModeIdentificationNo != value))
                {
                    this._PayModeIdentificationNo = value;
                }
            }
        }
        /// <summary>
        /// SmallInt without NOT NULL maps to short?, so null and the values -32768..32767 are the
        /// possible states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeCheckDigit", DbType="SmallInt")]
        public System.Nullable<short> PayModeCheckDigit
        {
            get
            {
                return this._PayModeCheckDigit;
            }
            set
            {
                if ((this._PayModeCheckDigit != value))
                {
                    this._PayModeCheckDigit = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeIdentificationLine", DbType="nvarchar(200)")]
        public string PayModeIdentificationLine
        {
            get
            {
                return this._PayModeIdentificationLine;
            }
            set
            {
                if ((this._PayModeIdentificationLine != value))
                {
                    this._PayModeIdentificationLine = value;
                }
            }
        }
        /// <summary>
        /// A nullable int column, unlike the text bank account field further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeAccountNo", DbType="Int")]
        public System.Nullable<int> PayModeAccountNo
        {
            get
            {
                return this._PayModeAccountNo;
            }
            set
            {
                if ((this._PayModeAccountNo != value))
                {
                    this._PayModeAccountNo = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeDebtorAnnotation", DbType="nvarchar(255)")]
        public string PayModeDebtorAnnotation
        {
            get
            {
                return this._PayModeDebtorAnnotation;
            }
            set
            {
                if ((this._PayModeDebtorAnnotation != value))
                {
                    this._PayModeDebtorAnnotation = value;
                }
            }
        }
        /// <summary>
        /// These company text columns each allow up to 255 characters, except CompPayText, which
        /// allows 500.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="nvarchar(255)")]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this._CompName = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompAddressLabel", DbType="nvarchar(255)")]
        public string CompAddressLabel
        {
            get
            {
                return this._CompAddressLabel;
            }
            set
            {
                if ((this._CompAddressLabel != value))
                {
                    this._CompAddressLabel = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompPayText", DbType="nvarchar(500)")]
        public string CompPayText
        {
            get
            {
                return this._CompPayText;
            }
            set
            {
                if ((this._CompPayText != value))
                {
                    this._CompPayText = value;
                }
            }
        }
        /// <summary>
        /// Limited to 25 characters and kept as text, so its exact characters are preserved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KIDnum", DbType="nvarchar(25)")]
        public string KIDnum
        {
            get
            {
                return this._KIDnum;
            }
            set
            {
                if ((this._KIDnum != value))
                {
                    this._KIDnum = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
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
        /// <summary>
        /// Not stamped automatically on change: the setters of other properties leave UpdateDate,
        /// UpdateResId and UpdateType as they were.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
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
        /// The draft and final file copy columns are separate 200-character text values. Setting
        /// one does not affect the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCopyDraftVersion", DbType="nvarchar(200)")]
        public string FileCopyDraftVersion
        {
            get
            {
                return this._FileCopyDraftVersion;
            }
            set
            {
                if ((this._FileCopyDraftVersion != value))
                {
                    this._FileCopyDraftVersion = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCopyFinalVersion", DbType="nvarchar(200)")]
        public string FileCopyFinalVersion
        {
            get
            {
                return this._FileCopyFinalVersion;
            }
            set
            {
                if ((this._FileCopyFinalVersion != value))
                {
                    this._FileCopyFinalVersion = value;
                }
            }
        }
        /// <summary>
        /// Bank registration number is text up to 20 characters, so leading zeros survive.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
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
        /// <summary>
        /// Up to 50 characters of text, unlike the numeric PayModeAccountNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankName", DbType="nvarchar(50)")]
        public string BankName
        {
            get
            {
                return this._BankName;
            }
            set
            {
                if ((this._BankName != value))
                {
                    this._BankName = value;
                }
            }
        }
        /// <summary>
        /// Column and property share the lower-case initial, because the column name comes from the
        /// property name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eTransferDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> eTransferDate
        {
            get
            {
                return this._eTransferDate;
            }
            set
            {
                if ((this._eTransferDate != value))
                {
                    this._eTransferDate = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eTransferResId", DbType="Int")]
        public System.Nullable<int> eTransferResId
        {
            get
            {
                return this._eTransferResId;
            }
            set
            {
                if ((this._eTransferResId != value))
                {
                    this._eTransferResId = value;
                }
            }
        }
        /// <summary>
        /// A non-nullable bool starting at false in objects created in code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseActGrouping", DbType="Bit NOT NULL")]
        public bool UseActGrouping
        {
            get
            {
                return this._UseActGrouping;
            }
            set
            {
                if ((this._UseActGrouping != value))
                {
                    this._UseActGrouping = value;
                }
            }
        }
        /// <summary>
        /// An int NOT NULL column, so a new invoice submits 0 here unless a caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this._Stat = value;
                }
            }
        }
        /// <summary>
        /// Decimal(20,2) allows up to 18 digits before the point and exactly 2 after. A value with
        /// more decimals, such as 10.005, does not come back unchanged after a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvExpPostCheckAmount", DbType="Decimal(20,2)")]
        public System.Nullable<decimal> PartInvExpPostCheckAmount
        {
            get
            {
                return this._PartInvExpPostCheckAmount;
            }
            set
            {
                if ((this._PartInvExpPostCheckAmount != value))
                {
                    this._PartInvExpPostCheckAmount = value;
                }
            }
        }
        /// <summary>
        /// Set independently of PartInvExpPostCheckAmount; nothing here ties the flag to the
        /// amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvExpPostIsApproved", DbType="Bit NOT NULL")]
        public bool PartInvExpPostIsApproved
        {
            get
            {
                return this._PartInvExpPostIsApproved;
            }
            set
            {
                if ((this._PartInvExpPostIsApproved != value))
                {
                    this._PartInvExpPostIsApproved = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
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
        /// NVarChar and nvarchar name the same SQL type; the differing capitalization among these
        /// attributes has no effect on the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportCd", DbType="NVarChar(50)")]
        public string ImportCd
        {
            get
            {
                return this._ImportCd;
            }
            set
            {
                if ((this._ImportCd != value))
                {
                    this._ImportCd = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryArpAccId", DbType="Int")]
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
        /// A Bit NOT NULL column, submitted as false unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseCharge", DbType="Bit NOT NULL")]
        public bool ReverseCharge
        {
            get
            {
                return this._ReverseCharge;
            }
            set
            {
                if ((this._ReverseCharge != value))
                {
                    this._ReverseCharge = value;
                }
            }
        }
        /// <summary>
        /// Another NText column excluded from update checks, like the other long-text columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermText", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string PayTermText
        {
            get
            {
                return this._PayTermText;
            }
            set
            {
                if ((this._PayTermText != value))
                {
                    this._PayTermText = value;
                }
            }
        }
        /// <summary>
        /// A nullable DateTime with the same rounding and minimum-value limits as the other
        /// datetime columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDateRefOnly", DbType="DateTime")]
        public System.Nullable<System.DateTime> PaymentDateRefOnly
        {
            get
            {
                return this._PaymentDateRefOnly;
            }
            set
            {
                if ((this._PaymentDateRefOnly != value))
                {
                    this._PaymentDateRefOnly = value;
                }
            }
        }
        /// <summary>
        /// Nullable, so an invoice can be stored with no currency id at all.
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
        /// Text up to 255 characters, separate from the database-generated InvoiceId. It is not
        /// filled in by the database, so it holds whatever the caller assigns or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
        public string InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                // String comparison again decides the write: assigning the same number text twice
                // leaves the field untouched.
                if ((this._InvoiceNumber != value))
                {
                    this._InvoiceNumber = value;
                }
            }
        }
    }
}
