/*
 * Maps one row of the dbo.Cust table to a change-tracked .NET object for LINQ to SQL. The mapping
 * attributes tie each property to a column, and a private field holds each property's value. LINQ
 * to SQL fills those fields directly when it reads rows. After that, every property setter runs
 * the same sequence: it compares the new value with the stored one. If they differ, it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. A
 * DataContext listens to these two events to find out which loaded objects to compare and write
 * back on SubmitChanges. The two events, the protected raise methods and the shared empty
 * event-args instance form the only state that spans properties.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.ComponentModel;

	/// <summary>
	/// Entity for dbo.Cust with one mapped property per column and no associations. Id-like columns
	/// such as RespEmpId or PayTermId are plain nullable integers, so assigning one loads or checks
	/// no related row. Only the primary key has a mapping flag, and no member is marked as a
	/// version column. So with LINQ to SQL's default UpdateCheck.Always, an update's WHERE clause
	/// compares the original values of every column not marked UpdateCheck.Never. If another writer
	/// changes any of those columns first, the update finds no row and the DataContext reports a
	/// change conflict instead of overwriting.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is shared by every Cust and every property for PropertyChanging, so
		/// raising that event allocates nothing. The cost is that its PropertyName is String.Empty.
		/// A PropertyChanging handler therefore cannot tell which property is about to change, only
		/// that the object is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named in a ColumnAttribute Storage setting. LINQ to SQL writes
		/// loaded column values straight into these fields without calling the setters. So loading
		/// a row raises neither event and does not mark the object as changed.
		/// </summary>
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private bool _IsActive;
		
		/// <summary>
		/// Nullable fields match columns declared without NOT NULL; a database NULL arrives here as
		/// null, not as 0 or false.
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
		/// The two Binary fields hold the Binary(4) columns as System.Data.Linq.Binary objects
		/// rather than byte arrays; they start out null.
		/// </summary>
		private System.Data.Linq.Binary _PlanBackColorNumHex;
		
		private System.Data.Linq.Binary _PlanForeColorNumHex;
		
		private System.Nullable<int> _PricelistID;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// Leaves every field at its .NET default. A new Cust has CustId 0, CustName null,
		/// CustTypeId 0, every bool false, QuoteCustAccountableApprType 0 and every nullable and
		/// string null. The caller must set any NOT NULL value it needs before the object is
		/// inserted. No event fires here, since the fields are not set through the properties.
		/// </summary>
		public Cust()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes CustId the identity the DataContext uses to cache and match rows. It
		/// is not marked IsDbGenerated, so the value set here is sent in the INSERT and nothing is
		/// read back. For example, inserting a new Cust without assigning CustId sends 0. LINQ to
		/// SQL also refuses a change to the identity member of an attached object when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// The guard makes assigning the current value a no-op, with no events and no
				// change marked. For an int, 5 replaced by 5 skips the block, while 5 replaced by
				// 6 runs it.
				if ((this._CustId != value))
				{
					// PropertyChanging must fire before the field is overwritten. A DataContext
					// listening to it records the object's original values at that moment. If the
					// assignment came first, the recorded original would already hold the new
					// value, and the change would not be sent to the database.
					this.SendPropertyChanging();
					this._CustId = value;
					// The name is a string literal that has to match the property name exactly.
					// Renaming the property without this literal sends listeners a name that
					// belongs to no property.
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column, but the setter still accepts null. A
		/// null CustName is only rejected by the database when the insert or update is submitted.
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
				// String != compares contents, not references, so an equal string in a new
				// instance raises no events. Null and the empty string count as different, so
				// replacing null with "" does raise both events and is written back.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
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
		/// A non-nullable bool for a Bit NOT NULL column: a new Cust carries false here unless it
		/// is set, and that false is what an insert writes.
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
		/// Nullable comparison treats null as distinct from every number. Setting RespEmpId from
		/// null to 0, or from 0 to null, raises both events, while null to null does not.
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
				// The lifted != yields false only when both sides are null or both hold the same
				// number. So 3 to 3 is skipped, but 3 to null is a change.
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}

		/// <summary>
		/// The setter does not enforce the NVarChar(50) width. A longer string is held in memory
		/// and only meets the column limit when changes are submitted.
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
		
		/// <summary>
		/// Stored as a Bit NOT NULL column, so unlike ActVis or QuoteRequired it has no third, null
		/// state.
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
					this.SendPropertyChanging();
					this._UseActGrouping = value;
					this.SendPropertyChanged("UseActGrouping");
				}
			}
		}
		
		/// <summary>
		/// LCID is a nullable short to fit a SmallInt column, so values outside -32768 to 32767
		/// cannot be assigned at all.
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
		/// Lowercase nvarchar in DbType names the same SQL type as NVarChar elsewhere in this
		/// class. As with the other strings, the 255 width applies only at submit time.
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
		
		/// <summary>
		/// The quote and delivery text columns below are plain strings with per-column widths (255
		/// or 150 here); nothing ties one to another.
		/// </summary>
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
		/// UpdateCheck.Never keeps this NText column out of the WHERE clause LINQ to SQL builds for
		/// updates. SQL Server cannot compare ntext values with an equality test. As a result, a
		/// concurrent edit to this column alone does not raise a change conflict, and the last
		/// writer wins.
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
		/// Same rule as QuoteIntroduction: this NText column is excluded from the update check, so
		/// its own concurrent edits are not detected.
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
		/// A Bit NOT NULL flag; a new Cust stores false unless it is set before the insert.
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
		/// Money keeps four decimal places, while .NET decimal can hold more. A value such as
		/// 0.123456 cannot be stored with all its digits. After a reload, it will not equal the
		/// value that was assigned.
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
		/// Nullable byte for a TinyInt column, so the type itself limits values to 0 through 255 or
		/// null. It is not a bool like the other visibility columns.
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
		/// InvStandardComment is capped at 400 characters by the column, not by the setter.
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
		
		/// <summary>
		/// Order-number and account-number texts have matching Bit NOT NULL flags further down. The
		/// class stores each pair independently and does not check one against the other.
		/// </summary>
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
		/// These four JobFld columns are independent nullable integers; the setter accepts any int
		/// or null with no range check.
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
		/// CustCode1 to CustCode5 are five separate nvarchar(250) columns. Each one tracks and
		/// raises its own change events.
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
		
		/// <summary>
		/// Id-like integer columns from here on, such as MatGrpID and CompDepId, are stored as
		/// given. Assigning one loads nothing and does not check that a matching row exists.
		/// </summary>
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
		/// PlanBackColorNum and PlanBackColorNumHex are separate columns. Setting one never updates
		/// the other, so code that changes one must set the other itself if both are meant to
		/// agree.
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
		/// CreditMaxCheck is a nullable int, not a bool, so code reading it must handle null and
		/// any integer value.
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
		/// Decimal(18,2) keeps two decimal places. For example, 1234.567 cannot be stored as is,
		/// and reading the row back gives a two-place value that differs from what was set.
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
		/// Decimal(18,0) keeps whole numbers only. A value such as 7.5 loses its fraction once
		/// stored, even though the property type allows fractions.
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
		/// The invoice and quote permission flags below are Bit NOT NULL, so each defaults to false
		/// on a new Cust.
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
		/// Money column with four decimal places; the same scale limit as QuoteVatValue applies to
		/// the amounts and ratios that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuoteMaxReguUpAmount", DbType = "Money")]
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
		/// Stored as Money even though it holds a ratio. A ratio with more than four decimal
		/// places, such as 0.33333, does not survive a round trip unchanged.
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
		/// The three Ic flags are independent Bit NOT NULL columns; the setters enforce no relation
		/// among them.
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
		/// A non-nullable int for an Int NOT NULL column, so it has no null state. A new Cust
		/// writes 0 here unless the value is set.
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
		/// A nullable int rather than a bool, so it has a null state plus any integer value, unlike
		/// the Bit flags around it.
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
		/// Excluded from the update check like the NText columns, so a concurrent change to this
		/// Binary(4) value does not cause a conflict on update.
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
				// The != on Binary uses that type's own equality operator. Whether two different
				// Binary instances count as equal depends on that operator, so the events fire or
				// are skipped by its result.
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
		/// The last two ids are plain nullable integers. Setting one loads no price list or
		/// currency and checks nothing.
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
		/// Raised before a property's field changes, always with the shared empty args, so
		/// subscribers learn that this object is about to change but not which member.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property's field has changed, with the property's name. It does not fire
		/// when rows are loaded, because loading writes the fields directly.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can change how the "about to change" notice is
		/// raised. All setters call this before they assign.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, such as an object no DataContext is tracking, the setter only
			// stores the value.
			if ((this.PropertyChanging != null))
			{
				// Passes the one shared args object rather than a new one for each call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the field is stored. The name it receives comes from the
		/// setter's string literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created for each notification so that the name matches the
				// property that was just set.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

}
