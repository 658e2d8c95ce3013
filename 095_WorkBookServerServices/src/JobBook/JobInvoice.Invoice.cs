/*
 * Maps the invoice's header, text, debtor, date, layout-flag and audit columns of the JobInvoice
 * row to properties, each backed by a private field that has the property's name with a leading
 * underscore. Every setter here follows one pattern: compare the new value with the field, and
 * only if they differ call SendPropertyChanging, store the value, then call SendPropertyChanged
 * with the property's name. Those two methods and the change events are declared in the class's
 * other part, so a subscriber such as a LINQ to SQL DataContext sees each real edit. The setters
 * do no validation, and nullable CLR types stand for columns that allow NULL.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System;

	/// <summary>
	/// The invoice's header, layout, debtor, approval and update columns that the job invoice service reads and sets,
	/// with the types the client's JobInvoice proxy gives them.
	/// </summary>
	public partial class JobInvoice
	{
		/// <summary>
		/// Null means no net amount is stored, which is distinct from 0m; the nullable type matches
		/// the Decimal column that allows NULL.
		/// </summary>
		private System.Nullable<decimal> _AmtNetCurr;

		private System.Nullable<System.DateTime> _ApprovalDate;

		private System.Nullable<int> _ApprovalResourceId;

		private string _Comment;

		private System.Nullable<int> _CorrectionInvoiceID;

		private string _CustOrderNo;

		private string _CustOrderNoTitle;

		private string _CustRefAccountNo;

		/// <summary>
		/// A plain nullable id; no reference object is held for it in this class, so setting it
		/// neither loads nor checks a pay mode row.
		/// </summary>
		private System.Nullable<int> _DbPayModeId;

		private string _DebtorAttention;

		private string _DebtorCompanyNumber;

		private System.Nullable<int> _DebtorId;

		private string _DebtorLabel;

		private System.Nullable<int> _DeliveryArpAccId;

		/// <summary>
		/// Bit NOT NULL flags like this one start as false on a new instance and are written as
		/// false unless they are set.
		/// </summary>
		private bool _DoIndentLines;

		private System.Nullable<System.DateTime> _DueDate;

		private string _EAN;

		private System.Nullable<System.DateTime> _ExportDate;

		private System.Nullable<int> _ExportResourceId;

		private string _Headline;

		private string _Introduction;

		private System.Nullable<System.DateTime> _InvoiceDate;

		private string _InvoiceNumber;

		/// <summary>
		/// A new instance holds 0 here until it is set, and 0 is what goes to the NOT NULL column
		/// if the property is never assigned.
		/// </summary>
		private int _InvoiceTypeId;

		private bool _IsMainInv;

		private System.Nullable<int> _JournalNumber;

		/// <summary>
		/// Same default rule as InvoiceTypeId: the value is 0 until assigned, because an int that
		/// maps to a NOT NULL column has no way to carry "unset".
		/// </summary>
		private int _LCID;

		private System.Nullable<int> _MainInvId;

		private System.Nullable<int> _PayTermId;

		private string _PayTermText;

		private System.Nullable<System.DateTime> _PrintDate;

		/// <summary>
		/// ReportLayoutId and ReportWatermarkId are plain nullable ids; null means none is set, and
		/// no layout or watermark object is loaded for them here.
		/// </summary>
		private System.Nullable<int> _ReportLayoutId;

		private System.Nullable<int> _ReportWatermarkId;

		private System.Nullable<int> _ResponsibleResourceId;

		private System.Nullable<System.DateTime> _SalesDate;

		private bool _ShowCurrency;

		private bool _ShowDecimals;

		private bool _ShowDividingLines;

		private bool _ShowLineHours;

		private bool _ShowLinePrice;

		/// <summary>
		/// byte matches the TinyInt column, so both ends hold 0 to 255.
		/// </summary>
		private byte _ShowLines;

		private bool _ShowPhasePrice;

		/// <summary>
		/// Unlike the other Show columns this one is an int, so it can hold more than two states;
		/// the code here gives its values no meaning.
		/// </summary>
		private int _ShowPhases;

		/// <summary>
		/// Nullable&lt;bool&gt; gives three states, null, false and true, matching a Bit column
		/// that allows NULL.
		/// </summary>
		private System.Nullable<bool> _ShowVatPct;

		private string _Title;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<int> _UpdateType;

		private bool _UseActGrouping;


		/// <summary>
		/// Storage names the field that LINQ to SQL writes when it loads a row, so materializing an
		/// invoice fills _AmtNetCurr directly and raises no change events; only assignments through
		/// the property raise them. Decimal(18,2) keeps two decimal places in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				// Lifted comparison: null versus 0m counts as a change and raises both events,
				// null versus null does not, and 1.0m versus 1.00m compare equal, so a change of
				// scale alone leaves the field as it was.
				if ((this._AmtNetCurr != value))
				{
					// Raised before the field is overwritten so a listener can still read the old
					// value, which LINQ to SQL change tracking relies on to record the original.
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					// The name is a literal string; if the property is renamed without changing
					// it, listeners keep receiving the old name.
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalDate
		{
			get
			{
				return this._ApprovalDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so assigning the same moment
				// with a different Kind counts as no change and the stored Kind stays as it was.
				if ((this._ApprovalDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalDate = value;
					this.SendPropertyChanged("ApprovalDate");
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
		/// The NVarChar(MAX) columns here (Comment, DebtorLabel, Introduction, PayTermText) have no
		/// length cap, unlike the NVarChar(255) ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// String inequality compares content ordinally: "Abc" versus "abc" is a change,
				// null versus "" is a change, and an equal string held in a different instance is
				// not.
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// A plain nullable id with no association in this class; setting it does not load or
		/// verify the invoice it refers to.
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
		/// The setter accepts a string of any length; the 255-character limit exists only in the
		/// column type, so nothing here stops a longer order number before it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNo", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoTitle", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustRefAccountNo", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAttention", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorCompanyNumber", DbType="NVarChar(255)")]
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
		/// DebtorId is stored on its own; the debtor text columns (attention, company number,
		/// label) are separate fields, and no setter here fills them from the id.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorLabel", DbType="NVarChar(MAX)")]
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
		/// bool without Nullable matches Bit NOT NULL; a column that allowed NULL would need
		/// Nullable&lt;bool&gt;, as ShowVatPct has.
		/// </summary>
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

		/// <summary>
		/// Kept as a string of up to 255 characters; no format or check digit is verified here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Introduction", DbType="NVarChar(MAX)")]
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

		/// <summary>
		/// InvoiceDate, DueDate and SalesDate are independent; nothing in these setters derives one
		/// from another or checks their order.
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
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}

		/// <summary>
		/// The number is text rather than an int, so leading zeros and letters are kept as entered.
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
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeId", DbType="Int NOT NULL")]
		public int InvoiceTypeId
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
		/// IsMainInv and MainInvId are set independently; no code here keeps the two consistent
		/// when one of them changes.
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
					this.SendPropertyChanging();
					this._IsMainInv = value;
					this.SendPropertyChanged("IsMainInv");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
		public System.Nullable<int> JournalNumber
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

		/// <summary>
		/// Null leaves the invoice with no main invoice id; the value is a plain int and has no
		/// entity reference behind it in this class.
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
		/// PayTermText is stored beside PayTermId without being derived from it, so changing the id
		/// leaves the text untouched.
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
		/// PrintDate, like ExportDate, is a plain value; setting it raises the usual events but
		/// does not touch ExportResourceId or any other column.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportWatermarkId", DbType="Int")]
		public System.Nullable<int> ReportWatermarkId
		{
			get
			{
				return this._ReportWatermarkId;
			}
			set
			{
				if ((this._ReportWatermarkId != value))
				{
					this.SendPropertyChanging();
					this._ReportWatermarkId = value;
					this.SendPropertyChanged("ReportWatermarkId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesDate", DbType="DateTime")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowLines", DbType="TinyInt NOT NULL")]
		public byte ShowLines
		{
			get
			{
				return this._ShowLines;
			}
			set
			{
				// byte comparison: an assignment of (byte)300 wraps to 44 in an unchecked context
				// and is compared and stored as 44.
				if ((this._ShowLines != value))
				{
					this.SendPropertyChanging();
					this._ShowLines = value;
					this.SendPropertyChanged("ShowLines");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPhases", DbType="Int NOT NULL")]
		public int ShowPhases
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

		/// <summary>
		/// Bit without NOT NULL is the only layout flag here that maps to Nullable&lt;bool&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowVatPct", DbType="Bit")]
		public System.Nullable<bool> ShowVatPct
		{
			get
			{
				return this._ShowVatPct;
			}
			set
			{
				// Null to false counts as a change and raises both events, so clearing the flag to
				// null and setting it to false are distinct edits.
				if ((this._ShowVatPct != value))
				{
					this.SendPropertyChanging();
					this._ShowVatPct = value;
					this.SendPropertyChanged("ShowVatPct");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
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

		/// <summary>
		/// UpdateDate, UpdateResId and UpdateType are ordinary columns; no setter in this class
		/// writes them when another property changes, so they hold whatever the caller last stored.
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseActGrouping", DbType="Bit NOT NULL")]
		public bool UseActGrouping
		{
			get
			{
				return this._UseActGrouping;
			}
			set
			{
				// As with every flag here, assigning the current value, such as true over true,
				// raises no events.
				if ((this._UseActGrouping != value))
				{
					this.SendPropertyChanging();
					this._UseActGrouping = value;
					this.SendPropertyChanged("UseActGrouping");
				}
			}
		}
	}
}
