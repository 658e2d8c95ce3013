using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobExpendiureHour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private string _EmpName;
		
		private string _Atxt;
		
		private System.DateTime _RegDate;
		
		private string _RegDescr;
		
		private System.Nullable<decimal> _RegHrs;
		
		private System.Nullable<decimal> _CostTot;
		
		private System.Nullable<decimal> _SaleTot;
		
		private System.Nullable<bool> _RecCustVis;
		
		private System.Nullable<System.DateTime> _CorrectionDate;
		
		private string _CorrectionNote;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private int _JournNo;
		
		private System.DateTime _PostDate;
		
		private int _AID;
		
		private string _Acttxt;
		
		private string _Initial;
		
		private System.Nullable<decimal> _Hours;
		
		private string _ApprEmpIni;
		
		private System.Nullable<System.DateTime> _ApprEmpDate;
		
		private string _ApprManIni;
		
		private System.Nullable<System.DateTime> _ApprManDate;
		
		private int _ApprStat;
		
		private System.Nullable<decimal> _RegHrsTotal;
		
		private System.Nullable<decimal> _RegHrsEmp;
		
		private System.Nullable<decimal> _RegHrsShare;
		
		private System.Nullable<decimal> _SaleSumTotal;
		
		private System.Nullable<decimal> _SaleSumEmp;
		
		private System.Nullable<decimal> _SaleSumShare;
		
		private string _MonthTxt;
		
		private System.Nullable<decimal> _RegHrsSum;
		
		private System.Nullable<decimal> _SaleSum;
		
		private System.Nullable<decimal> _CostSum;
		
		private string _PhsDescr;
		
		private string _PlanTitle;
		
		private System.Nullable<decimal> _TaskHrs;
		
		private System.Nullable<decimal> _HrsDiff;
		
		private int _ShowType;
		
		private string _TaskDescription;
		
		private string _RegDescrInternal;
		
		#region Extensibility Method Definitions
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnEmpNameChanging(string value);
		partial void OnEmpNameChanged();
		partial void OnAtxtChanging(string value);
		partial void OnAtxtChanged();
		partial void OnRegDateChanging(System.DateTime value);
		partial void OnRegDateChanged();
		partial void OnRegDescrChanging(string value);
		partial void OnRegDescrChanged();
		partial void OnRegHrsChanging(System.Nullable<decimal> value);
		partial void OnRegHrsChanged();
		partial void OnCostTotChanging(System.Nullable<decimal> value);
		partial void OnCostTotChanged();
		partial void OnSaleTotChanging(System.Nullable<decimal> value);
		partial void OnSaleTotChanged();
		partial void OnRecCustVisChanging(System.Nullable<bool> value);
		partial void OnRecCustVisChanged();
		partial void OnCorrectionDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCorrectionDateChanged();
		partial void OnCorrectionNoteChanging(string value);
		partial void OnCorrectionNoteChanged();
		partial void OnCostChanging(System.Nullable<decimal> value);
		partial void OnCostChanged();
		partial void OnSaleChanging(System.Nullable<decimal> value);
		partial void OnSaleChanged();
		partial void OnJournNoChanging(int value);
		partial void OnJournNoChanged();
		partial void OnPostDateChanging(System.DateTime value);
		partial void OnPostDateChanged();
		partial void OnAIDChanging(int value);
		partial void OnAIDChanged();
		partial void OnActtxtChanging(string value);
		partial void OnActtxtChanged();
		partial void OnInitialChanging(string value);
		partial void OnInitialChanged();
		partial void OnHoursChanging(System.Nullable<decimal> value);
		partial void OnHoursChanged();
		partial void OnApprEmpIniChanging(string value);
		partial void OnApprEmpIniChanged();
		partial void OnApprEmpDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApprEmpDateChanged();
		partial void OnApprManIniChanging(string value);
		partial void OnApprManIniChanged();
		partial void OnApprManDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApprManDateChanged();
		partial void OnApprStatChanging(int value);
		partial void OnApprStatChanged();
		partial void OnRegHrsTotalChanging(System.Nullable<decimal> value);
		partial void OnRegHrsTotalChanged();
		partial void OnRegHrsEmpChanging(System.Nullable<decimal> value);
		partial void OnRegHrsEmpChanged();
		partial void OnRegHrsShareChanging(System.Nullable<decimal> value);
		partial void OnRegHrsShareChanged();
		partial void OnSaleSumTotalChanging(System.Nullable<decimal> value);
		partial void OnSaleSumTotalChanged();
		partial void OnSaleSumEmpChanging(System.Nullable<decimal> value);
		partial void OnSaleSumEmpChanged();
		partial void OnSaleSumShareChanging(System.Nullable<decimal> value);
		partial void OnSaleSumShareChanged();
		partial void OnMonthTxtChanging(string value);
		partial void OnMonthTxtChanged();
		partial void OnRegHrsSumChanging(System.Nullable<decimal> value);
		partial void OnRegHrsSumChanged();
		partial void OnSaleSumChanging(System.Nullable<decimal> value);
		partial void OnSaleSumChanged();
		partial void OnCostSumChanging(System.Nullable<decimal> value);
		partial void OnCostSumChanged();
		partial void OnPhsDescrChanging(string value);
		partial void OnPhsDescrChanged();
		partial void OnPlanTitleChanging(string value);
		partial void OnPlanTitleChanged();
		partial void OnTaskHrsChanging(System.Nullable<decimal> value);
		partial void OnTaskHrsChanged();
		partial void OnHrsDiffChanging(System.Nullable<decimal> value);
		partial void OnHrsDiffChanged();
		partial void OnShowTypeChanging(int value);
		partial void OnShowTypeChanged();
		partial void OnTaskDescriptionChanging(string value);
		partial void OnTaskDescriptionChanged();
		partial void OnRegDescrInternalChanging(string value);
		partial void OnRegDescrInternalChanged();
		#endregion
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atxt", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string Atxt
		{
			get
			{
				return this._Atxt;
			}
			set
			{
				if ((this._Atxt != value))
				{
					this.OnAtxtChanging(value);
					this.SendPropertyChanging();
					this._Atxt = value;
					this.SendPropertyChanged("Atxt");
					this.OnAtxtChanged();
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
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="nvarchar(1000)")]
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
					this.OnRegDescrChanging(value);
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
					this.OnRegDescrChanged();
				}
			}
		}
		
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
					this.OnRegHrsChanging(value);
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
					this.OnRegHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTot", DbType="Money")]
		public System.Nullable<decimal> CostTot
		{
			get
			{
				return this._CostTot;
			}
			set
			{
				if ((this._CostTot != value))
				{
					this.OnCostTotChanging(value);
					this.SendPropertyChanging();
					this._CostTot = value;
					this.SendPropertyChanged("CostTot");
					this.OnCostTotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTot", DbType="Money")]
		public System.Nullable<decimal> SaleTot
		{
			get
			{
				return this._SaleTot;
			}
			set
			{
				if ((this._SaleTot != value))
				{
					this.OnSaleTotChanging(value);
					this.SendPropertyChanging();
					this._SaleTot = value;
					this.SendPropertyChanged("SaleTot");
					this.OnSaleTotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecCustVis", DbType="Bit NOT NULL")]
		public System.Nullable<bool> RecCustVis
		{
			get
			{
				return this._RecCustVis;
			}
			set
			{
				if ((this._RecCustVis != value))
				{
					this.OnRecCustVisChanging(value);
					this.SendPropertyChanging();
					this._RecCustVis = value;
					this.SendPropertyChanged("RecCustVis");
					this.OnRecCustVisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CorrectionDate
		{
			get
			{
				return this._CorrectionDate;
			}
			set
			{
				if ((this._CorrectionDate != value))
				{
					this.OnCorrectionDateChanging(value);
					this.SendPropertyChanging();
					this._CorrectionDate = value;
					this.SendPropertyChanged("CorrectionDate");
					this.OnCorrectionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionNote", DbType="nvarchar(2000)")]
		public string CorrectionNote
		{
			get
			{
				return this._CorrectionNote;
			}
			set
			{
				if ((this._CorrectionNote != value))
				{
					this.OnCorrectionNoteChanging(value);
					this.SendPropertyChanging();
					this._CorrectionNote = value;
					this.SendPropertyChanged("CorrectionNote");
					this.OnCorrectionNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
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
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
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
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnAIDChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acttxt", DbType="nvarchar(2000)")]
		public string Acttxt
		{
			get
			{
				return this._Acttxt;
			}
			set
			{
				if ((this._Acttxt != value))
				{
					this.OnActtxtChanging(value);
					this.SendPropertyChanging();
					this._Acttxt = value;
					this.SendPropertyChanged("Acttxt");
					this.OnActtxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="nvarchar(6)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.OnInitialChanging(value);
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
					this.OnInitialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hours", DbType="Money")]
		public System.Nullable<decimal> Hours
		{
			get
			{
				return this._Hours;
			}
			set
			{
				if ((this._Hours != value))
				{
					this.OnHoursChanging(value);
					this.SendPropertyChanging();
					this._Hours = value;
					this.SendPropertyChanged("Hours");
					this.OnHoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprEmpIni", DbType="nvarchar(5)")]
		public string ApprEmpIni
		{
			get
			{
				return this._ApprEmpIni;
			}
			set
			{
				if ((this._ApprEmpIni != value))
				{
					this.OnApprEmpIniChanging(value);
					this.SendPropertyChanging();
					this._ApprEmpIni = value;
					this.SendPropertyChanged("ApprEmpIni");
					this.OnApprEmpIniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprEmpDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprEmpDate
		{
			get
			{
				return this._ApprEmpDate;
			}
			set
			{
				if ((this._ApprEmpDate != value))
				{
					this.OnApprEmpDateChanging(value);
					this.SendPropertyChanging();
					this._ApprEmpDate = value;
					this.SendPropertyChanged("ApprEmpDate");
					this.OnApprEmpDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprManIni", DbType="nvarchar(5)")]
		public string ApprManIni
		{
			get
			{
				return this._ApprManIni;
			}
			set
			{
				if ((this._ApprManIni != value))
				{
					this.OnApprManIniChanging(value);
					this.SendPropertyChanging();
					this._ApprManIni = value;
					this.SendPropertyChanged("ApprManIni");
					this.OnApprManIniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprManDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprManDate
		{
			get
			{
				return this._ApprManDate;
			}
			set
			{
				if ((this._ApprManDate != value))
				{
					this.OnApprManDateChanging(value);
					this.SendPropertyChanging();
					this._ApprManDate = value;
					this.SendPropertyChanged("ApprManDate");
					this.OnApprManDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprStat", DbType="Int NOT NULL")]
		public int ApprStat
		{
			get
			{
				return this._ApprStat;
			}
			set
			{
				if ((this._ApprStat != value))
				{
					this.OnApprStatChanging(value);
					this.SendPropertyChanging();
					this._ApprStat = value;
					this.SendPropertyChanged("ApprStat");
					this.OnApprStatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsTotal", DbType="Money")]
		public System.Nullable<decimal> RegHrsTotal
		{
			get
			{
				return this._RegHrsTotal;
			}
			set
			{
				if ((this._RegHrsTotal != value))
				{
					this.OnRegHrsTotalChanging(value);
					this.SendPropertyChanging();
					this._RegHrsTotal = value;
					this.SendPropertyChanged("RegHrsTotal");
					this.OnRegHrsTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsEmp", DbType="Money")]
		public System.Nullable<decimal> RegHrsEmp
		{
			get
			{
				return this._RegHrsEmp;
			}
			set
			{
				if ((this._RegHrsEmp != value))
				{
					this.OnRegHrsEmpChanging(value);
					this.SendPropertyChanging();
					this._RegHrsEmp = value;
					this.SendPropertyChanged("RegHrsEmp");
					this.OnRegHrsEmpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsShare", DbType="Money")]
		public System.Nullable<decimal> RegHrsShare
		{
			get
			{
				return this._RegHrsShare;
			}
			set
			{
				if ((this._RegHrsShare != value))
				{
					this.OnRegHrsShareChanging(value);
					this.SendPropertyChanging();
					this._RegHrsShare = value;
					this.SendPropertyChanged("RegHrsShare");
					this.OnRegHrsShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSumTotal", DbType="Money")]
		public System.Nullable<decimal> SaleSumTotal
		{
			get
			{
				return this._SaleSumTotal;
			}
			set
			{
				if ((this._SaleSumTotal != value))
				{
					this.OnSaleSumTotalChanging(value);
					this.SendPropertyChanging();
					this._SaleSumTotal = value;
					this.SendPropertyChanged("SaleSumTotal");
					this.OnSaleSumTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSumEmp", DbType="Money")]
		public System.Nullable<decimal> SaleSumEmp
		{
			get
			{
				return this._SaleSumEmp;
			}
			set
			{
				if ((this._SaleSumEmp != value))
				{
					this.OnSaleSumEmpChanging(value);
					this.SendPropertyChanging();
					this._SaleSumEmp = value;
					this.SendPropertyChanged("SaleSumEmp");
					this.OnSaleSumEmpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSumShare", DbType="Money")]
		public System.Nullable<decimal> SaleSumShare
		{
			get
			{
				return this._SaleSumShare;
			}
			set
			{
				if ((this._SaleSumShare != value))
				{
					this.OnSaleSumShareChanging(value);
					this.SendPropertyChanging();
					this._SaleSumShare = value;
					this.SendPropertyChanged("SaleSumShare");
					this.OnSaleSumShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthTxt", DbType="nvarchar(100)")]
		public string MonthTxt
		{
			get
			{
				return this._MonthTxt;
			}
			set
			{
				if ((this._MonthTxt != value))
				{
					this.OnMonthTxtChanging(value);
					this.SendPropertyChanging();
					this._MonthTxt = value;
					this.SendPropertyChanged("MonthTxt");
					this.OnMonthTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsSum", DbType="Money")]
		public System.Nullable<decimal> RegHrsSum
		{
			get
			{
				return this._RegHrsSum;
			}
			set
			{
				if ((this._RegHrsSum != value))
				{
					this.OnRegHrsSumChanging(value);
					this.SendPropertyChanging();
					this._RegHrsSum = value;
					this.SendPropertyChanged("RegHrsSum");
					this.OnRegHrsSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum", DbType="Money")]
		public System.Nullable<decimal> SaleSum
		{
			get
			{
				return this._SaleSum;
			}
			set
			{
				if ((this._SaleSum != value))
				{
					this.OnSaleSumChanging(value);
					this.SendPropertyChanging();
					this._SaleSum = value;
					this.SendPropertyChanged("SaleSum");
					this.OnSaleSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum", DbType="Money")]
		public System.Nullable<decimal> CostSum
		{
			get
			{
				return this._CostSum;
			}
			set
			{
				if ((this._CostSum != value))
				{
					this.OnCostSumChanging(value);
					this.SendPropertyChanging();
					this._CostSum = value;
					this.SendPropertyChanged("CostSum");
					this.OnCostSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsDescr")]
		public string PhsDescr
		{
			get
			{
				return this._PhsDescr;
			}
			set
			{
				if ((this._PhsDescr != value))
				{
					this.OnPhsDescrChanging(value);
					this.SendPropertyChanging();
					this._PhsDescr = value;
					this.SendPropertyChanged("PhsDescr");
					this.OnPhsDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTitle", DbType="NVarChar(1203)")]
		public string PlanTitle
		{
			get
			{
				return this._PlanTitle;
			}
			set
			{
				if ((this._PlanTitle != value))
				{
					this.OnPlanTitleChanging(value);
					this.SendPropertyChanging();
					this._PlanTitle = value;
					this.SendPropertyChanged("PlanTitle");
					this.OnPlanTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskHrs", DbType="Money")]
		public System.Nullable<decimal> TaskHrs
		{
			get
			{
				return this._TaskHrs;
			}
			set
			{
				if ((this._TaskHrs != value))
				{
					this.OnTaskHrsChanging(value);
					this.SendPropertyChanging();
					this._TaskHrs = value;
					this.SendPropertyChanged("TaskHrs");
					this.OnTaskHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsDiff", DbType="Money")]
		public System.Nullable<decimal> HrsDiff
		{
			get
			{
				return this._HrsDiff;
			}
			set
			{
				if ((this._HrsDiff != value))
				{
					this.OnHrsDiffChanging(value);
					this.SendPropertyChanging();
					this._HrsDiff = value;
					this.SendPropertyChanged("HrsDiff");
					this.OnHrsDiffChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowType", DbType="Int")]
		public int ShowType
		{
			get
			{
				return this._ShowType;
			}
			set
			{
				if ((this._ShowType != value))
				{
					this.OnShowTypeChanging(value);
					this.SendPropertyChanging();
					this._ShowType = value;
					this.SendPropertyChanged("ShowType");
					this.OnShowTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescription", CanBeNull=false)]
		public string TaskDescription
		{
			get
			{
				return this._TaskDescription;
			}
			set
			{
				if ((this._TaskDescription != value))
				{
					this.OnTaskDescriptionChanging(value);
					this.SendPropertyChanging();
					this._TaskDescription = value;
					this.SendPropertyChanged("TaskDescription");
					this.OnTaskDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", CanBeNull=false)]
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
					this.OnRegDescrInternalChanging(value);
					this.SendPropertyChanging();
					this._RegDescrInternal = value;
					this.SendPropertyChanged("RegDescrInternal");
					this.OnRegDescrInternalChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
