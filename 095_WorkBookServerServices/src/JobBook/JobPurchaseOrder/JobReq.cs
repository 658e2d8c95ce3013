/*
 * Maps each row of the dbo.JobReq table onto one object for LINQ to SQL, with one property per
 * column and the column's SQL type and nullability set in its ColumnAttribute. Every setter
 * follows the same sequence: it compares the new value with the stored one and does nothing if
 * they are equal, then calls the property's Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name and calls the Changed hook. A DataContext
 * that tracks the entity relies on the PropertyChanging notification arriving before the field
 * changes. When rows are loaded, LINQ to SQL writes the Storage fields directly, so no hook or
 * event fires.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobReq")]
	public partial class JobReq : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification, so a listener learns that the entity is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields are named in the Storage setting of each ColumnAttribute. Reads from the
		/// database fill these fields directly, so a loaded object never passes through the setters
		/// below.
		/// </summary>
		private int _ReqId;
		
		private int _JobId;
		
		private System.Nullable<int> _JobStmtId;
		
		private int _JobTypeId;
		
		private int _ReqStat;
		
		/// <summary>
		/// A new instance holds DateTime.MinValue here. That is below the range of the SQL datetime
		/// type, which starts in 1753, so ReqDate must be set before the row is inserted.
		/// </summary>
		private System.DateTime _ReqDate;
		
		private int _CurrId;
		
		private System.Nullable<System.DateTime> _CurrDate;
		
		private System.Nullable<decimal> _CurrRate;
		
		private System.Nullable<System.DateTime> _DeliveryDate;
		
		private string _DeliveryTime;
		
		private string _DeliveryNoteTxt;
		
		private int _AId;
		
		private System.Nullable<int> _TaskId;
		
		private System.Nullable<int> _FinApprId;
		
		private bool _HideOnReport;
		
		private System.Nullable<int> _ManApprId;
		
		/// <summary>
		/// Decimal fields that map to Money columns can hold more fractional digits than the column
		/// keeps. SQL money stores four decimal places, so for example 12.34567 is saved as
		/// 12.3457.
		/// </summary>
		private decimal _PriceFct;
		
		private string _RecpAdrLabel;
		
		private decimal _ReqCost;
		
		private decimal _ReqCostCurr;
		
		private decimal _ReqSale;
		
		private string _ReqTitle;
		
		private int _RespEmpId;
		
		private System.Nullable<int> _VendResId;
		
		private string _VendAdrLabel;
		
		private System.Nullable<int> _CompDepId;
		
		private string _SenderCompName;
		
		private string _SenderEmpName;
		
		private string _BillToAddress;
		
		private bool _BillToAddressShow;
		
		private bool _DummyOption1;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private System.Nullable<int> _ChangeId;
		
		private System.Nullable<System.DateTime> _ChangeDate;
		
		private System.Nullable<int> _CreateId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _PricelistID;
		
		private System.Nullable<int> _RecpContactId;
		
		private System.Nullable<int> _VendContactId;
		
		private System.Nullable<int> _DeliveryRespEmpId;
		
    #region Extensibility Method Declarations
    /// <summary>
    /// LINQ to SQL looks up OnLoaded and OnValidate by name. It calls OnLoaded after a row has been
    /// materialized into this object, and OnValidate during SubmitChanges with the pending
    /// ChangeAction (insert, update or delete).
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    /// <summary>
    /// OnCreated runs from the constructor for new objects and for objects built from query
    /// results, before any field is filled.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one, so
    /// an implementation can compare the two or throw to reject the change before any event is
    /// raised.
    /// </summary>
    partial void OnReqIdChanging(int value);
    partial void OnReqIdChanged();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnJobStmtIdChanging(int? value);
    partial void OnJobStmtIdChanged();
    partial void OnJobTypeIdChanging(int value);
    partial void OnJobTypeIdChanged();
    partial void OnReqStatChanging(int value);
    partial void OnReqStatChanged();
    partial void OnReqDateChanging(System.DateTime value);
    partial void OnReqDateChanged();
    partial void OnCurrIdChanging(int value);
    partial void OnCurrIdChanged();
    partial void OnCurrDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCurrDateChanged();
    partial void OnCurrRateChanging(System.Nullable<decimal> value);
    partial void OnCurrRateChanged();
    partial void OnDeliveryDateChanging(System.Nullable<System.DateTime> value);
    partial void OnDeliveryDateChanged();
    partial void OnDeliveryTimeChanging(string value);
    partial void OnDeliveryTimeChanged();
    partial void OnDeliveryNoteTxtChanging(string value);
    partial void OnDeliveryNoteTxtChanged();
    partial void OnAIdChanging(int value);
    partial void OnAIdChanged();
    partial void OnTaskIdChanging(System.Nullable<int> value);
    partial void OnTaskIdChanged();
    partial void OnFinApprIdChanging(System.Nullable<int> value);
    partial void OnFinApprIdChanged();
    partial void OnHideOnReportChanging(bool value);
    partial void OnHideOnReportChanged();
    partial void OnManApprIdChanging(System.Nullable<int> value);
    partial void OnManApprIdChanged();
    partial void OnPriceFctChanging(decimal value);
    partial void OnPriceFctChanged();
    partial void OnRecpAdrLabelChanging(string value);
    partial void OnRecpAdrLabelChanged();
    partial void OnReqCostChanging(decimal value);
    partial void OnReqCostChanged();
    partial void OnReqCostCurrChanging(decimal value);
    partial void OnReqCostCurrChanged();
    partial void OnReqSaleChanging(decimal value);
    partial void OnReqSaleChanged();
    partial void OnReqTitleChanging(string value);
    partial void OnReqTitleChanged();
    partial void OnRespEmpIdChanging(int value);
    partial void OnRespEmpIdChanged();
    partial void OnVendResIdChanging(System.Nullable<int> value);
    partial void OnVendResIdChanged();
    partial void OnVendAdrLabelChanging(string value);
    partial void OnVendAdrLabelChanged();
    partial void OnCompDepIdChanging(System.Nullable<int> value);
    partial void OnCompDepIdChanged();
    partial void OnSenderCompNameChanging(string value);
    partial void OnSenderCompNameChanged();
    partial void OnSenderEmpNameChanging(string value);
    partial void OnSenderEmpNameChanged();
    partial void OnBillToAddressChanging(string value);
    partial void OnBillToAddressChanged();
    partial void OnBillToAddressShowChanging(bool value);
    partial void OnBillToAddressShowChanged();
    partial void OnDummyOption1Changing(bool value);
    partial void OnDummyOption1Changed();
    partial void OnTmpIdChanging(System.Nullable<int> value);
    partial void OnTmpIdChanged();
    partial void OnTmpCdChanging(string value);
    partial void OnTmpCdChanged();
    partial void OnChangeIdChanging(System.Nullable<int> value);
    partial void OnChangeIdChanged();
    partial void OnChangeDateChanging(System.Nullable<System.DateTime> value);
    partial void OnChangeDateChanged();
    partial void OnCreateIdChanging(System.Nullable<int> value);
    partial void OnCreateIdChanged();
    partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreateDateChanged();
    partial void OnPricelistIDChanging(System.Nullable<int> value);
    partial void OnPricelistIDChanged();
    partial void OnRecpContactIdChanging(System.Nullable<int> value);
    partial void OnRecpContactIdChanged();
    partial void OnVendContactIdChanging(System.Nullable<int> value);
    partial void OnVendContactIdChanged();
    partial void OnDeliveryRespEmpIdChanging(System.Nullable<int> value);
    partial void OnDeliveryRespEmpIdChanged();
    #endregion
		
		/// <summary>
		/// The constructor sets nothing itself. Every field starts at its type default (0, false,
		/// null or DateTime.MinValue) unless OnCreated assigns it.
		/// </summary>
		public JobReq()
		{
			OnCreated();
		}

        /// <summary>
        /// ReqId is the primary key. It is an IDENTITY column generated by the database, and
        /// AutoSync.OnInsert makes LINQ to SQL read the generated number back into this property
        /// after the insert. Values set on a new object before submit are not what the row ends up
        /// with.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op. For example,
				// setting ReqId to 7 when it is already 7 raises no events and calls no hooks, and
				// the change tracker sees nothing to update.
				if ((this._ReqId != value))
				{
					// The hook is called first so that an exception thrown inside it stops the
					// assignment before listeners or the change tracker are told about it.
					this.OnReqIdChanging(value);
					// PropertyChanging must be raised before the field is written. The LINQ to SQL
					// change tracker uses this moment to keep a copy of the original values. If
					// the event came after the write, the original would be lost and the update
					// check would compare against the wrong value.
					this.SendPropertyChanging();
					// The new value is stored only after both "about to change" steps have
					// completed.
					this._ReqId = value;
					// The name passed here has to match the property name exactly, because
					// data-binding listeners use it to pick out the member that changed.
					this.SendPropertyChanged("ReqId");
					// The Changed hook runs last, after listeners have been notified, so code
					// inside it sees the new value already stored.
					this.OnReqIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// For nullable columns, the != in the setter is the lifted comparison. Null compared with
		/// null counts as equal and changes nothing, while null compared with 5 counts as different
		/// and fires the full sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStmtId", DbType="Int")]
		public System.Nullable<int> JobStmtId
		{
			get
			{
				return this._JobStmtId;
			}
			set
			{
				if ((this._JobStmtId != value))
				{
					this.OnJobStmtIdChanging(value);
					this.SendPropertyChanging();
					this._JobStmtId = value;
					this.SendPropertyChanged("JobStmtId");
					this.OnJobStmtIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int NOT NULL")]
		public int JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.OnJobTypeIdChanging(value);
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
					this.OnJobTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqStat", DbType="Int NOT NULL")]
		public int ReqStat
		{
			get
			{
				return this._ReqStat;
			}
			set
			{
				if ((this._ReqStat != value))
				{
					this.OnReqStatChanging(value);
					this.SendPropertyChanging();
					this._ReqStat = value;
					this.SendPropertyChanged("ReqStat");
					this.OnReqStatChanged();
				}
			}
		}
		
		/// <summary>
		/// No UpdateCheck setting is given, so the default applies. On update, LINQ to SQL includes
		/// this column's original value in the WHERE clause and reports a change conflict if the
		/// row no longer matches. The same holds for every column below that does not set
		/// UpdateCheck.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqDate", DbType="DateTime NOT NULL")]
		public System.DateTime ReqDate
		{
			get
			{
				return this._ReqDate;
			}
			set
			{
				if ((this._ReqDate != value))
				{
					this.OnReqDateChanging(value);
					this.SendPropertyChanging();
					this._ReqDate = value;
					this.SendPropertyChanged("ReqDate");
					this.OnReqDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", DbType="Int NOT NULL")]
		public int CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.OnCurrIdChanging(value);
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
					this.OnCurrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CurrDate
		{
			get
			{
				return this._CurrDate;
			}
			set
			{
				if ((this._CurrDate != value))
				{
					this.OnCurrDateChanging(value);
					this.SendPropertyChanging();
					this._CurrDate = value;
					this.SendPropertyChanged("CurrDate");
					this.OnCurrDateChanged();
				}
			}
		}

        /// <summary>
        /// Decimal(38,12) keeps twelve fractional digits, so a rate such as 1.123456789012345 is
        /// stored as 1.123456789012.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrRate", DbType="Decimal(38,12)")]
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
					this.OnCurrRateChanging(value);
					this.SendPropertyChanging();
					this._CurrRate = value;
					this.SendPropertyChanged("CurrRate");
					this.OnCurrRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DeliveryDate
		{
			get
			{
				return this._DeliveryDate;
			}
			set
			{
				if ((this._DeliveryDate != value))
				{
					this.OnDeliveryDateChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDate = value;
					this.SendPropertyChanged("DeliveryDate");
					this.OnDeliveryDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The nvarchar(255) limit is not checked in the setter. A longer string is accepted here
		/// and is rejected only by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryTime", DbType="nvarchar(255)")]
		public string DeliveryTime
		{
			get
			{
				return this._DeliveryTime;
			}
			set
			{
				// String comparison here is by value, not by reference, so assigning an equal but
				// separately built string raises no events.
				if ((this._DeliveryTime != value))
				{
					this.OnDeliveryTimeChanging(value);
					this.SendPropertyChanging();
					this._DeliveryTime = value;
					this.SendPropertyChanged("DeliveryTime");
					this.OnDeliveryTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check, so a
		/// concurrent edit to it alone does not cause a conflict on update. The SQL text type also
		/// cannot be compared with = in a WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryNoteTxt", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string DeliveryNoteTxt
		{
			get
			{
				return this._DeliveryNoteTxt;
			}
			set
			{
				if ((this._DeliveryNoteTxt != value))
				{
					this.OnDeliveryNoteTxtChanging(value);
					this.SendPropertyChanging();
					this._DeliveryNoteTxt = value;
					this.SendPropertyChanged("DeliveryNoteTxt");
					this.OnDeliveryNoteTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and maps to a plain int, so a new object carries 0 here until it
		/// is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int NOT NULL")]
		public int AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinApprId", DbType="Int")]
		public System.Nullable<int> FinApprId
		{
			get
			{
				return this._FinApprId;
			}
			set
			{
				if ((this._FinApprId != value))
				{
					this.OnFinApprIdChanging(value);
					this.SendPropertyChanging();
					this._FinApprId = value;
					this.SendPropertyChanged("FinApprId");
					this.OnFinApprIdChanged();
				}
			}
		}

        /// <summary>
        /// Bit NOT NULL maps to a plain bool. A new object stores false unless the property is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideOnReport", DbType="Bit NOT NULL")]
		public bool HideOnReport
		{
			get
			{
				return this._HideOnReport;
			}
			set
			{
				if ((this._HideOnReport != value))
				{
					this.OnHideOnReportChanging(value);
					this.SendPropertyChanging();
					this._HideOnReport = value;
					this.SendPropertyChanged("HideOnReport");
					this.OnHideOnReportChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManApprId", DbType="Int")]
		public System.Nullable<int> ManApprId
		{
			get
			{
				return this._ManApprId;
			}
			set
			{
				if ((this._ManApprId != value))
				{
					this.OnManApprIdChanging(value);
					this.SendPropertyChanging();
					this._ManApprId = value;
					this.SendPropertyChanged("ManApprId");
					this.OnManApprIdChanged();
				}
			}
		}
		
		/// <summary>
		/// PriceFct is a Money NOT NULL column, so the same four-decimal rounding applies when it
		/// is saved, and a new object submits 0 unless the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceFct", DbType="Money NOT NULL")]
		public decimal PriceFct
		{
			get
			{
				return this._PriceFct;
			}
			set
			{
				if ((this._PriceFct != value))
				{
					this.OnPriceFctChanging(value);
					this.SendPropertyChanging();
					this._PriceFct = value;
					this.SendPropertyChanged("PriceFct");
					this.OnPriceFctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecpAdrLabel", DbType="nvarchar(255)")]
		public string RecpAdrLabel
		{
			get
			{
				return this._RecpAdrLabel;
			}
			set
			{
				if ((this._RecpAdrLabel != value))
				{
					this.OnRecpAdrLabelChanging(value);
					this.SendPropertyChanging();
					this._RecpAdrLabel = value;
					this.SendPropertyChanged("RecpAdrLabel");
					this.OnRecpAdrLabelChanged();
				}
			}
		}
		
		/// <summary>
		/// ReqCost, ReqCostCurr and ReqSale are separate Money NOT NULL columns. Nothing in this
		/// class computes one from another or from CurrRate. Each is stored exactly as assigned,
		/// apart from the database rounding it to four decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Money NOT NULL")]
		public decimal ReqCost
		{
			get
			{
				return this._ReqCost;
			}
			set
			{
				if ((this._ReqCost != value))
				{
					this.OnReqCostChanging(value);
					this.SendPropertyChanging();
					this._ReqCost = value;
					this.SendPropertyChanged("ReqCost");
					this.OnReqCostChanged();
				}
			}
		}

        /// <summary>
        /// Setting ReqCostCurr does not update ReqCost or any other property. Each setter touches
        /// only its own field and raises events only for its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCostCurr", DbType="Money NOT NULL")]
		public decimal ReqCostCurr
		{
			get
			{
				return this._ReqCostCurr;
			}
			set
			{
				if ((this._ReqCostCurr != value))
				{
					this.OnReqCostCurrChanging(value);
					this.SendPropertyChanging();
					this._ReqCostCurr = value;
					this.SendPropertyChanged("ReqCostCurr");
					this.OnReqCostCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money NOT NULL")]
		public decimal ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this.OnReqSaleChanging(value);
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
					this.OnReqSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqTitle", DbType="nvarchar(255)")]
		public string ReqTitle
		{
			get
			{
				return this._ReqTitle;
			}
			set
			{
				if ((this._ReqTitle != value))
				{
					this.OnReqTitleChanging(value);
					this.SendPropertyChanging();
					this._ReqTitle = value;
					this.SendPropertyChanged("ReqTitle");
					this.OnReqTitleChanged();
				}
			}
		}

        /// <summary>
        /// RespEmpId is NOT NULL while DeliveryRespEmpId further down is nullable. The mapping lets
        /// only the latter be left as null when saving.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL")]
		public int RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.OnRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
					this.OnRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendResId", DbType="Int")]
		public System.Nullable<int> VendResId
		{
			get
			{
				return this._VendResId;
			}
			set
			{
				if ((this._VendResId != value))
				{
					this.OnVendResIdChanging(value);
					this.SendPropertyChanging();
					this._VendResId = value;
					this.SendPropertyChanged("VendResId");
					this.OnVendResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendAdrLabel", DbType="nvarchar(255)")]
		public string VendAdrLabel
		{
			get
			{
				return this._VendAdrLabel;
			}
			set
			{
				if ((this._VendAdrLabel != value))
				{
					this.OnVendAdrLabelChanging(value);
					this.SendPropertyChanging();
					this._VendAdrLabel = value;
					this.SendPropertyChanged("VendAdrLabel");
					this.OnVendAdrLabelChanged();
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
					this.OnCompDepIdChanging(value);
					this.SendPropertyChanging();
					this._CompDepId = value;
					this.SendPropertyChanged("CompDepId");
					this.OnCompDepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderCompName", DbType="nvarchar(255)")]
		public string SenderCompName
		{
			get
			{
				return this._SenderCompName;
			}
			set
			{
				if ((this._SenderCompName != value))
				{
					this.OnSenderCompNameChanging(value);
					this.SendPropertyChanging();
					this._SenderCompName = value;
					this.SendPropertyChanged("SenderCompName");
					this.OnSenderCompNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderEmpName", DbType="nvarchar(255)")]
		public string SenderEmpName
		{
			get
			{
				return this._SenderEmpName;
			}
			set
			{
				if ((this._SenderEmpName != value))
				{
					this.OnSenderEmpNameChanging(value);
					this.SendPropertyChanging();
					this._SenderEmpName = value;
					this.SendPropertyChanged("SenderEmpName");
					this.OnSenderEmpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToAddress", DbType="nvarchar(255)")]
		public string BillToAddress
		{
			get
			{
				return this._BillToAddress;
			}
			set
			{
				if ((this._BillToAddress != value))
				{
					this.OnBillToAddressChanging(value);
					this.SendPropertyChanging();
					this._BillToAddress = value;
					this.SendPropertyChanged("BillToAddress");
					this.OnBillToAddressChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToAddressShow", DbType="Bit NOT NULL")]
		public bool BillToAddressShow
		{
			get
			{
				return this._BillToAddressShow;
			}
			set
			{
				if ((this._BillToAddressShow != value))
				{
					this.OnBillToAddressShowChanging(value);
					this.SendPropertyChanging();
					this._BillToAddressShow = value;
					this.SendPropertyChanged("BillToAddressShow");
					this.OnBillToAddressShowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyOption1", DbType="Bit NOT NULL")]
		public bool DummyOption1
		{
			get
			{
				return this._DummyOption1;
			}
			set
			{
				if ((this._DummyOption1 != value))
				{
					this.OnDummyOption1Changing(value);
					this.SendPropertyChanging();
					this._DummyOption1 = value;
					this.SendPropertyChanged("DummyOption1");
					this.OnDummyOption1Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column. Assigning null to a stored value, or a value to a stored null,
		/// counts as a change and fires the full notification sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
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
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}

        /// <summary>
        /// TmpCd uses nvarchar(200), a shorter limit than the other string columns, and again the
        /// length is enforced only by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(200)")]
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
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeId", DbType="Int")]
		public System.Nullable<int> ChangeId
		{
			get
			{
				return this._ChangeId;
			}
			set
			{
				if ((this._ChangeId != value))
				{
					this.OnChangeIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeId = value;
					this.SendPropertyChanged("ChangeId");
					this.OnChangeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
					this.OnChangeDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int")]
		public System.Nullable<int> CreateId
		{
			get
			{
				return this._CreateId;
			}
			set
			{
				if ((this._CreateId != value))
				{
					this.OnCreateIdChanging(value);
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
					this.OnCreateIdChanged();
				}
			}
		}

        /// <summary>
        /// CreateDate and ChangeDate are plain nullable columns. Nothing in this class fills them
        /// automatically; they hold whatever the caller or the database load puts there.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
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
					this.OnPricelistIDChanging(value);
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
					this.OnPricelistIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The lowercase "int" DbType is read the same way as "Int". Both describe a nullable
		/// integer column here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecpContactId", DbType="int")]
		public System.Nullable<int> RecpContactId
		{
			get
			{
				return this._RecpContactId;
			}
			set
			{
				if ((this._RecpContactId != value))
				{
					this.OnRecpContactIdChanging(value);
					this.SendPropertyChanging();
					this._RecpContactId = value;
					this.SendPropertyChanged("RecpContactId");
					this.OnRecpContactIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendContactId", DbType="int")]
		public System.Nullable<int> VendContactId
		{
			get
			{
				return this._VendContactId;
			}
			set
			{
				if ((this._VendContactId != value))
				{
					this.OnVendContactIdChanging(value);
					this.SendPropertyChanging();
					this._VendContactId = value;
					this.SendPropertyChanged("VendContactId");
					this.OnVendContactIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Any column added to this table needs a field, a pair of
		/// hooks and a setter that follows the same five-step order as above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryRespEmpId", DbType="Int")]
		public System.Nullable<int> DeliveryRespEmpId
		{
			get
			{
				return this._DeliveryRespEmpId;
			}
			set
			{
				if ((this._DeliveryRespEmpId != value))
				{
					this.OnDeliveryRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._DeliveryRespEmpId = value;
					this.SendPropertyChanged("DeliveryRespEmpId");
					this.OnDeliveryRespEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised once per effective change, before the field is written, always with the shared
		/// empty-name arguments from the top of the class.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised once per effective change, after the field is written, carrying the name of the
		/// property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is virtual so a derived class can add behavior. An override that does not
		/// call this base method stops the change tracker from seeing changes made through the
		/// setters.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null. The method then returns without doing
			// anything, so setting properties on an untracked object never fails here.
			if ((this.PropertyChanging != null))
			{
				// The sender is this entity, and the same cached argument object is passed every
				// time, so no allocation happens per change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built for each call, because the name differs from
		/// property to property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// As with PropertyChanging, the null test skips the notification when no listener is
			// attached, for example on an object that is neither tracked nor bound.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
