/*
 * Maps one row of the dbo.JobInvoice table to an object for LINQ to SQL, with one private field
 * and one public property per column. The column attributes name each private field as Storage, so
 * a data context fills the fields directly when it loads rows, while application code goes through
 * the setters. Each setter compares the new value with the stored one and, only on a real change,
 * raises PropertyChanging, assigns the field and raises PropertyChanged with the property name; a
 * data context uses these events to decide which objects need an UPDATE on SubmitChanges. No code
 * here links one column to another, so totals, dates, numbers and identifiers are saved exactly as
 * the caller sets them.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

	/// <summary>
	/// Binds the class to dbo.JobInvoice. Because it implements INotifyPropertyChanging, a LINQ to
	/// SQL data context can wait for an object's first PropertyChanging before copying its original
	/// values, instead of keeping a copy of every row it loads. No column carries IsVersion, so
	/// optimistic concurrency on update compares the original column values rather than a row
	/// version.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
	public class JobInvoicePosting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every property, so the base
		/// SendPropertyChanging always raises PropertyChanging with an empty property name. A
		/// subscriber learns only that the sender is about to change, not which column. Reusing the
		/// instance saves an allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a newly constructed object until SubmitChanges runs the INSERT and the
		/// generated identity value is copied back into it.
		/// </summary>
		private int _InvoiceId;
		
		/// <summary>
		/// Text form of the invoice number. Nothing in this class derives it from
		/// _InvoiceNumberNumeric or checks it against that field, so the two can differ unless the
		/// caller keeps them in step.
		/// </summary>
		private string _InvoiceNumber;
		
		private short _InvoiceTypeId;
		
		/// <summary>
		/// Not nullable, so a new object holds DateTime.MinValue here until a value is assigned or
		/// loaded.
		/// </summary>
		private System.DateTime _InvoiceDate;
		
		private int _JobID;
		
		/// <summary>
		/// Nullable fields map columns that allow NULL, and a null is written as SQL NULL. A
		/// non-nullable int field such as _JobID starts at 0, and 0 is what gets saved if it is
		/// never set.
		/// </summary>
		private System.Nullable<int> _ResponsibleResourceId;
		
		private string _Title;
		
		private string _Headline;
		
		private string _Introduction;
		
		private string _Comment;
		
		private System.Nullable<int> _DebtorId;
		
		private string _DebtorLabel;
		
		private string _DebtorAttention;
		
		private System.Nullable<decimal> _VATPercent;
		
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
		
		private bool _ShowPhases;
		
		private bool _ShowPhasePrice;
		
		private bool _ShowPhaseNumber;
		
		/// <summary>
		/// Declared as byte rather than bool, unlike the other display flags around it, so it can
		/// hold any value from 0 to 255 instead of two states.
		/// </summary>
		private byte _ShowLines;
		
		private bool _ShowLinePrice;
		
		private bool _ShowLineHours;
		
		private bool _ShowDividingLines;
		
		private bool _DoIndentLines;
		
		private bool _ShowDecimals;
		
		private bool _ShowCurrency;
		
		/// <summary>
		/// _AmtNet, _AmtVat and _AmtTot are three independent columns. No code here computes one
		/// from the others, so changing one leaves the other two as they were.
		/// </summary>
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private int _JournalNumber;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private bool _CreditNoteCloseJob;
		
		private string _InternalComment;
		
		private System.Nullable<int> _MainInvId;
		
		private bool _IsMainInv;
		
		/// <summary>
		/// The amounts ending in Curr use the Money column type, with four decimal places, while
		/// _AmtNet, _AmtVat and _AmtTot allow two. Nothing here converts between the two sets
		/// through _CurrencyRate.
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
		/// _UpdateResId, _UpdateDate and _UpdateType are ordinary columns, not database-generated
		/// ones, so they change only when a caller assigns them.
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
		
		private int _Stat;
		
		private System.Nullable<decimal> _PartInvExpPostCheckAmount;
		
		private bool _PartInvExpPostIsApproved;
		
		private System.Nullable<int> _ArpVatId;
		
		private string _ImportCd;
		
		private System.Nullable<int> _DeliveryArpAccId;
		
		private bool _ReverseCharge;
		
		private string _PayTermText;
		
		private System.Nullable<System.DateTime> _PaymentDateRefOnly;
		
		private System.Nullable<int> _ReportLayoutId;
		
		/// <summary>
		/// The currency id is non-nullable and defaults to 0, while the rate and date beside it may
		/// be null.
		/// </summary>
		private int _CurrencyID;
		
		private System.Nullable<decimal> _CurrencyRate;
		
		private System.Nullable<System.DateTime> _CurrencyDate;
		
		private bool _DoNotCapitalize;
		
		private System.Nullable<int> _SubsCustId;
		
		/// <summary>
		/// The five UDC fields are all NVarChar(MAX) text columns, read and written like any other
		/// string column.
		/// </summary>
		private string _UDC1;
		
		private string _UDC2;

		private string _UDC3;
		
		private string _UDC4;
		
		private string _UDC5;
		
		private System.Nullable<System.DateTime> _SalesDate;
		
		private System.Nullable<int> _CorrectionInvoiceID;
		
		private string _AmountInWords;
		
		private System.Nullable<int> _InvoiceNumberNumeric;

        /// <summary>
        /// Raised before a field is overwritten. A LINQ to SQL data context subscribes here to
        /// snapshot the object's original values on the first change, and it later compares those
        /// values with the current ones to build the UPDATE.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
        /// <summary>
        /// Raised after a field is overwritten and carries the property name, so a bound control or
        /// other listener can refresh just that value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Primary key backed by an IDENTITY column. IsDbGenerated keeps the value out of INSERT
        /// statements, and AutoSync.OnInsert reads the new key back into _InvoiceId after the
        /// insert. The data context's identity cache and the WHERE clause of later updates and
        /// deletes both rely on this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				// For value types the != here compares values, and for nullable types it is the
				// lifted form. So assigning the value already held raises no events and leaves the
				// object unmodified for change tracking. For example, setting InvoiceId to 42
				// twice fires the event pair only the first time. Every property below repeats
				// this sequence: compare, notify, assign, notify.
				if ((this._InvoiceId != value))
				{
					// Must run before the assignment. The change tracker copies the current values
					// as the originals when it sees this event. Raising it after the write would
					// record the new value as the original, and SubmitChanges would see no
					// difference to save.
					this.SendPropertyChanging();
					this._InvoiceId = value;
					// The literal must match the property name exactly, because listeners match on
					// this string. Renaming the property therefore needs the string changed as
					// well.
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. A string longer than 255 characters is accepted in
		/// memory, and only the NVarChar(255) column limits it when the row is saved.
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
				// String != compares contents ordinally. So "A" and "a" count as a change, and so
				// do null and the empty string.
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so only values from -32768 to 32767 can be assigned.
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
					this.SendPropertyChanging();
					this._InvoiceTypeId = value;
					this.SendPropertyChanged("InvoiceTypeId");
				}
			}
		}
		
		/// <summary>
		/// The Date column keeps only the calendar day, so any time of day set here is not kept in
		/// the stored row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="Date NOT NULL")]
		public System.DateTime InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. Two values with the same ticks
				// but different Kind count as equal and raise no events.
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL maps to a plain int. An unset job id is saved as 0, not as NULL.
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column. A value can go back to null, which is saved as SQL NULL.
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
				// Under the lifted comparison, null against null is equal and raises nothing,
				// while null against 7, or 7 against null, counts as a change.
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
				}
			}
		}
		
		/// <summary>
		/// Like the other nvarchar columns, the 100-character limit lives only in the column; the
		/// setter takes any length.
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
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Headline = value;
					this.SendPropertyChanged("Headline");
				}
			}
		}
		
		/// <summary>
		/// NText columns set UpdateCheck.Never because SQL Server cannot compare ntext values with
		/// =. LINQ to SQL therefore leaves them out of the WHERE clause of UPDATE and DELETE, so
		/// another user's change to this column alone raises no change conflict. Comment and
		/// CustApprComment are mapped the same way, and they are the only three columns that opt
		/// out.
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
					this.SendPropertyChanging();
					this._Introduction = value;
					this.SendPropertyChanged("Introduction");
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; the class neither loads nor checks any related row for it.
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
					this.SendPropertyChanging();
					this._DebtorId = value;
					this.SendPropertyChanged("DebtorId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DebtorLabel = value;
					this.SendPropertyChanged("DebtorLabel");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DebtorAttention = value;
					this.SendPropertyChanged("DebtorAttention");
				}
			}
		}

		/// <summary>
		/// Stored as Money, which keeps four decimal places, so a rate such as 12.5 or 12.3456 fits
		/// the column's scale exactly.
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
				// Decimal equality ignores trailing zeros. Replacing 12.5 with 12.50 is therefore
				// not a change, and neither event fires.
				if ((this._VATPercent != value))
				{
					this.SendPropertyChanging();
					this._VATPercent = value;
					this.SendPropertyChanged("VATPercent");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int column; a new object carries 0 here until it is set or loaded.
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
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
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
					this.SendPropertyChanging();
					this._ApprovalResourceId = value;
					this.SendPropertyChanged("ApprovalResourceId");
				}
			}
		}
		
		/// <summary>
		/// Maps to a DateTime column rather than Date, so the time of day is kept.
		/// DateTime.MinValue lies outside the SQL Server datetime range and cannot be saved, so
		/// null is the way to leave this empty.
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
					this.SendPropertyChanging();
					this._ApprovalDate = value;
					this.SendPropertyChanged("ApprovalDate");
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
					this.SendPropertyChanging();
					this._PrintDate = value;
					this.SendPropertyChanged("PrintDate");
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
					this.SendPropertyChanging();
					this._ExportDate = value;
					this.SendPropertyChanged("ExportDate");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ExportResourceId = value;
					this.SendPropertyChanged("ExportResourceId");
				}
			}
		}
		
		/// <summary>
		/// Nullable string column capped at 100 characters by the database.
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
					this.SendPropertyChanging();
					this._CustOrderNo = value;
					this.SendPropertyChanged("CustOrderNo");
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
					this.SendPropertyChanging();
					this._CustOrderNoTitle = value;
					this.SendPropertyChanged("CustOrderNoTitle");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CustRefAccountNo = value;
					this.SendPropertyChanged("CustRefAccountNo");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; no set of allowed values is enforced here, so any int or null is
		/// stored.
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
					this.SendPropertyChanging();
					this._CustApprState = value;
					this.SendPropertyChanged("CustApprState");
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
					this.SendPropertyChanging();
					this._CustApprDate = value;
					this.SendPropertyChanged("CustApprDate");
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
					this.SendPropertyChanging();
					this._CustApprResId = value;
					this.SendPropertyChanged("CustApprResId");
				}
			}
		}
		
		/// <summary>
		/// Excluded from concurrency checks for the same ntext reason as Introduction.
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
					this.SendPropertyChanging();
					this._CustApprComment = value;
					this.SendPropertyChanged("CustApprComment");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column, independent of PayModeAccountNo and the bank text columns.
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
					this.SendPropertyChanging();
					this._AccountNumber = value;
					this.SendPropertyChanged("AccountNumber");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DebtorCompanyNumber = value;
					this.SendPropertyChanged("DebtorCompanyNumber");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to bool, and a new object starts with false in each of them.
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
					this.SendPropertyChanging();
					this._ShowPhases = value;
					this.SendPropertyChanged("ShowPhases");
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
					this.SendPropertyChanging();
					this._ShowPhasePrice = value;
					this.SendPropertyChanged("ShowPhasePrice");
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
					this.SendPropertyChanging();
					this._ShowPhaseNumber = value;
					this.SendPropertyChanged("ShowPhaseNumber");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL, so the byte range 0 to 255 matches the column range exactly, and no
		/// assigned value can overflow it on save.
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
				if ((this._ShowLines != value))
				{
					this.SendPropertyChanging();
					this._ShowLines = value;
					this.SendPropertyChanged("ShowLines");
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
					this.SendPropertyChanging();
					this._ShowLinePrice = value;
					this.SendPropertyChanged("ShowLinePrice");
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
					this.SendPropertyChanging();
					this._ShowLineHours = value;
					this.SendPropertyChanged("ShowLineHours");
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
					this.SendPropertyChanging();
					this._ShowDividingLines = value;
					this.SendPropertyChanged("ShowDividingLines");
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
					this.SendPropertyChanging();
					this._DoIndentLines = value;
					this.SendPropertyChanged("DoIndentLines");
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
					this.SendPropertyChanging();
					this._ShowDecimals = value;
					this.SendPropertyChanged("ShowDecimals");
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
					this.SendPropertyChanging();
					this._ShowCurrency = value;
					this.SendPropertyChanged("ShowCurrency");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) allows 16 digits before the point and two after. For example, 1234.5 is
		/// stored as 1234.50, and the largest value is 9999999999999999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVat
		{
			get
			{
				return this._AmtVat;
			}
			set
			{
				if ((this._AmtVat != value))
				{
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtTot
		{
			get
			{
				return this._AmtTot;
			}
			set
			{
				if ((this._AmtTot != value))
				{
					this.SendPropertyChanging();
					this._AmtTot = value;
					this.SendPropertyChanged("AmtTot");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int column; an unset journal number is saved as 0.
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
					this.SendPropertyChanging();
					this._JournalNumber = value;
					this.SendPropertyChanged("JournalNumber");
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
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}
		
		/// <summary>
		/// Stored as given. It is not computed here from InvoiceDate or PayTermId, so changing
		/// those leaves DueDate unchanged.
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
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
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
					this.SendPropertyChanging();
					this._CreditNoteCloseJob = value;
					this.SendPropertyChanged("CreditNoteCloseJob");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._InternalComment = value;
					this.SendPropertyChanged("InternalComment");
				}
			}
		}
		
		/// <summary>
		/// MainInvId and IsMainInv are set independently. Assigning one does not adjust the other,
		/// and no association to another invoice row is mapped.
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
					this.SendPropertyChanging();
					this._MainInvId = value;
					this.SendPropertyChanged("MainInvId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._IsMainInv = value;
					this.SendPropertyChanged("IsMainInv");
				}
			}
		}
		
		/// <summary>
		/// Money keeps four decimal places, two more than AmtNet's Decimal(18,2) column.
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
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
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
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
				}
			}
		}
		
		/// <summary>
		/// A Date column, so only the day is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="Date")]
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
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		/// <summary>
		/// Column limited to 13 characters; the setter does not check its format or length.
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
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._AmtNetVatAttract = value;
					this.SendPropertyChanged("AmtNetVatAttract");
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
					this.SendPropertyChanging();
					this._AmtNetVatAttractCurr = value;
					this.SendPropertyChanged("AmtNetVatAttractCurr");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; no related pay-mode row is mapped as an association.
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
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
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
					this.SendPropertyChanging();
					this._PayModeIdentificationNo = value;
					this.SendPropertyChanged("PayModeIdentificationNo");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to a nullable short. The class stores whatever is assigned and computes
		/// nothing from _PayModeIdentificationNo.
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
					this.SendPropertyChanging();
					this._PayModeCheckDigit = value;
					this.SendPropertyChanged("PayModeCheckDigit");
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
					this.SendPropertyChanging();
					this._PayModeIdentificationLine = value;
					this.SendPropertyChanged("PayModeIdentificationLine");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PayModeAccountNo = value;
					this.SendPropertyChanged("PayModeAccountNo");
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
					this.SendPropertyChanging();
					this._PayModeDebtorAnnotation = value;
					this.SendPropertyChanged("PayModeDebtorAnnotation");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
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
					this.SendPropertyChanging();
					this._CompAddressLabel = value;
					this.SendPropertyChanged("CompAddressLabel");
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
					this.SendPropertyChanging();
					this._CompPayText = value;
					this.SendPropertyChanged("CompPayText");
				}
			}
		}
		
		/// <summary>
		/// Column limited to 25 characters; the text is stored as given.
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
					this.SendPropertyChanging();
					this._KIDnum = value;
					this.SendPropertyChanged("KIDnum");
				}
			}
		}
		
		/// <summary>
		/// Not marked IsDbGenerated or AutoSync, so these audit-style columns keep their old values
		/// on update unless a caller sets them before SubmitChanges.
		/// </summary>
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
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		/// <summary>
		/// Both file-copy columns hold strings of up to 200 characters, and nothing here checks
		/// their contents.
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
					this.SendPropertyChanging();
					this._FileCopyDraftVersion = value;
					this.SendPropertyChanged("FileCopyDraftVersion");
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
					this.SendPropertyChanging();
					this._FileCopyFinalVersion = value;
					this.SendPropertyChanged("FileCopyFinalVersion");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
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
					this.SendPropertyChanging();
					this._BankName = value;
					this.SendPropertyChanged("BankName");
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column; the time of day is kept.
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
					this.SendPropertyChanging();
					this._eTransferDate = value;
					this.SendPropertyChanged("eTransferDate");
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
					this.SendPropertyChanging();
					this._eTransferResId = value;
					this.SendPropertyChanged("eTransferResId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._UseActGrouping = value;
					this.SendPropertyChanged("UseActGrouping");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int column; no allowed range or set of values is checked in the setter.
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
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,2) allows 18 digits before the point, two more than the Amt columns.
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
					this.SendPropertyChanging();
					this._PartInvExpPostCheckAmount = value;
					this.SendPropertyChanged("PartInvExpPostCheckAmount");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bit column that defaults to false on a new object.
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
					this.SendPropertyChanging();
					this._PartInvExpPostIsApproved = value;
					this.SendPropertyChanged("PartInvExpPostIsApproved");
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
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ImportCd = value;
					this.SendPropertyChanged("ImportCd");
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
					this.SendPropertyChanging();
					this._DeliveryArpAccId = value;
					this.SendPropertyChanged("DeliveryArpAccId");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column; a new object starts with false.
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
					this.SendPropertyChanging();
					this._ReverseCharge = value;
					this.SendPropertyChanged("ReverseCharge");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length cap. Unlike the NText columns it keeps the default
		/// UpdateCheck, so its original value takes part in the concurrency WHERE clause. The UDC
		/// columns behave the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermText", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._PayTermText = value;
					this.SendPropertyChanged("PayTermText");
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column; nothing in this class reads or sets it.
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
					this.SendPropertyChanging();
					this._PaymentDateRefOnly = value;
					this.SendPropertyChanged("PaymentDateRefOnly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
		public System.Nullable<int> ReportLayoutId
		{
			get
			{
				return this._ReportLayoutId;
			}
			set
			{
				if ((this._ReportLayoutId != value))
				{
					this.SendPropertyChanging();
					this._ReportLayoutId = value;
					this.SendPropertyChanged("ReportLayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int NOT NULL")]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(38,12) allows 26 digits before the point and 12 after, so a rate such as
		/// 7.456123456789 fits exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate", DbType="Decimal(38,12)")]
		public System.Nullable<decimal> CurrencyRate
		{
			get
			{
				return this._CurrencyRate;
			}
			set
			{
				if ((this._CurrencyRate != value))
				{
					this.SendPropertyChanging();
					this._CurrencyRate = value;
					this.SendPropertyChanged("CurrencyRate");
				}
			}
		}
		
		/// <summary>
		/// A Date column, so only the day of the rate is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDate", DbType="Date")]
		public System.Nullable<System.DateTime> CurrencyDate
		{
			get
			{
				return this._CurrencyDate;
			}
			set
			{
				if ((this._CurrencyDate != value))
				{
					this.SendPropertyChanging();
					this._CurrencyDate = value;
					this.SendPropertyChanged("CurrencyDate");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column; a new object starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoNotCapitalize", DbType="Bit NOT NULL")]
		public bool DoNotCapitalize
		{
			get
			{
				return this._DoNotCapitalize;
			}
			set
			{
				if ((this._DoNotCapitalize != value))
				{
					this.SendPropertyChanging();
					this._DoNotCapitalize = value;
					this.SendPropertyChanged("DoNotCapitalize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustId", DbType="Int")]
		public System.Nullable<int> SubsCustId
		{
			get
			{
				return this._SubsCustId;
			}
			set
			{
				if ((this._SubsCustId != value))
				{
					this.SendPropertyChanging();
					this._SubsCustId = value;
					this.SendPropertyChanged("SubsCustId");
				}
			}
		}
		
		/// <summary>
		/// Unbounded text column, compared on update like the other non-NText strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC1", DbType="NVarChar(MAX)")]
		public string UDC1
		{
			get
			{
				return this._UDC1;
			}
			set
			{
				if ((this._UDC1 != value))
				{
					this.SendPropertyChanging();
					this._UDC1 = value;
					this.SendPropertyChanged("UDC1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC2", DbType="NVarChar(MAX)")]
		public string UDC2
		{
			get
			{
				return this._UDC2;
			}
			set
			{
				if ((this._UDC2 != value))
				{
					this.SendPropertyChanging();
					this._UDC2 = value;
					this.SendPropertyChanged("UDC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC3", DbType="NVarChar(MAX)")]
		public string UDC3
		{
			get
			{
				return this._UDC3;
			}
			set
			{
				if ((this._UDC3 != value))
				{
					this.SendPropertyChanging();
					this._UDC3 = value;
					this.SendPropertyChanged("UDC3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC4", DbType="NVarChar(MAX)")]
		public string UDC4
		{
			get
			{
				return this._UDC4;
			}
			set
			{
				if ((this._UDC4 != value))
				{
					this.SendPropertyChanging();
					this._UDC4 = value;
					this.SendPropertyChanged("UDC4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC5", DbType="NVarChar(MAX)")]
		public string UDC5
		{
			get
			{
				return this._UDC5;
			}
			set
			{
				if ((this._UDC5 != value))
				{
					this.SendPropertyChanging();
					this._UDC5 = value;
					this.SendPropertyChanged("UDC5");
				}
			}
		}
		
		/// <summary>
		/// A Date column that is separate from InvoiceDate and PostDate; none of the three is set
		/// from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesDate", DbType="Date")]
		public System.Nullable<System.DateTime> SalesDate
		{
			get
			{
				return this._SalesDate;
			}
			set
			{
				if ((this._SalesDate != value))
				{
					this.SendPropertyChanging();
					this._SalesDate = value;
					this.SendPropertyChanged("SalesDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column with no mapped association, so no related invoice is loaded and no
		/// reference is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionInvoiceID", DbType="Int")]
		public System.Nullable<int> CorrectionInvoiceID
		{
			get
			{
				return this._CorrectionInvoiceID;
			}
			set
			{
				if ((this._CorrectionInvoiceID != value))
				{
					this.SendPropertyChanging();
					this._CorrectionInvoiceID = value;
					this.SendPropertyChanged("CorrectionInvoiceID");
				}
			}
		}
		
		/// <summary>
		/// Stored text of up to 1024 characters; it is not generated from AmtTot or any other
		/// amount in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountInWords", DbType="NVarChar(1024)")]
		public string AmountInWords
		{
			get
			{
				return this._AmountInWords;
			}
			set
			{
				if ((this._AmountInWords != value))
				{
					this.SendPropertyChanging();
					this._AmountInWords = value;
					this.SendPropertyChanged("AmountInWords");
				}
			}
		}
		
		/// <summary>
		/// The numeric invoice number is kept apart from the text InvoiceNumber and is not parsed
		/// from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberNumeric", DbType="Int")]
		public System.Nullable<int> InvoiceNumberNumeric
		{
			get
			{
				return this._InvoiceNumberNumeric;
			}
			set
			{
				if ((this._InvoiceNumberNumeric != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberNumeric = value;
					this.SendPropertyChanged("InvoiceNumberNumeric");
				}
			}
		}
		

		/// <summary>
		/// Protected and virtual, so a subclass can change how the changing notice is raised. With
		/// no subscriber, for example on an object that no data context or binding has attached to,
		/// the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() 
        {
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments, so a handler cannot tell which property
				// is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs on each call so that listeners receive the
        /// specific property name. When nothing is subscribed, no arguments are allocated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
