/*
 * Maps each row of the dbo.Cust table onto a mutable object that LINQ to SQL can load, track and
 * write back. Every column has a private field and a public property, and the property's
 * ColumnAttribute names that field as its storage. As a result, rows read from the database fill
 * the fields directly, while code that assigns a property goes through the setter. Each setter
 * compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. The two
 * protected Send methods at the end are the one route through which all properties notify
 * listeners, such as a DataContext change tracker or a data binding.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
	/// <summary>
	/// The table name here is what LINQ to SQL puts into generated SQL. Implementing
	/// INotifyPropertyChanging lets LINQ to SQL copy an object's original values only when it is
	/// about to change, instead of keeping a snapshot of every loaded row. The class declares no
	/// association members, so other tables appear only as plain scalar columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property. The changing event always carries
		/// String.Empty as the property name, so listeners learn that something on the object is
		/// about to change but not which member. Since the args object holds only that empty name,
		/// one static instance serves all objects and no allocation is made per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. A new Cust holds 0 here until the caller sets it.
		/// </summary>
		private int _CustId;
		
		/// <summary>
		/// Starts null in a new instance even though the column is NOT NULL, so an object built
		/// with the default constructor needs a name before an insert will be accepted by the
		/// database.
		/// </summary>
		private string _CustName;
		
		private short _CustTypeId;
		
		private bool _IsActive;
		
		/// <summary>
		/// Nullable value fields such as this one match Int columns that allow NULL. Null here
		/// stands for SQL NULL, and a new instance starts with all of them null.
		/// </summary>
		private System.Nullable<int> _RespEmpId;
		
		private string _RefKey;
		
		private bool _UseActGrouping;
		
		private System.Nullable<short> _LCID;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<int> _ProjectId;
		
		private string _WebAddress;
		
		private string _FtpAddress;
		
		private string _FtpUID;
		
		private string _FtpPW;
		
		private string _FtpFolder;
		
		private string _FtpDocFolder;
		
		private string _QuoteAddress;
		
		private string _QuoteContact;
		
		private string _QuoteTitle;
		
		private string _QuoteIntroduction;
		
		private string _QuoteComment;
		
		private bool _QuoteVatShow;
		
		private System.Nullable<decimal> _QuoteVatValue;
		
		private bool _PayPlanVis;
		
		private bool _PhsPriceVis;
		
		private bool _PhsVis;
		
		private bool _ActHoursVis;
		
		private bool _ActLineMove;
		
		private bool _ActLineVis;
		
		private bool _ActPriceVis;
		
		/// <summary>
		/// ActVis is a nullable byte matching TinyInt, so it holds 0 to 255 or null, unlike the
		/// bool fields around it.
		/// </summary>
		private System.Nullable<byte> _ActVis;
		
		private bool _DecimalVis;
		
		private string _InvStandardComment;
		
		private string _CustOrderNoTitle;
		
		private bool _CustOrderNoRequiredOnInv;
		
		private string _CustAccountNum;
		
		private bool _CustAccountNumRequiredOnInv;
		
		private bool _CustInvApprHandlingActivated;
		
		private System.Nullable<int> _CustInvApprDefaultResId;
		
		private string _DeliveryAddress;
		
		private string _DeliveryContact;
		
		private System.Nullable<int> _JobFldPriActive;
		
		private System.Nullable<int> _JobFldPriDone;
		
		private System.Nullable<int> _JobFldSecActive;
		
		private System.Nullable<int> _JobFldSecDone;
		
		private string _CustCode1;
		
		private string _CustCode2;
		
		private string _CustCode3;
		
		private string _CustCode4;
		
		private string _CustCode5;
		
		private System.Nullable<int> _MatGrpID;
		
		private System.Nullable<int> _JobAdministrationFeeMatID;
		
		private System.Nullable<int> _CompDepId;
		
		private bool _PorActive;
		
		private System.Nullable<int> _BudGrpId;
		
		private bool _JobCreateAddDebtor;
		
		private bool _JobEstimateRequired;
		
		private System.Nullable<int> _PlanBackColorNum;

		private System.Nullable<int> _PlanForeColorNum;

		/// <summary>
		/// A nullable int rather than a bool, so it can hold any integer or null; the code in this
		/// class gives no meaning to particular values.
		/// </summary>
		private System.Nullable<int> _CreditMaxCheck;
		
		private System.Nullable<decimal> _CreditMaxAmt;

		private System.Nullable<decimal> _SlaHours;

		private System.Nullable<int> _ExternalNum;

		private string _ExternalCd;
		
		private bool _InvoiceAllowEditTimeSale;
		
		private bool _InvoiceAllowEditExtExpFactor;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		private System.Nullable<decimal> _QuoteMaxReguUpAmount;
		
		private System.Nullable<decimal> _QuoteMaxReguDownAmount;
		
		private System.Nullable<decimal> _QuoteMaxContributionRatio;
		
		private System.Nullable<decimal> _QuoteMinContributionRatio;
		
		private bool _IcSettlementEnable;
		
		private bool _IcTimeregAllowed;
		
		private bool _IcVouchRegAllowed;
		
		private bool _QuoteBlockIfDeviation;
		
		private int _QuoteCustAccountableApprType;
		
		private System.Nullable<int> _QuoteRequired;
		
		private System.Nullable<int> _TemplatePriceId;
		
		private System.Nullable<int> _TemplateInvoiceId;
		
		/// <summary>
		/// Holds the raw bytes of a Binary(4) column; starts null in a new instance.
		/// </summary>
		private System.Data.Linq.Binary _PlanBackColorNumHex;
		
		private System.Data.Linq.Binary _PlanForeColorNumHex;
		
		private System.Nullable<int> _PricelistID;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// The constructor sets nothing, so every field holds its CLR default: 0 for non-nullable
		/// numbers, false for every bool, and null for strings, nullable numbers and Binary values.
		/// LINQ to SQL also needs this parameterless constructor when it materializes rows, before
		/// it fills the fields.
		/// </summary>
		public Cust()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes CustId the identity LINQ to SQL uses to cache loaded objects and to
		/// find the row in UPDATE and DELETE statements. There is no IsDbGenerated flag, so the
		/// value is not read back on insert and whatever the object holds, 0 by default, is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			// Getters in this class return the stored field as is, with no conversion or lazy
			// loading.
			get
			{
				return this._CustId;
			}
			set
			{
				// Comparing first means that assigning the value already held raises no events at
				// all, so a listener sees only real changes.
				if ((this._CustId != value))
				{
					// PropertyChanging must fire before the field is overwritten. A listener that
					// captures the old state, as the LINQ to SQL change tracker does, would
					// otherwise record the new value as the original, and no update would be
					// generated for it.
					this.SendPropertyChanging();
					this._CustId = value;
					// The literal must match the property name exactly. Binding listeners look the
					// property up by this string, so renaming a property without editing its
					// literal reports the change under a name that no longer exists.
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required, but the setter itself accepts null, so a
		/// null name is only caught when the row is written. Columns with no UpdateCheck setting,
		/// like this one, use the default of Always, so their loaded values are compared in the
		/// WHERE clause of updates to detect conflicting edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no events. Null and the empty string count as different.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so an int value outside -32768 to 32767 cannot be assigned
		/// without an explicit cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool. Their fields default to false, which is what a
		/// new row writes for each flag the caller leaves unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// An Int column without NOT NULL maps to Nullable&lt;int&gt;, so SQL NULL round-trips as
		/// null rather than being turned into 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				// The lifted != treats two nulls as equal and null versus 0 as different, so
				// clearing a value of 0 to null does raise both events.
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) bounds the stored length. The setter does not check it, so an over-long
		/// string is only met by the database when the change is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="NVarChar(50)")]
		public string RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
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
        /// Stored as SmallInt, hence a nullable short rather than the nullable int used by most
        /// columns here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="SmallInt")]
		public System.Nullable<short> LCID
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
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		/// <summary>
		/// The five address and folder columns that follow are all nullable nvarchar columns, so
		/// null and an empty string are distinct stored states for each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebAddress", DbType="nvarchar(255)")]
		public string WebAddress
		{
			get
			{
				return this._WebAddress;
			}
			set
			{
				if ((this._WebAddress != value))
				{
					this.SendPropertyChanging();
					this._WebAddress = value;
					this.SendPropertyChanged("WebAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpAddress", DbType="nvarchar(255)")]
		public string FtpAddress
		{
			get
			{
				return this._FtpAddress;
			}
			set
			{
				if ((this._FtpAddress != value))
				{
					this.SendPropertyChanging();
					this._FtpAddress = value;
					this.SendPropertyChanged("FtpAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpUID", DbType="nvarchar(50)")]
		public string FtpUID
		{
			get
			{
				return this._FtpUID;
			}
			set
			{
				if ((this._FtpUID != value))
				{
					this.SendPropertyChanging();
					this._FtpUID = value;
					this.SendPropertyChanged("FtpUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpPW", DbType="nvarchar(50)")]
		public string FtpPW
		{
			get
			{
				return this._FtpPW;
			}
			set
			{
				if ((this._FtpPW != value))
				{
					this.SendPropertyChanging();
					this._FtpPW = value;
					this.SendPropertyChanged("FtpPW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpFolder", DbType="nvarchar(255)")]
		public string FtpFolder
		{
			get
			{
				return this._FtpFolder;
			}
			set
			{
				if ((this._FtpFolder != value))
				{
					this.SendPropertyChanging();
					this._FtpFolder = value;
					this.SendPropertyChanged("FtpFolder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpDocFolder", DbType="nvarchar(255)")]
		public string FtpDocFolder
		{
			get
			{
				return this._FtpDocFolder;
			}
			set
			{
				if ((this._FtpDocFolder != value))
				{
					this.SendPropertyChanging();
					this._FtpDocFolder = value;
					this.SendPropertyChanged("FtpDocFolder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAddress", DbType="NVarChar(255)")]
		public string QuoteAddress
		{
			get
			{
				return this._QuoteAddress;
			}
			set
			{
				if ((this._QuoteAddress != value))
				{
					this.SendPropertyChanging();
					this._QuoteAddress = value;
					this.SendPropertyChanged("QuoteAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteContact", DbType="NVarChar(150)")]
		public string QuoteContact
		{
			get
			{
				return this._QuoteContact;
			}
			set
			{
				if ((this._QuoteContact != value))
				{
					this.SendPropertyChanging();
					this._QuoteContact = value;
					this.SendPropertyChanged("QuoteContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTitle", DbType="NVarChar(200)")]
		public string QuoteTitle
		{
			get
			{
				return this._QuoteTitle;
			}
			set
			{
				if ((this._QuoteTitle != value))
				{
					this.SendPropertyChanging();
					this._QuoteTitle = value;
					this.SendPropertyChanged("QuoteTitle");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the WHERE clause LINQ to SQL builds
		/// for its conflict check on update and delete. SQL Server cannot compare ntext values with
		/// =, so including it would make those statements fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteIntroduction
		{
			get
			{
				return this._QuoteIntroduction;
			}
			set
			{
				if ((this._QuoteIntroduction != value))
				{
					this.SendPropertyChanging();
					this._QuoteIntroduction = value;
					this.SendPropertyChanged("QuoteIntroduction");
				}
			}
		}
		
		/// <summary>
		/// Because this column is also excluded from the conflict check, a change someone else made
		/// to it between load and submit is overwritten without any conflict being raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				if ((this._QuoteComment != value))
				{
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
				}
			}
		}
		
		/// <summary>
		/// One of many Bit NOT NULL flags mapped the same way; each is a separate column with its
		/// own change notification, so setting several flags raises one pair of events per flag
		/// that actually changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteVatShow", DbType="Bit NOT NULL")]
		public bool QuoteVatShow
		{
			get
			{
				return this._QuoteVatShow;
			}
			set
			{
				if ((this._QuoteVatShow != value))
				{
					this.SendPropertyChanging();
					this._QuoteVatShow = value;
					this.SendPropertyChanged("QuoteVatShow");
				}
			}
		}

		/// <summary>
		/// Money keeps four decimal places, so digits beyond the fourth are lost on the way to the
		/// database: 0.25125 cannot come back unchanged. The object itself keeps the exact decimal
		/// until it is reloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteVatValue", DbType="Money")]
		public System.Nullable<decimal> QuoteVatValue
		{
			get
			{
				return this._QuoteVatValue;
			}
			set
			{
				if ((this._QuoteVatValue != value))
				{
					this.SendPropertyChanging();
					this._QuoteVatValue = value;
					this.SendPropertyChanged("QuoteVatValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPlanVis", DbType="Bit NOT NULL")]
		public bool PayPlanVis
		{
			get
			{
				return this._PayPlanVis;
			}
			set
			{
				if ((this._PayPlanVis != value))
				{
					this.SendPropertyChanging();
					this._PayPlanVis = value;
					this.SendPropertyChanged("PayPlanVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsPriceVis", DbType="Bit NOT NULL")]
		public bool PhsPriceVis
		{
			get
			{
				return this._PhsPriceVis;
			}
			set
			{
				if ((this._PhsPriceVis != value))
				{
					this.SendPropertyChanging();
					this._PhsPriceVis = value;
					this.SendPropertyChanged("PhsPriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsVis", DbType="Bit NOT NULL")]
		public bool PhsVis
		{
			get
			{
				return this._PhsVis;
			}
			set
			{
				if ((this._PhsVis != value))
				{
					this.SendPropertyChanging();
					this._PhsVis = value;
					this.SendPropertyChanged("PhsVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActHoursVis", DbType="Bit NOT NULL")]
		public bool ActHoursVis
		{
			get
			{
				return this._ActHoursVis;
			}
			set
			{
				if ((this._ActHoursVis != value))
				{
					this.SendPropertyChanging();
					this._ActHoursVis = value;
					this.SendPropertyChanged("ActHoursVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineMove", DbType="Bit NOT NULL")]
		public bool ActLineMove
		{
			get
			{
				return this._ActLineMove;
			}
			set
			{
				if ((this._ActLineMove != value))
				{
					this.SendPropertyChanging();
					this._ActLineMove = value;
					this.SendPropertyChanged("ActLineMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineVis", DbType="Bit NOT NULL")]
		public bool ActLineVis
		{
			get
			{
				return this._ActLineVis;
			}
			set
			{
				if ((this._ActLineVis != value))
				{
					this.SendPropertyChanging();
					this._ActLineVis = value;
					this.SendPropertyChanged("ActLineVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceVis", DbType="Bit NOT NULL")]
		public bool ActPriceVis
		{
			get
			{
				return this._ActPriceVis;
			}
			set
			{
				if ((this._ActPriceVis != value))
				{
					this.SendPropertyChanging();
					this._ActPriceVis = value;
					this.SendPropertyChanged("ActPriceVis");
				}
			}
		}
		
		/// <summary>
		/// A value such as 300 must be cast to byte before assignment; in an unchecked context that
		/// cast wraps to 44, which is what would then be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVis", DbType="TinyInt")]
		public System.Nullable<byte> ActVis
		{
			get
			{
				return this._ActVis;
			}
			set
			{
				// Nullable<byte> compares with the same lifted rules as the nullable ints, so null
				// and 0 are different values here.
				if ((this._ActVis != value))
				{
					this.SendPropertyChanging();
					this._ActVis = value;
					this.SendPropertyChanged("ActVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalVis", DbType="Bit NOT NULL")]
		public bool DecimalVis
		{
			get
			{
				return this._DecimalVis;
			}
			set
			{
				if ((this._DecimalVis != value))
				{
					this.SendPropertyChanging();
					this._DecimalVis = value;
					this.SendPropertyChanged("DecimalVis");
				}
			}
		}
		
		/// <summary>
		/// nvarchar(400) is the widest bounded text column in the class; as with the others, length
		/// is not checked on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvStandardComment", DbType="nvarchar(400)")]
		public string InvStandardComment
		{
			get
			{
				return this._InvStandardComment;
			}
			set
			{
				if ((this._InvStandardComment != value))
				{
					this.SendPropertyChanging();
					this._InvStandardComment = value;
					this.SendPropertyChanged("InvStandardComment");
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
		
		/// <summary>
		/// Each RequiredOnInv flag is a separate NOT NULL bit; nothing in this class ties it to the
		/// text column next to it, so setting one never changes the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoRequiredOnInv", DbType="Bit NOT NULL")]
		public bool CustOrderNoRequiredOnInv
		{
			get
			{
				return this._CustOrderNoRequiredOnInv;
			}
			set
			{
				if ((this._CustOrderNoRequiredOnInv != value))
				{
					this.SendPropertyChanging();
					this._CustOrderNoRequiredOnInv = value;
					this.SendPropertyChanged("CustOrderNoRequiredOnInv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountNum", DbType="nvarchar(100)")]
		public string CustAccountNum
		{
			get
			{
				return this._CustAccountNum;
			}
			set
			{
				if ((this._CustAccountNum != value))
				{
					this.SendPropertyChanging();
					this._CustAccountNum = value;
					this.SendPropertyChanged("CustAccountNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountNumRequiredOnInv", DbType="Bit NOT NULL")]
		public bool CustAccountNumRequiredOnInv
		{
			get
			{
				return this._CustAccountNumRequiredOnInv;
			}
			set
			{
				if ((this._CustAccountNumRequiredOnInv != value))
				{
					this.SendPropertyChanging();
					this._CustAccountNumRequiredOnInv = value;
					this.SendPropertyChanged("CustAccountNumRequiredOnInv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustInvApprHandlingActivated", DbType="Bit NOT NULL")]
		public bool CustInvApprHandlingActivated
		{
			get
			{
				return this._CustInvApprHandlingActivated;
			}
			set
			{
				if ((this._CustInvApprHandlingActivated != value))
				{
					this.SendPropertyChanging();
					this._CustInvApprHandlingActivated = value;
					this.SendPropertyChanged("CustInvApprHandlingActivated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustInvApprDefaultResId", DbType="Int")]
		public System.Nullable<int> CustInvApprDefaultResId
		{
			get
			{
				return this._CustInvApprDefaultResId;
			}
			set
			{
				if ((this._CustInvApprDefaultResId != value))
				{
					this.SendPropertyChanging();
					this._CustInvApprDefaultResId = value;
					this.SendPropertyChanged("CustInvApprDefaultResId");
				}
			}
		}
		
		/// <summary>
		/// The delivery columns mirror the quote ones in type and width: NVarChar(255) for the
		/// address and NVarChar(150) for the contact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(255)")]
		public string DeliveryAddress
		{
			get
			{
				return this._DeliveryAddress;
			}
			set
			{
				if ((this._DeliveryAddress != value))
				{
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryContact", DbType="NVarChar(150)")]
		public string DeliveryContact
		{
			get
			{
				return this._DeliveryContact;
			}
			set
			{
				if ((this._DeliveryContact != value))
				{
					this.SendPropertyChanging();
					this._DeliveryContact = value;
					this.SendPropertyChanged("DeliveryContact");
				}
			}
		}
		
		/// <summary>
		/// The four JobFld columns share the same nullable Int mapping and differ only in name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldPriActive", DbType="Int")]
		public System.Nullable<int> JobFldPriActive
		{
			get
			{
				return this._JobFldPriActive;
			}
			set
			{
				if ((this._JobFldPriActive != value))
				{
					this.SendPropertyChanging();
					this._JobFldPriActive = value;
					this.SendPropertyChanged("JobFldPriActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldPriDone", DbType="Int")]
		public System.Nullable<int> JobFldPriDone
		{
			get
			{
				return this._JobFldPriDone;
			}
			set
			{
				if ((this._JobFldPriDone != value))
				{
					this.SendPropertyChanging();
					this._JobFldPriDone = value;
					this.SendPropertyChanged("JobFldPriDone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldSecActive", DbType="Int")]
		public System.Nullable<int> JobFldSecActive
		{
			get
			{
				return this._JobFldSecActive;
			}
			set
			{
				if ((this._JobFldSecActive != value))
				{
					this.SendPropertyChanging();
					this._JobFldSecActive = value;
					this.SendPropertyChanged("JobFldSecActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldSecDone", DbType="Int")]
		public System.Nullable<int> JobFldSecDone
		{
			get
			{
				return this._JobFldSecDone;
			}
			set
			{
				if ((this._JobFldSecDone != value))
				{
					this.SendPropertyChanging();
					this._JobFldSecDone = value;
					this.SendPropertyChanged("JobFldSecDone");
				}
			}
		}
		
		/// <summary>
		/// CustCode1 to CustCode5 share an identical nvarchar(250) mapping; each raises its own
		/// property name, so the literal in each setter must keep its own digit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode1", DbType="nvarchar(250)")]
		public string CustCode1
		{
			get
			{
				return this._CustCode1;
			}
			set
			{
				if ((this._CustCode1 != value))
				{
					this.SendPropertyChanging();
					this._CustCode1 = value;
					this.SendPropertyChanged("CustCode1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode2", DbType="nvarchar(250)")]
		public string CustCode2
		{
			get
			{
				return this._CustCode2;
			}
			set
			{
				if ((this._CustCode2 != value))
				{
					this.SendPropertyChanging();
					this._CustCode2 = value;
					this.SendPropertyChanged("CustCode2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode3", DbType="nvarchar(250)")]
		public string CustCode3
		{
			get
			{
				return this._CustCode3;
			}
			set
			{
				if ((this._CustCode3 != value))
				{
					this.SendPropertyChanging();
					this._CustCode3 = value;
					this.SendPropertyChanged("CustCode3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode4", DbType="nvarchar(250)")]
		public string CustCode4
		{
			get
			{
				return this._CustCode4;
			}
			set
			{
				if ((this._CustCode4 != value))
				{
					this.SendPropertyChanging();
					this._CustCode4 = value;
					this.SendPropertyChanged("CustCode4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode5", DbType="nvarchar(250)")]
		public string CustCode5
		{
			get
			{
				return this._CustCode5;
			}
			set
			{
				if ((this._CustCode5 != value))
				{
					this.SendPropertyChanging();
					this._CustCode5 = value;
					this.SendPropertyChanged("CustCode5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int")]
		public System.Nullable<int> MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAdministrationFeeMatID", DbType="Int")]
		public System.Nullable<int> JobAdministrationFeeMatID
		{
			get
			{
				return this._JobAdministrationFeeMatID;
			}
			set
			{
				if ((this._JobAdministrationFeeMatID != value))
				{
					this.SendPropertyChanging();
					this._JobAdministrationFeeMatID = value;
					this.SendPropertyChanged("JobAdministrationFeeMatID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompDepId", DbType="Int")]
		public System.Nullable<int> CompDepId
		{
			get
			{
				return this._CompDepId;
			}
			set
			{
				if ((this._CompDepId != value))
				{
					this.SendPropertyChanging();
					this._CompDepId = value;
					this.SendPropertyChanged("CompDepId");
				}
			}
		}
		
		/// <summary>
		/// Mapped the same way as the other NOT NULL bits; a new object writes false here unless it
		/// is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorActive", DbType="Bit NOT NULL")]
		public bool PorActive
		{
			get
			{
				return this._PorActive;
			}
			set
			{
				if ((this._PorActive != value))
				{
					this.SendPropertyChanging();
					this._PorActive = value;
					this.SendPropertyChanged("PorActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudGrpId", DbType="Int")]
		public System.Nullable<int> BudGrpId
		{
			get
			{
				return this._BudGrpId;
			}
			set
			{
				if ((this._BudGrpId != value))
				{
					this.SendPropertyChanging();
					this._BudGrpId = value;
					this.SendPropertyChanged("BudGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCreateAddDebtor", DbType="Bit NOT NULL")]
		public bool JobCreateAddDebtor
		{
			get
			{
				return this._JobCreateAddDebtor;
			}
			set
			{
				if ((this._JobCreateAddDebtor != value))
				{
					this.SendPropertyChanging();
					this._JobCreateAddDebtor = value;
					this.SendPropertyChanged("JobCreateAddDebtor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEstimateRequired", DbType="Bit NOT NULL")]
		public bool JobEstimateRequired
		{
			get
			{
				return this._JobEstimateRequired;
			}
			set
			{
				if ((this._JobEstimateRequired != value))
				{
					this.SendPropertyChanging();
					this._JobEstimateRequired = value;
					this.SendPropertyChanged("JobEstimateRequired");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int, kept as its own column; nothing in this class keeps it in step with the
		/// Binary(4) column of a similar name further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanBackColorNum", DbType="Int")]
		public System.Nullable<int> PlanBackColorNum
		{
			get
			{
				return this._PlanBackColorNum;
			}
			set
			{
				if ((this._PlanBackColorNum != value))
				{
					this.SendPropertyChanging();
					this._PlanBackColorNum = value;
					this.SendPropertyChanged("PlanBackColorNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanForeColorNum", DbType="Int")]
		public System.Nullable<int> PlanForeColorNum
		{
			get
			{
				return this._PlanForeColorNum;
			}
			set
			{
				if ((this._PlanForeColorNum != value))
				{
					this.SendPropertyChanging();
					this._PlanForeColorNum = value;
					this.SendPropertyChanged("PlanForeColorNum");
				}
			}
		}

		/// <summary>
		/// Assigning null here raises events only if a number was held before, by the same lifted
		/// comparison as the other nullable columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditMaxCheck", DbType="Int")]
		public System.Nullable<int> CreditMaxCheck
		{
			get
			{
				return this._CreditMaxCheck;
			}
			set
			{
				if ((this._CreditMaxCheck != value))
				{
					this.SendPropertyChanging();
					this._CreditMaxCheck = value;
					this.SendPropertyChanged("CreditMaxCheck");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places and up to sixteen integer digits, so 1250.375
		/// cannot be stored exactly and comes back with only two decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditMaxAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CreditMaxAmt
		{
			get
			{
				return this._CreditMaxAmt;
			}
			set
			{
				if ((this._CreditMaxAmt != value))
				{
					this.SendPropertyChanging();
					this._CreditMaxAmt = value;
					this.SendPropertyChanged("CreditMaxAmt");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps no fractional part. An assigned 7.5 is held as 7.5 on the object and
		/// raises events, but it comes back as a whole number once the row is read again.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlaHours", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> SlaHours
		{
			get
			{
				return this._SlaHours;
			}
			set
			{
				if ((this._SlaHours != value))
				{
					this.SendPropertyChanging();
					this._SlaHours = value;
					this.SendPropertyChanged("SlaHours");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}

		/// <summary>
		/// NVarChar(200) text paired with the ExternalNum integer above; the two are independent
		/// columns and are validated by nothing here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		/// <summary>
		/// These four edit and change permissions are independent NOT NULL bits; all four start
		/// false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditTimeSale", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditTimeSale
		{
			get
			{
				return this._InvoiceAllowEditTimeSale;
			}
			set
			{
				if ((this._InvoiceAllowEditTimeSale != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditTimeSale = value;
					this.SendPropertyChanged("InvoiceAllowEditTimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditExtExpFactor", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditExtExpFactor
		{
			get
			{
				return this._InvoiceAllowEditExtExpFactor;
			}
			set
			{
				if ((this._InvoiceAllowEditExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditExtExpFactor = value;
					this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
				}
			}
		}
		
		/// <summary>
		/// Money columns are used for these four quote limits as well; they keep four decimal
		/// places, and nothing here restricts their range or sign.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxReguUpAmount", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxReguUpAmount
		{
			get
			{
				return this._QuoteMaxReguUpAmount;
			}
			set
			{
				if ((this._QuoteMaxReguUpAmount != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxReguUpAmount = value;
					this.SendPropertyChanged("QuoteMaxReguUpAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxReguDownAmount", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxReguDownAmount
		{
			get
			{
				return this._QuoteMaxReguDownAmount;
			}
			set
			{
				if ((this._QuoteMaxReguDownAmount != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxReguDownAmount = value;
					this.SendPropertyChanged("QuoteMaxReguDownAmount");
				}
			}
		}
		
		/// <summary>
		/// Although named as a ratio, the column is Money, so values such as 0.35 or 35 are both
		/// accepted; the code applies no scale or bounds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxContributionRatio
		{
			get
			{
				return this._QuoteMaxContributionRatio;
			}
			set
			{
				if ((this._QuoteMaxContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxContributionRatio = value;
					this.SendPropertyChanged("QuoteMaxContributionRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMinContributionRatio
		{
			get
			{
				return this._QuoteMinContributionRatio;
			}
			set
			{
				if ((this._QuoteMinContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMinContributionRatio = value;
					this.SendPropertyChanged("QuoteMinContributionRatio");
				}
			}
		}
		
		/// <summary>
		/// The three Ic flags that follow are plain NOT NULL bits with no ordering or dependency
		/// enforced between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IcSettlementEnable", DbType="Bit NOT NULL")]
		public bool IcSettlementEnable
		{
			get
			{
				return this._IcSettlementEnable;
			}
			set
			{
				if ((this._IcSettlementEnable != value))
				{
					this.SendPropertyChanging();
					this._IcSettlementEnable = value;
					this.SendPropertyChanged("IcSettlementEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IcTimeregAllowed", DbType="Bit NOT NULL")]
		public bool IcTimeregAllowed
		{
			get
			{
				return this._IcTimeregAllowed;
			}
			set
			{
				if ((this._IcTimeregAllowed != value))
				{
					this.SendPropertyChanging();
					this._IcTimeregAllowed = value;
					this.SendPropertyChanged("IcTimeregAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IcVouchRegAllowed", DbType="Bit NOT NULL")]
		public bool IcVouchRegAllowed
		{
			get
			{
				return this._IcVouchRegAllowed;
			}
			set
			{
				if ((this._IcVouchRegAllowed != value))
				{
					this.SendPropertyChanging();
					this._IcVouchRegAllowed = value;
					this.SendPropertyChanged("IcVouchRegAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBlockIfDeviation", DbType="Bit NOT NULL")]
		public bool QuoteBlockIfDeviation
		{
			get
			{
				return this._QuoteBlockIfDeviation;
			}
			set
			{
				if ((this._QuoteBlockIfDeviation != value))
				{
					this.SendPropertyChanging();
					this._QuoteBlockIfDeviation = value;
					this.SendPropertyChanged("QuoteBlockIfDeviation");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so a new object writes 0 here unless it is set; it
		/// cannot represent NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int NOT NULL")]
		public int QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int even though the name reads like a yes/no setting, so null, 0 and other
		/// integers are all distinct stored values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteRequired", DbType="Int")]
		public System.Nullable<int> QuoteRequired
		{
			get
			{
				return this._QuoteRequired;
			}
			set
			{
				if ((this._QuoteRequired != value))
				{
					this.SendPropertyChanging();
					this._QuoteRequired = value;
					this.SendPropertyChanged("QuoteRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplatePriceId", DbType="Int")]
		public System.Nullable<int> TemplatePriceId
		{
			get
			{
				return this._TemplatePriceId;
			}
			set
			{
				if ((this._TemplatePriceId != value))
				{
					this.SendPropertyChanging();
					this._TemplatePriceId = value;
					this.SendPropertyChanged("TemplatePriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateInvoiceId", DbType="Int")]
		public System.Nullable<int> TemplateInvoiceId
		{
			get
			{
				return this._TemplateInvoiceId;
			}
			set
			{
				if ((this._TemplateInvoiceId != value))
				{
					this.SendPropertyChanging();
					this._TemplateInvoiceId = value;
					this.SendPropertyChanged("TemplateInvoiceId");
				}
			}
		}
		
		/// <summary>
		/// Binary(4) is a fixed four-byte column. UpdateCheck.Never keeps it out of the conflict
		/// check, like the NText columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanBackColorNumHex", DbType="Binary(4)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PlanBackColorNumHex
		{
			get
			{
				return this._PlanBackColorNumHex;
			}
			set
			{
				// System.Data.Linq.Binary overloads != to compare byte contents, so assigning a
				// new Binary with the same four bytes raises no events; a null and a non-null
				// Binary count as different.
				if ((this._PlanBackColorNumHex != value))
				{
					this.SendPropertyChanging();
					this._PlanBackColorNumHex = value;
					this.SendPropertyChanged("PlanBackColorNumHex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanForeColorNumHex", DbType="Binary(4)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PlanForeColorNumHex
		{
			get
			{
				return this._PlanForeColorNumHex;
			}
			set
			{
				if ((this._PlanForeColorNumHex != value))
				{
					this.SendPropertyChanging();
					this._PlanForeColorNumHex = value;
					this.SendPropertyChanged("PlanForeColorNumHex");
				}
			}
		}
		
		/// <summary>
		/// PricelistID and CurrencyID are the last two mapped columns, both nullable Int with the
		/// default conflict check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
		public System.Nullable<int> PricelistID
		{
			get
			{
				return this._PricelistID;
			}
			set
			{
				if ((this._PricelistID != value))
				{
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before any property's field changes, so a
		/// subscriber can capture the old state but cannot tell from the event which property is
		/// involved.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field already holds the new value, naming the property, so a handler
		/// that reads the property sees the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can override it to intercept the before-change
		/// notice from every setter in one place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber nothing is raised, and the setter still goes on to store the
			// value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name is passed through as given; no check is made that it matches a real property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created on each call because each carries a different
				// property name, unlike the shared args used for the changing event.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
