/*
 * Maps one row of dbo.TimeReg for LINQ to SQL change tracking. Every column setter compares the
 * old and new values, then raises PropertyChanging before and PropertyChanged after a real change,
 * so a subscribed DataContext can record the entity as modified. Five EntityRef fields hold the
 * associations. TimeRegHeader (through SeqNo) and Employee (through EmpId) carry their key on this
 * row. TimeRegLockText, TimeRegRejectedOpenEntry and TimeRegDayType are one-to-one dependents
 * keyed on RecId. Setting TimeRegHeader keeps the header's TimeRegs collection and the SeqNo
 * column in step, and SeqNo cannot be changed directly once a header is loaded or assigned.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TimeReg (dbo.TimeReg) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeReg")]
	public partial class TimeReg : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the entity is about to change but not which member, and
		/// no allocation happens per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AId;

		private System.Nullable<System.DateTime> _ApprovalAdminDate;

		private System.Nullable<int> _ApprovalAdminResourceId;

		private System.Nullable<System.DateTime> _ApprovalEmployeeDate;

		private System.Nullable<int> _ApprovalEmployeeResourceId;

		private System.Nullable<System.DateTime> _ApprovalProjectManagerDate;

		private System.Nullable<int> _ApprovalProjectManagerResourceId;

		private string _ApprovalRejectComment;

		private System.Nullable<System.DateTime> _ApprovalRejectDate;

		private System.Nullable<int> _ApprovalRejectResourceId;

		private System.Nullable<int> _ApprovalStatus;

		private bool _approveIsEnabled;

		private System.Nullable<decimal> _CostCurrencyAmount;

		private System.Nullable<int> _CostCurrencyId;

		private System.Nullable<int> _EmpHoliRecId;

		/// <summary>
		/// Written by the EmpId setter and also directly by the Employee setter, which copies the
		/// employee's key without raising EmpId events.
		/// </summary>
		private int _EmpId;

		private System.Nullable<decimal> _HrsEstRem;

		private System.Nullable<decimal> _HrsMoved;

		private System.Nullable<decimal> _ICSale;

		private System.Nullable<bool> _IsBillable;

		private int _JobId;

		private int _JournNo;

		private System.Nullable<int> _PayrollJournId;

		/// <summary>
		/// A new instance holds DateTime.MinValue here until it is assigned. SQL Server's DateTime
		/// type starts in 1753, so PostDate (and RegDate) must be set before the row is inserted.
		/// </summary>
		private System.DateTime _PostDate;

		private int _PricelistID;

		private bool _RecCustVis;

		/// <summary>
		/// Identity key shared with the three one-to-one dependents. It is 0 on a new instance
		/// until the database assigns it.
		/// </summary>
		private int _RecId;

		private System.DateTime _RegDate;

		private string _RegDescr;

		private string _RegDescrInternal;

		private bool _RegDescrReq;

		private System.Nullable<decimal> _RegHrs;

		private System.Nullable<decimal> _SaleCurrencyAmount;

		private System.Nullable<int> _SaleCurrencyId;

		private System.Nullable<decimal> _SaleOriginal;

		private decimal _ScaleX;

		/// <summary>
		/// Foreign key to TimeRegHeader. The TimeRegHeader setter writes it directly, bypassing the
		/// guard in the SeqNo setter.
		/// </summary>
		private int _SeqNo;

		private System.Nullable<decimal> _TariffAdditionalPercentCost;

		private System.Nullable<decimal> _TariffAdditionalPercentSale;

		private System.Nullable<int> _TariffId;

		private System.Nullable<int> _TaskId;

		/// <summary>
		/// Each EntityRef holds a related entity and whether it has been loaded or assigned. The
		/// association setters rely on that flag.
		/// </summary>
		private EntityRef<TimeRegHeader> _TimeRegHeader;

		private EntityRef<TimeRegLockText> _TimeRegLockText;

		private EntityRef<TimeRegRejectedOpenEntry> _TimeRegRejectedOpenEntry;

		private EntityRef<TimeRegDayType> _TimeRegDayType;

		private EntityRef<Employee> _Employee;

		/// <summary>
		/// Resets all five references to their empty default, so HasLoadedOrAssignedValue starts
		/// false for each one. The first assignment through an association setter therefore always
		/// runs, even when it assigns null.
		/// </summary>
		public TimeReg()
		{
			this._TimeRegHeader = default(EntityRef<TimeRegHeader>);
			this._TimeRegLockText = default(EntityRef<TimeRegLockText>);
			this._TimeRegRejectedOpenEntry = default(EntityRef<TimeRegRejectedOpenEntry>);
			this._TimeRegDayType = default(EntityRef<TimeRegDayType>);
			this._Employee = default(EntityRef<Employee>);
		}

		/// <summary>
		/// Each column setter follows this pattern: an equal value returns with no events, so
		/// assigning an unchanged value does not mark the entity as modified.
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
					// PropertyChanging is raised before the field is written, so a subscribed
					// change tracker still sees the old value when it is notified.
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalAdminDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalAdminDate
		{
			get
			{
				return this._ApprovalAdminDate;
			}
			set
			{
				// Nullable comparison is lifted: null to null counts as equal and raises nothing,
				// while null to a date counts as a change.
				if ((this._ApprovalAdminDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalAdminDate = value;
					this.SendPropertyChanged("ApprovalAdminDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalAdminResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalAdminResourceId
		{
			get
			{
				return this._ApprovalAdminResourceId;
			}
			set
			{
				if ((this._ApprovalAdminResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalAdminResourceId = value;
					this.SendPropertyChanged("ApprovalAdminResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalEmployeeDate
		{
			get
			{
				return this._ApprovalEmployeeDate;
			}
			set
			{
				if ((this._ApprovalEmployeeDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalEmployeeDate = value;
					this.SendPropertyChanged("ApprovalEmployeeDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalEmployeeResourceId
		{
			get
			{
				return this._ApprovalEmployeeResourceId;
			}
			set
			{
				if ((this._ApprovalEmployeeResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalEmployeeResourceId = value;
					this.SendPropertyChanged("ApprovalEmployeeResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalProjectManagerDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalProjectManagerDate
		{
			get
			{
				return this._ApprovalProjectManagerDate;
			}
			set
			{
				if ((this._ApprovalProjectManagerDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalProjectManagerDate = value;
					this.SendPropertyChanged("ApprovalProjectManagerDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalProjectManagerResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalProjectManagerResourceId
		{
			get
			{
				return this._ApprovalProjectManagerResourceId;
			}
			set
			{
				if ((this._ApprovalProjectManagerResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalProjectManagerResourceId = value;
					this.SendPropertyChanged("ApprovalProjectManagerResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				// Strings compare by value here, so assigning an equal but separate string
				// instance raises no events.
				if ((this._ApprovalRejectComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalRejectDate
		{
			get
			{
				return this._ApprovalRejectDate;
			}
			set
			{
				if ((this._ApprovalRejectDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectDate = value;
					this.SendPropertyChanged("ApprovalRejectDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalRejectResourceId
		{
			get
			{
				return this._ApprovalRejectResourceId;
			}
			set
			{
				if ((this._ApprovalRejectResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectResourceId = value;
					this.SendPropertyChanged("ApprovalRejectResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_approveIsEnabled", DbType="Bit NOT NULL")]
		public bool approveIsEnabled
		{
			get
			{
				return this._approveIsEnabled;
			}
			set
			{
				if ((this._approveIsEnabled != value))
				{
					this.SendPropertyChanging();
					this._approveIsEnabled = value;
					this.SendPropertyChanged("approveIsEnabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CostCurrencyAmount
		{
			get
			{
				return this._CostCurrencyAmount;
			}
			set
			{
				if ((this._CostCurrencyAmount != value))
				{
					this.SendPropertyChanging();
					this._CostCurrencyAmount = value;
					this.SendPropertyChanged("CostCurrencyAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCurrencyId", DbType="Int")]
		public System.Nullable<int> CostCurrencyId
		{
			get
			{
				return this._CostCurrencyId;
			}
			set
			{
				if ((this._CostCurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CostCurrencyId = value;
					this.SendPropertyChanged("CostCurrencyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpHoliRecId", DbType="Int")]
		public System.Nullable<int> EmpHoliRecId
		{
			get
			{
				return this._EmpHoliRecId;
			}
			set
			{
				if ((this._EmpHoliRecId != value))
				{
					this.SendPropertyChanging();
					this._EmpHoliRecId = value;
					this.SendPropertyChanged("EmpHoliRecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// A Money column keeps four decimal places, whereas Decimal(18,2) columns such as HrsMoved
		/// keep two. A value like 1.2345 therefore fits here at full precision but not in those
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem
		{
			get
			{
				return this._HrsEstRem;
			}
			set
			{
				if ((this._HrsEstRem != value))
				{
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsMoved", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> HrsMoved
		{
			get
			{
				return this._HrsMoved;
			}
			set
			{
				if ((this._HrsMoved != value))
				{
					this.SendPropertyChanging();
					this._HrsMoved = value;
					this.SendPropertyChanged("HrsMoved");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4), like the two TariffAdditionalPercent columns, so it keeps four decimal
		/// places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICSale", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> ICSale
		{
			get
			{
				return this._ICSale;
			}
			set
			{
				if ((this._ICSale != value))
				{
					this.SendPropertyChanging();
					this._ICSale = value;
					this.SendPropertyChanged("ICSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit")]
		public System.Nullable<bool> IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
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
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayrollJournId", DbType="Int")]
		public System.Nullable<int> PayrollJournId
		{
			get
			{
				return this._PayrollJournId;
			}
			set
			{
				if ((this._PayrollJournId != value))
				{
					this.SendPropertyChanging();
					this._PayrollJournId = value;
					this.SendPropertyChanged("PayrollJournId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int NOT NULL")]
		public int PricelistID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecCustVis", DbType="Bit NOT NULL")]
		public bool RecCustVis
		{
			get
			{
				return this._RecCustVis;
			}
			set
			{
				if ((this._RecCustVis != value))
				{
					this.SendPropertyChanging();
					this._RecCustVis = value;
					this.SendPropertyChanged("RecCustVis");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated lets the database assign the key on insert, and AutoSync.OnInsert reads
		/// the new value back into _RecId afterwards. The three one-to-one associations match their
		/// RecId against this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
		public string RegDescrInternal
		{
			get
			{
				return this._RegDescrInternal;
			}
			set
			{
				if ((this._RegDescrInternal != value))
				{
					this.SendPropertyChanging();
					this._RegDescrInternal = value;
					this.SendPropertyChanged("RegDescrInternal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
		public bool RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				if ((this._RegDescrReq != value))
				{
					this.SendPropertyChanging();
					this._RegDescrReq = value;
					this.SendPropertyChanged("RegDescrReq");
				}
			}
		}

		/// <summary>
		/// A Money column and nullable, so RegHrs can be null as well as zero, and it keeps four
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleCurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SaleCurrencyAmount
		{
			get
			{
				return this._SaleCurrencyAmount;
			}
			set
			{
				if ((this._SaleCurrencyAmount != value))
				{
					this.SendPropertyChanging();
					this._SaleCurrencyAmount = value;
					this.SendPropertyChanged("SaleCurrencyAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleCurrencyId", DbType="Int")]
		public System.Nullable<int> SaleCurrencyId
		{
			get
			{
				return this._SaleCurrencyId;
			}
			set
			{
				if ((this._SaleCurrencyId != value))
				{
					this.SendPropertyChanging();
					this._SaleCurrencyId = value;
					this.SendPropertyChanged("SaleCurrencyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleOriginal", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SaleOriginal
		{
			get
			{
				return this._SaleOriginal;
			}
			set
			{
				if ((this._SaleOriginal != value))
				{
					this.SendPropertyChanging();
					this._SaleOriginal = value;
					this.SendPropertyChanged("SaleOriginal");
				}
			}
		}

		/// <summary>
		/// A NOT NULL decimal, so a new instance carries 0 here unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScaleX", DbType="Decimal(18,2) NOT NULL")]
		public decimal ScaleX
		{
			get
			{
				return this._ScaleX;
			}
			set
			{
				if ((this._ScaleX != value))
				{
					this.SendPropertyChanging();
					this._ScaleX = value;
					this.SendPropertyChanged("ScaleX");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					// Once a header has been loaded or assigned, the key can change only through
					// the TimeRegHeader property, so that the key and the referenced header always
					// agree. For example, after a header with SeqNo 7 is assigned, setting SeqNo
					// to 8 throws, while setting it to 7 returns quietly because the equality
					// check comes first.
					if (this._TimeRegHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentCost", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TariffAdditionalPercentCost
		{
			get
			{
				return this._TariffAdditionalPercentCost;
			}
			set
			{
				if ((this._TariffAdditionalPercentCost != value))
				{
					this.SendPropertyChanging();
					this._TariffAdditionalPercentCost = value;
					this.SendPropertyChanged("TariffAdditionalPercentCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentSale", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TariffAdditionalPercentSale
		{
			get
			{
				return this._TariffAdditionalPercentSale;
			}
			set
			{
				if ((this._TariffAdditionalPercentSale != value))
				{
					this.SendPropertyChanging();
					this._TariffAdditionalPercentSale = value;
					this.SendPropertyChanged("TariffAdditionalPercentSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffId", DbType="Int")]
		public System.Nullable<int> TariffId
		{
			get
			{
				return this._TariffId;
			}
			set
			{
				if ((this._TariffId != value))
				{
					this.SendPropertyChanging();
					this._TariffId = value;
					this.SendPropertyChanged("TariffId");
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
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		/// <summary>
		/// The many side of the header link. SeqNo on this row is the foreign key matched against
		/// the header's SeqNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeRegHeader_TimeReg", Storage="_TimeRegHeader", ThisKey="SeqNo", OtherKey="SeqNo", IsForeignKey=true)]
		public TimeRegHeader TimeRegHeader
		{
			get
			{
				return this._TimeRegHeader.Entity;
			}
			set
			{
				TimeRegHeader previousValue = this._TimeRegHeader.Entity;
				// The setter runs when the header differs, or when the reference was never loaded
				// or assigned. Assigning null to a fresh entity therefore still marks the
				// reference as assigned and raises events.
				if (((previousValue != value) || (this._TimeRegHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this entry is removed from the old
						// header's TimeRegs, so during that call this side already reports no
						// header. The new header is stored only afterwards.
						this._TimeRegHeader.Entity = null;
						previousValue.TimeRegs.Remove(this);
					}
					this._TimeRegHeader.Entity = value;
					if ((value != null))
					{
						// The entry joins the new header's TimeRegs, and the header's SeqNo is
						// copied into _SeqNo directly, bypassing the SeqNo setter's guard. For
						// example, assigning a header with SeqNo 42 leaves SeqNo at 42.
						value.TimeRegs.Add(this);
						this._SeqNo = value.SeqNo;
					}
					else
					{
						// The column is NOT NULL, so detaching from a header sets the key to 0
						// rather than null.
						this._SeqNo = default(int);
					}
					this.SendPropertyChanged("TimeRegHeader");
				}
			}
		}

		/// <summary>
		/// One-to-one dependent matched on RecId. IsForeignKey=false means the key lives on the
		/// other side, so this setter copies no key value onto this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_TimeRegLockText", Storage="_TimeRegLockText", ThisKey="RecId", OtherKey="RecId", IsUnique=true, IsForeignKey=false)]
		public TimeRegLockText TimeRegLockText
		{
			get
			{
				return this._TimeRegLockText.Entity;
			}
			set
			{
				TimeRegLockText previousValue = this._TimeRegLockText.Entity;
				if (((previousValue != value) || (this._TimeRegLockText.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeRegLockText.Entity = null;
						// The old dependent's back-reference is cleared and the new one's is
						// pointed at this entry, so both sides stay in step.
						// TimeRegRejectedOpenEntry and TimeRegDayType below follow the same steps.
						previousValue.TimeReg = null;
					}
					this._TimeRegLockText.Entity = value;
					if ((value != null))
					{
						value.TimeReg = this;
					}
					this.SendPropertyChanged("TimeRegLockText");
				}
			}
		}

		/// <summary>
		/// Same one-to-one pattern as TimeRegLockText, keyed on RecId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_TimeRegRejectedOpenEntry", Storage="_TimeRegRejectedOpenEntry", ThisKey="RecId", OtherKey="RecId", IsUnique=true, IsForeignKey=false)]
		public TimeRegRejectedOpenEntry TimeRegRejectedOpenEntry
		{
			get
			{
				return this._TimeRegRejectedOpenEntry.Entity;
			}
			set
			{
				TimeRegRejectedOpenEntry previousValue = this._TimeRegRejectedOpenEntry.Entity;
				if (((previousValue != value) || (this._TimeRegRejectedOpenEntry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeRegRejectedOpenEntry.Entity = null;
						previousValue.TimeReg = null;
					}
					this._TimeRegRejectedOpenEntry.Entity = value;
					if ((value != null))
					{
						value.TimeReg = this;
					}
					this.SendPropertyChanged("TimeRegRejectedOpenEntry");
				}
			}
		}

		/// <summary>
		/// Same one-to-one pattern as TimeRegLockText, keyed on RecId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_TimeRegDayType", Storage="_TimeRegDayType", ThisKey="RecId", OtherKey="RecId", IsUnique=true, IsForeignKey=false)]
		public TimeRegDayType TimeRegDayType
		{
			get
			{
				return this._TimeRegDayType.Entity;
			}
			set
			{
				TimeRegDayType previousValue = this._TimeRegDayType.Entity;
				if (((previousValue != value) || (this._TimeRegDayType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeRegDayType.Entity = null;
						previousValue.TimeReg = null;
					}
					this._TimeRegDayType.Entity = value;
					if ((value != null))
					{
						value.TimeReg = this;
					}
					this.SendPropertyChanged("TimeRegDayType");
				}
			}
		}

		/// <summary>
		/// The many side of the employee link. EmpId on this row is the foreign key matched against
		/// the employee's EmpId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_Employee", Storage="_Employee", ThisKey="EmpId", OtherKey="EmpId", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) || (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlike TimeRegHeader, this setter updates no collection on Employee. When
					// the value is null it leaves _EmpId unchanged, so clearing Employee keeps the
					// previous key. The EmpId setter has no loaded-reference guard, so the two can
					// be set independently.
					this._Employee.Entity = value;
					if ((value != null))
					{
						this._EmpId = value.EmpId;
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is subscribed. It is virtual, so a derived class can take
		/// over the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is created for each call so that it carries the member name, such as
		/// "RegHrs", or "TimeRegHeader" for an association.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
