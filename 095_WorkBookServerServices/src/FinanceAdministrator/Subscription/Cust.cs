/*
 * Maps one row of the dbo.Cust table to a LINQ to SQL entity whose public properties read and
 * write private backing fields named in each column mapping. Every column setter follows the same
 * path: compare with the stored value, raise PropertyChanging, store, then raise PropertyChanged
 * with the property name. A DataContext that listens can therefore snapshot the original row
 * before the first edit and later send only the changed columns. CustId is both the primary key
 * and the key of a foreign-key association to SubsCust: the SubsCust setter writes CustId itself,
 * and the CustId setter refuses changes once that association is loaded or assigned. A nested
 * metadata class mirrors the property names for DataAnnotations.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to dbo.Cust, and LINQ to SQL builds select, insert and update statements
	/// from the ColumnAttribute on each property below. The MetadataType on the next line points
	/// DataAnnotations-aware code at CustMetadata, whose properties are matched to these by name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Cust.CustMetadata))]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for the primary key. LINQ to SQL fills it directly through the Storage
		/// name when reading rows, and the SubsCust setter also writes it directly, so neither path
		/// runs the CustId setter or its events.
		/// </summary>
		private int _CustId;
		
		/// <summary>
		/// Backing field for the one string column declared NOT NULL with CanBeNull=false. Nothing
		/// in this class rejects null here; the NOT NULL column rejects it when the row is written.
		/// </summary>
		private string _CustName;
		
		/// <summary>
		/// A short matches the SmallInt column, so the range is -32768 to 32767 and no further
		/// check is made.
		/// </summary>
		private short _CustTypeId;
		
		private bool _IsActive;
		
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
		/// Nullable byte for a TinyInt column: 0 to 255, or null when the column is NULL.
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
		/// Binary is a reference type, so null here stands for a NULL column, unlike the value-type
		/// fields above that need Nullable to express it.
		/// </summary>
		private Binary _PlanBackColorNumHex;
		
		private Binary _PlanForeColorNumHex;
		
		private System.Nullable<int> _PricelistID;
		
		private System.Nullable<int> _CurrencyID;

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// setters don't allocate per call. Listeners of that event therefore learn only that some
		/// property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the SubsCust side of the association keyed on CustId. Its HasLoadedOrAssignedValue
		/// flag decides whether CustId may still be changed directly.
		/// </summary>
		private EntityRef<SubsCust> _SubsCust;
		
		/// <summary>
		/// Starts the association as a default EntityRef with nothing loaded and nothing assigned.
		/// On a new object, the CustId setter can therefore change the key freely until SubsCust is
		/// set.
		/// </summary>
		public Cust()
		{
			this._SubsCust = default(EntityRef<SubsCust>);
		}
		
		/// <summary>
		/// Primary key and, through the association further down, also the foreign key that pairs
		/// this row with a SubsCust row whose CustId is equal.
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
				// Equal values return early, so re-assigning the current key neither throws nor
				// raises events.
				if ((this._CustId != value))
				{
					// Once SubsCust has been loaded or assigned, the key belongs to that
					// association, and changing it here would leave _CustId disagreeing with
					// SubsCust.CustId, so the setter throws instead. To move such an object to
					// another key, assign SubsCust, which writes _CustId itself.
					if (this._SubsCust.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing goes out before the field is written, so a tracking DataContext can
					// copy the original values first. Swapping these two lines would let it
					// snapshot the new value and miss the change on submit.
					this.SendPropertyChanging();
					this._CustId = value;
					// The name passed must match the property name exactly, because listeners such
					// as data binding look properties up by this string.
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250) NOT NULL allows up to 250 Unicode characters. The setter checks neither
		/// length nor null; both limits are applied by the database when changes are submitted.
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
				// String != compares contents rather than references, so assigning an equal string
				// built elsewhere raises no events and marks nothing changed.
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
		/// Bit NOT NULL maps to a plain bool, so a new Cust inserts false here unless the caller
		/// sets it.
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
		/// The Int column allows NULL, so the property is Nullable&lt;int&gt;, and null round-trips
		/// as NULL.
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
				// The lifted != treats null and a value as different and two nulls as equal. Going
				// from null to 0, for example, counts as a change and raises both events.
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50), nullable: up to 50 Unicode characters, with null written as NULL.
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
		
		/// <summary>
		/// Nullable ids such as this one carry only the number, with no association mapped for
		/// them. Nothing here loads or checks a related row, so an id that matches nothing is
		/// caught only if the database itself enforces a constraint.
		/// </summary>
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
		/// VarChar, unlike the NVarChar columns, stores non-Unicode text, so characters outside the
		/// database code page may not read back unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebAddress", DbType="VarChar(255)")]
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
		
		/// <summary>
		/// Same non-Unicode VarChar(255) mapping as WebAddress, with the same limit on characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpAddress", DbType="VarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpUID", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpPW", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpFolder", DbType="VarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpDocFolder", DbType="VarChar(255)")]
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
		/// NVarChar(255), the Unicode counterpart of the VarChar(255) columns above. A string that
		/// fits here may lose characters if copied into one of those.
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
		
		/// <summary>
		/// NVarChar(150): up to 150 Unicode characters, nullable.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar(200): up to 200 Unicode characters, nullable.
		/// </summary>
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
		/// NText with UpdateCheck.Never: SQL Server cannot compare ntext with =, so this column is
		/// left out of the optimistic concurrency check. A concurrent edit that touches only this
		/// text goes undetected, and the later submit overwrites it.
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
		/// Same mapping as QuoteIntroduction, excluded from the concurrency check for the same
		/// reason.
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
		/// Columns without an UpdateCheck setting, like this one, use the default check. Their
		/// original values go into the update's WHERE clause, so a row changed by someone else
		/// since loading makes the submit fail with a conflict.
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
		/// Money keeps four decimal places, so digits beyond the fourth are not kept when this
		/// value is stored and read back.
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
		
		/// <summary>
		/// The visibility flags from here to DecimalVis are all Bit NOT NULL except ActVis. Each
		/// maps to bool and starts false on a new object.
		/// </summary>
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
		/// The only TinyInt column here, mapped to Nullable&lt;byte&gt;, so values outside 0 to 255
		/// cannot be represented at all.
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
		/// VarChar(400), the longest non-Unicode text column in this class, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvStandardComment", DbType="VarChar(400)")]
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
		/// VarChar(100), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoTitle", DbType="VarChar(100)")]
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
		/// No check in this class depends on this flag. CustOrderNoTitle can be null whatever it
		/// holds; the same holds for CustAccountNum and its flag below.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountNum", DbType="VarChar(100)")]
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
		
		/// <summary>
		/// Stored independently of CustInvApprDefaultResId below: the id can hold a value while
		/// this flag is false, because the setters don't relate the two.
		/// </summary>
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
		/// NVarChar(255), nullable; DeliveryContact below has the shorter 150-character limit.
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
		/// The four JobFld columns are independent nullable ints, and nothing here ties the Active
		/// and Done pairs together.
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
		/// CustCode1 to CustCode5 share one mapping, VarChar(250), and identical setters; they
		/// differ only in column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode1", DbType="VarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode2", DbType="VarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode3", DbType="VarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode4", DbType="VarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode5", DbType="VarChar(250)")]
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
		/// Bit NOT NULL flag, false on a new object, with no link to any other property in this
		/// class.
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
		
		/// <summary>
		/// This and JobEstimateRequired are further Bit NOT NULL flags and start false unless set.
		/// </summary>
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
		/// A separate column, PlanBackColorNumHex, is mapped further down. Neither setter updates
		/// the other, so a caller who changes one must set the other as well if both are to agree.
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
		
		/// <summary>
		/// Same relation to PlanForeColorNumHex as PlanBackColorNum has to its Binary column:
		/// nothing here keeps the two in step.
		/// </summary>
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
		/// Nullable int whose values are not range-checked here; null and 0 are distinct stored
		/// states.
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
		/// Decimal(18,2) allows up to 16 digits before the point and two after. A value such as
		/// 1234.567 will not come back as 1234.567 after saving and reloading.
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
		/// Decimal(18,0) has no fractional part, so 7.5 set here will not come back as 7.5 after a
		/// save and reload, even though the property type can hold it.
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
		/// NVarChar(200) text, stored separately from the numeric ExternalNum above; the setters
		/// don't relate them.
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
		/// First of four invoice and quote permission flags, each Bit NOT NULL with the same setter
		/// pattern and each false on a new object.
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
		/// Like the other Money columns, this keeps four decimal places in the database.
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
		
		/// <summary>
		/// The minimum and maximum ratios are separate columns, and no setter checks that the
		/// minimum is at most the maximum.
		/// </summary>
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
		/// This flag and the two after it are independent Bit NOT NULL columns; enabling one
		/// doesn't change the others.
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
		/// Int NOT NULL maps to a plain int, so a new Cust inserts 0 here unless set; QuoteRequired
		/// below is the nullable kind.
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
		/// Null is distinct from 0 here, and the lifted comparison in the setter treats a switch
		/// between them as a change.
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
		
		/// <summary>
		/// This and TemplateInvoiceId are plain nullable ids with no mapped association behind
		/// them.
		/// </summary>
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
		/// Binary(4) with UpdateCheck.Never, so it is left out of the concurrency check. A
		/// fixed-length binary column pads shorter values, so fewer than four bytes written here
		/// come back as four.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanBackColorNumHex", DbType="Binary(4)", UpdateCheck=UpdateCheck.Never)]
		public Binary PlanBackColorNumHex
		{
			get
			{
				return this._PlanBackColorNumHex;
			}
			set
			{
				// Binary's != compares the byte contents, so assigning a new Binary with the same
				// bytes raises no events and marks nothing changed.
				if ((this._PlanBackColorNumHex != value))
				{
					this.SendPropertyChanging();
					this._PlanBackColorNumHex = value;
					this.SendPropertyChanged("PlanBackColorNumHex");
				}
			}
		}
		
		/// <summary>
		/// Same mapping as PlanBackColorNumHex: fixed four bytes, excluded from the concurrency
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanForeColorNumHex", DbType="Binary(4)", UpdateCheck=UpdateCheck.Never)]
		public Binary PlanForeColorNumHex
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
		
		/// <summary>
		/// The last mapped column; the association property below is not a column and adds nothing
		/// to the row beyond CustId.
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
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the SubsCust_Cust association. ThisKey and OtherKey are both CustId,
		/// so this object's primary key doubles as the reference, and SubsCust.Custs holds a single
		/// Cust, as the assignment below shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_Cust", Storage="_SubsCust", ThisKey="CustId", OtherKey="CustId", IsForeignKey=true)]
		public SubsCust SubsCust
		{
			get
			{
				// On an object read through a DataContext with deferred loading, this first read
				// can run a query for the SubsCust row.
				return this._SubsCust.Entity;
			}
			set
			{
				// Reads the current value through Entity, which may itself trigger that load
				// before the comparison.
				SubsCust previousValue = this._SubsCust.Entity;
				// Runs when the value differs, or when nothing was ever loaded or assigned. The
				// second case lets even assigning null on a new object go through, which marks the
				// reference assigned and resets _CustId to 0.
				if (((previousValue != value) 
							|| (this._SubsCust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old SubsCust. The reference here is cleared before
					// previousValue.Custs is set to null, so any call back into this setter with
					// null finds no previous value and an assigned reference, and the guard stops
					// it.
					if ((previousValue != null))
					{
						this._SubsCust.Entity = null;
						previousValue.Custs = null;
					}
					// Stores the new reference before updating the other side, for the same
					// re-entrancy reason.
					this._SubsCust.Entity = value;
					if ((value != null))
					{
						// Points the new SubsCust back at this Cust and copies its key into
						// _CustId directly, skipping the CustId setter, which would throw because
						// the association now holds an assigned value. For example, assigning a
						// SubsCust whose CustId is 42 leaves this.CustId at 42 and its Custs
						// pointing at this object.
						value.Custs = this;
						this._CustId = value.CustId;
					}
					else
					{
						// Clearing the association resets the key to 0, so an object detached this
						// way no longer carries its former CustId.
						this._CustId = default(int);
					}
					// Only the SubsCust name is announced, and the CustId change above raises no
					// PropertyChanged of its own. The PropertyChanging sent earlier still lets a
					// DataContext snapshot both before they change.
					this.SendPropertyChanged("SubsCust");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this object subscribes here, and each setter fires this before
		/// writing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Fires after each write, carrying the property name that data-binding listeners use to
		/// refresh.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can intercept notifications. A handler that throws here stops
		/// the setter before the field is written, leaving the old value in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args, the same instance for every property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call because the name varies. A handler that throws here leaves
		/// the field already changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// DataAnnotations buddy class: code that honours MetadataType reads attributes from these
		/// properties and applies them to the Cust properties of the same name. A property renamed
		/// in Cust must be renamed here too for an attribute on it to keep applying.
		/// </summary>
		internal sealed class CustMetadata
		{
			/// <summary>
			/// The private constructor keeps the class from being instantiated; it is handed to
			/// MetadataType as a type, not used as an object.
			/// </summary>
			CustMetadata()
			{
			}

			/// <summary>
			/// Property types mirror those on Cust, but matching is by name only, and the listing
			/// order here differs from the column order without effect.
			/// </summary>
			public bool ActHoursVis { get; set; }

			public bool ActLineMove { get; set; }

			public bool ActLineVis { get; set; }

			public bool ActPriceVis { get; set; }

			public Nullable<byte> ActVis { get; set; }

			public Nullable<int> BudGrpId { get; set; }

			public Nullable<int> CompDepId { get; set; }

			public Nullable<decimal> CreditMaxAmt { get; set; }

			public Nullable<int> CreditMaxCheck { get; set; }

			public Nullable<int> CurrencyID { get; set; }

			public string CustAccountNum { get; set; }

			public bool CustAccountNumRequiredOnInv { get; set; }

			public string CustCode1 { get; set; }

			public string CustCode2 { get; set; }

			public string CustCode3 { get; set; }

			public string CustCode4 { get; set; }

			public string CustCode5 { get; set; }

			public int CustId { get; set; }

			public Nullable<int> CustInvApprDefaultResId { get; set; }

			public bool CustInvApprHandlingActivated { get; set; }

			public string CustName { get; set; }

			public bool CustOrderNoRequiredOnInv { get; set; }

			public string CustOrderNoTitle { get; set; }

			public short CustTypeId { get; set; }

			public bool DecimalVis { get; set; }

			public string DeliveryAddress { get; set; }

			public string DeliveryContact { get; set; }

			public string ExternalCd { get; set; }

			public Nullable<int> ExternalNum { get; set; }

			public string FtpAddress { get; set; }

			public string FtpDocFolder { get; set; }

			public string FtpFolder { get; set; }

			public string FtpPW { get; set; }

			public string FtpUID { get; set; }

			public bool IcSettlementEnable { get; set; }

			public bool IcTimeregAllowed { get; set; }

			public bool IcVouchRegAllowed { get; set; }

			public bool InvoiceAllowEditExtExpFactor { get; set; }

			public bool InvoiceAllowEditTimeSale { get; set; }

			public string InvStandardComment { get; set; }

			public bool IsActive { get; set; }

			public Nullable<int> JobAdministrationFeeMatID { get; set; }

			public bool JobCreateAddDebtor { get; set; }

			public bool JobEstimateRequired { get; set; }

			public Nullable<int> JobFldPriActive { get; set; }

			public Nullable<int> JobFldPriDone { get; set; }

			public Nullable<int> JobFldSecActive { get; set; }

			public Nullable<int> JobFldSecDone { get; set; }

			public Nullable<short> LCID { get; set; }

			public Nullable<int> MatGrpID { get; set; }

			public bool PayPlanVis { get; set; }

			public Nullable<int> PayTermId { get; set; }

			public bool PhsPriceVis { get; set; }

			public bool PhsVis { get; set; }

			public Nullable<int> PlanBackColorNum { get; set; }

			public System.Data.Linq.Binary PlanBackColorNumHex { get; set; }

			public Nullable<int> PlanForeColorNum { get; set; }

			public System.Data.Linq.Binary PlanForeColorNumHex { get; set; }

			public bool PorActive { get; set; }

			public Nullable<int> PricelistID { get; set; }

			public Nullable<int> ProjectId { get; set; }

			public string QuoteAddress { get; set; }

			public bool QuoteAllowChangeExtExpFactor { get; set; }

			public bool QuoteAllowChangeTimeSale { get; set; }

			public bool QuoteBlockIfDeviation { get; set; }

			public string QuoteComment { get; set; }

			public string QuoteContact { get; set; }

			public int QuoteCustAccountableApprType { get; set; }

			public string QuoteIntroduction { get; set; }

			public Nullable<decimal> QuoteMaxContributionRatio { get; set; }

			public Nullable<decimal> QuoteMaxReguDownAmount { get; set; }

			public Nullable<decimal> QuoteMaxReguUpAmount { get; set; }

			public Nullable<decimal> QuoteMinContributionRatio { get; set; }

			public Nullable<int> QuoteRequired { get; set; }

			public string QuoteTitle { get; set; }

			public bool QuoteVatShow { get; set; }

			public Nullable<decimal> QuoteVatValue { get; set; }

			public string RefKey { get; set; }

			public Nullable<int> RespEmpId { get; set; }

			public Nullable<decimal> SlaHours { get; set; }

			/// <summary>
			/// Even the association property is mirrored, so an annotation can target SubsCust as
			/// well as the column properties.
			/// </summary>
			public SubsCust SubsCust { get; set; }

			public Nullable<int> TemplateInvoiceId { get; set; }

			public Nullable<int> TemplatePriceId { get; set; }

			public bool UseActGrouping { get; set; }

			/// <summary>
			/// The list covers each mapped column plus SubsCust, and keeping it that way means
			/// adding or removing a line here whenever Cust gains or loses a property.
			/// </summary>
			public string WebAddress { get; set; }
		}
	}
}
