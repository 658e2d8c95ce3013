/*
 * Maps one database row onto a LINQ to SQL entity whose columns are exposed as properties over
 * private backing fields, with nullable types where the column allows nulls. Every setter follows
 * one pattern: it compares the incoming value with the stored one and returns quietly when they
 * are equal. Otherwise it raises PropertyChanging with a shared argument object, stores the value,
 * then raises PropertyChanged with the property's name. Change trackers and bound views
 * subscribing to the two events therefore see one notification pair per real change.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	/// <summary>
	/// Table carries no Name, so LINQ to SQL maps the class to a table named after the class
	/// exactly as spelled here; renaming the class changes the table it binds to.
	/// </summary>
	[Table()]
	public class JobExpendiureHour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every entity and every property because it carries no
		/// per-change data; its empty property name tells listeners the object is about to change
		/// without saying which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named by string in a column's Storage setting, so renaming a field
		/// without updating that string breaks the mapping; LINQ to SQL writes these fields
		/// directly when loading rows, so no change events fire during materialization.
		/// </summary>
		private int _RecId;
		private string _EmpName;
		private string _Atxt;
		/// <summary>
		/// A DateTime left unset stays at DateTime.MinValue, year 1, which a SQL Server datetime
		/// column cannot hold, so RegDate and PostDate need real values before an insert.
		/// </summary>
		private System.DateTime _RegDate;
		private string _RegDescr;
		/// <summary>
		/// Nullable decimals keep null distinct from zero, so a column with no value reads back as
		/// null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _RegHrs;
		private System.Nullable<decimal> _CostTot;
		private System.Nullable<decimal> _SaleTot;
		private bool _RecCustVis;
		private System.Nullable<System.DateTime> _CorrectionDate;
		private string _CorrectionNote;
		private System.Nullable<decimal> _Cost;
		private System.Nullable<decimal> _Sale;
		private int _JournNo;
		private System.DateTime _PostDate;
		private System.Nullable<int> _ICCompId;
		private int _ICJournNo;
		private System.Nullable<decimal> _ICSale;
		private System.Nullable<System.DateTime> _ICPostDate;
		private string _RateName;
		private System.Nullable<System.DateTime> _PriceAdjustmentChangeDate;
		private System.Nullable<decimal> _PriceAdjustmentSaleRate;
		private System.Nullable<decimal> _PriceAdjustmentCostRate;
		private System.Nullable<int> _TimeRegSaleMethod;
		private System.Nullable<decimal> _SaleOriginAmount;
		private System.Nullable<int> _TimeRegCostMethod;
		private System.Nullable<decimal> _CostOriginAmount;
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
		/// <summary>
		/// ShowType is a plain int even though its column declares no NOT NULL, so the property
		/// always carries a value, starting at 0.
		/// </summary>
		private int _ShowType;
		private string _TaskDescription;

        /// <summary>
        /// Nothing is initialised here, so every field starts at its type default: strings null,
        /// ints 0, bools false, nullables null and DateTimes at MinValue.
        /// </summary>
        public JobExpendiureHour()
		{

		}

		/// <summary>
		/// RecId is the primary key LINQ to SQL uses to identify this entity when tracking changes;
		/// the column type marks it as an identity column filled by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// The inequality test means assigning the value already held raises no events at
				// all, so a caller cannot use a same-value assignment to force a notification.
				if ((this._RecId != value))
				{
					// Changing is raised before the field is written so listeners still observe
					// the old value; the new value is stored only after that, and Changed follows.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull = false declares the column non-nullable, yet the field starts null after
		/// construction, so it must be set before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String != compares contents ordinally, so assigning a different string instance
				// with identical text counts as no change.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Atxt", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
					this.SendPropertyChanging();
					this._Atxt = value;
					this.SendPropertyChanged("Atxt");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a non-nullable DateTime means this column always carries a date; see the
		/// MinValue note on the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDate", DbType = "DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				// DateTime equality compares only ticks, so changing just the Kind of an otherwise
				// equal date counts as no change and raises nothing.
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDescr", DbType = "VarChar(1000)")]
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
		
		/// <summary>
		/// The Money column type keeps four decimal places, so a value with more places such as
		/// 1.23456 does not round-trip unchanged through the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrs", DbType = "Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				// Lifted comparison on nullable decimals: null to 0 counts as a change and raises
				// both events, null to null does not, and 2.5 to 2.50 does not either because
				// decimal equality ignores scale, so the old scale is kept.
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostTot", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._CostTot = value;
					this.SendPropertyChanged("CostTot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleTot", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._SaleTot = value;
					this.SendPropertyChanged("SaleTot");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps onto a plain bool, which starts false until set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecCustVis", DbType = "Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorrectionDate", DbType = "DateTime")]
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
					this.SendPropertyChanging();
					this._CorrectionDate = value;
					this.SendPropertyChanged("CorrectionDate");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(2000) limit is enforced by the database, not by this setter, so longer text
		/// is accepted here and fails or is cut only on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorrectionNote", DbType = "VarChar(2000)")]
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
					this.SendPropertyChanging();
					this._CorrectionNote = value;
					this.SendPropertyChanged("CorrectionNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cost", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sale", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int column; an unset entity carries 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNo", DbType = "Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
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
		
		/// <summary>
		/// Nullable int mirrors a column that may hold no value; null and 0 are distinct states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ICCompId", DbType = "Int")]
		public System.Nullable<int> ICCompId
		{
			get
			{
				return this._ICCompId;
			}
			set
			{
				if ((this._ICCompId != value))
				{
					this.SendPropertyChanging();
					this._ICCompId = value;
					this.SendPropertyChanged("ICCompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ICJournNo", DbType = "Int NOT NULL")]
		public int ICJournNo
		{
			get
			{
				return this._ICJournNo;
			}
			set
			{
				if ((this._ICJournNo != value))
				{
					this.SendPropertyChanging();
					this._ICJournNo = value;
					this.SendPropertyChanged("ICJournNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ICSale", DbType = "Money")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ICPostDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> ICPostDate
		{
			get
			{
				return this._ICPostDate;
			}
			set
			{
				if ((this._ICPostDate != value))
				{
					this.SendPropertyChanging();
					this._ICPostDate = value;
					this.SendPropertyChanged("ICPostDate");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the column type is inferred from string; CanBeNull = false still
		/// marks it non-nullable while the field starts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RateName", CanBeNull = false)]
		public string RateName
		{
			get
			{
				return this._RateName;
			}
			set
			{
				if ((this._RateName != value))
				{
					this.SendPropertyChanging();
					this._RateName = value;
					this.SendPropertyChanged("RateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceAdjustmentChangeDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> PriceAdjustmentChangeDate
		{
			get
			{
				return this._PriceAdjustmentChangeDate;
			}
			set
			{
				if ((this._PriceAdjustmentChangeDate != value))
				{
					this.SendPropertyChanging();
					this._PriceAdjustmentChangeDate = value;
					this.SendPropertyChanged("PriceAdjustmentChangeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceAdjustmentSaleRate", DbType = "Money")]
		public System.Nullable<decimal> PriceAdjustmentSaleRate
		{
			get
			{
				return this._PriceAdjustmentSaleRate;
			}
			set
			{
				if ((this._PriceAdjustmentSaleRate != value))
				{
					this.SendPropertyChanging();
					this._PriceAdjustmentSaleRate = value;
					this.SendPropertyChanged("PriceAdjustmentSaleRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceAdjustmentCostRate", DbType = "Money")]
		public System.Nullable<decimal> PriceAdjustmentCostRate
		{
			get
			{
				return this._PriceAdjustmentCostRate;
			}
			set
			{
				if ((this._PriceAdjustmentCostRate != value))
				{
					this.SendPropertyChanging();
					this._PriceAdjustmentCostRate = value;
					this.SendPropertyChanged("PriceAdjustmentCostRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeRegSaleMethod", DbType = "Int")]
		public System.Nullable<int> TimeRegSaleMethod
		{
			get
			{
				return this._TimeRegSaleMethod;
			}
			set
			{
				if ((this._TimeRegSaleMethod != value))
				{
					this.SendPropertyChanging();
					this._TimeRegSaleMethod = value;
					this.SendPropertyChanged("TimeRegSaleMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleOriginAmount", DbType = "Money")]
		public System.Nullable<decimal> SaleOriginAmount
		{
			get
			{
				return this._SaleOriginAmount;
			}
			set
			{
				if ((this._SaleOriginAmount != value))
				{
					this.SendPropertyChanging();
					this._SaleOriginAmount = value;
					this.SendPropertyChanged("SaleOriginAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeRegCostMethod", DbType = "Int")]
		public System.Nullable<int> TimeRegCostMethod
		{
			get
			{
				return this._TimeRegCostMethod;
			}
			set
			{
				if ((this._TimeRegCostMethod != value))
				{
					this.SendPropertyChanging();
					this._TimeRegCostMethod = value;
					this.SendPropertyChanged("TimeRegCostMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostOriginAmount", DbType = "Money")]
		public System.Nullable<decimal> CostOriginAmount
		{
			get
			{
				return this._CostOriginAmount;
			}
			set
			{
				if ((this._CostOriginAmount != value))
				{
					this.SendPropertyChanging();
					this._CostOriginAmount = value;
					this.SendPropertyChanged("CostOriginAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Acttxt", DbType = "VarChar(2000)")]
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
					this.SendPropertyChanging();
					this._Acttxt = value;
					this.SendPropertyChanged("Acttxt");
				}
			}
		}
		
		/// <summary>
		/// This column allows six characters, while ApprEmpIni and ApprManIni allow five; values
		/// are not trimmed here to fit either length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Initial", DbType = "Varchar(6)")]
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
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
				}
			}
		}
		
		/// <summary>
		/// Hours uses the same four-decimal Money type as the cost and sale amounts, so fractional
		/// hours keep at most four places in storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Hours", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._Hours = value;
					this.SendPropertyChanged("Hours");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) length is only checked by the database; the setter stores any string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprEmpIni", DbType = "VarChar(5)")]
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
					this.SendPropertyChanging();
					this._ApprEmpIni = value;
					this.SendPropertyChanged("ApprEmpIni");
				}
			}
		}
		
		/// <summary>
		/// A nullable date, so null stays distinguishable from any real date in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprEmpDate", DbType = "DateTime")]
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
					this.SendPropertyChanging();
					this._ApprEmpDate = value;
					this.SendPropertyChanged("ApprEmpDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprManIni", DbType = "VarChar(5)")]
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
					this.SendPropertyChanging();
					this._ApprManIni = value;
					this.SendPropertyChanged("ApprManIni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprManDate", DbType = "DateTime")]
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
					this.SendPropertyChanging();
					this._ApprManDate = value;
					this.SendPropertyChanged("ApprManDate");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int, so an unset entity reports 0 for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprStat", DbType = "Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._ApprStat = value;
					this.SendPropertyChanged("ApprStat");
				}
			}
		}
		
		/// <summary>
		/// RegHrsTotal, RegHrsEmp and RegHrsShare are stored independently; nothing in this class
		/// derives one from another or keeps them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrsTotal", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._RegHrsTotal = value;
					this.SendPropertyChanged("RegHrsTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrsEmp", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._RegHrsEmp = value;
					this.SendPropertyChanged("RegHrsEmp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrsShare", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._RegHrsShare = value;
					this.SendPropertyChanged("RegHrsShare");
				}
			}
		}
		
		/// <summary>
		/// The three SaleSum columns are likewise plain stored values with no computed relationship
		/// enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleSumTotal", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._SaleSumTotal = value;
					this.SendPropertyChanged("SaleSumTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleSumEmp", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._SaleSumEmp = value;
					this.SendPropertyChanged("SaleSumEmp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleSumShare", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._SaleSumShare = value;
					this.SendPropertyChanged("SaleSumShare");
				}
			}
		}
		
		/// <summary>
		/// Varchar(100) text; length is enforced only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MonthTxt", DbType = "Varchar(100)")]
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
					this.SendPropertyChanging();
					this._MonthTxt = value;
					this.SendPropertyChanged("MonthTxt");
				}
			}
		}
		
		/// <summary>
		/// RegHrsSum, SaleSum and CostSum are mapped like any other column; any summing happens
		/// outside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrsSum", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._RegHrsSum = value;
					this.SendPropertyChanged("RegHrsSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleSum", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._SaleSum = value;
					this.SendPropertyChanged("SaleSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostSum", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._CostSum = value;
					this.SendPropertyChanged("CostSum");
				}
			}
		}
		
		/// <summary>
		/// Neither DbType nor CanBeNull is set, so the type comes from string and the column is
		/// treated as nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PhsDescr")]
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
					this.SendPropertyChanging();
					this._PhsDescr = value;
					this.SendPropertyChanged("PhsDescr");
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar columns elsewhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanTitle", DbType = "NVarChar(1203)")]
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
					this.SendPropertyChanging();
					this._PlanTitle = value;
					this.SendPropertyChanged("PlanTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskHrs", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._TaskHrs = value;
					this.SendPropertyChanged("TaskHrs");
				}
			}
		}
		
		/// <summary>
		/// HrsDiff is a stored column; this class does not compute it from TaskHrs or any other
		/// hour field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsDiff", DbType = "Money")]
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
					this.SendPropertyChanging();
					this._HrsDiff = value;
					this.SendPropertyChanged("HrsDiff");
				}
			}
		}
		
		/// <summary>
		/// The setter follows the same compare-then-notify pattern; with a non-nullable int, the
		/// first assignment of 0 to a fresh entity raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowType", DbType = "Int")]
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
					this.SendPropertyChanging();
					this._ShowType = value;
					this.SendPropertyChanged("ShowType");
				}
			}
		}

        /// <summary>
        /// No DbType is set, so the column type is inferred from string; CanBeNull = false marks it
        /// non-nullable although the field starts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskDescription", CanBeNull = false)]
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
                    this.SendPropertyChanging();
                    this._TaskDescription = value;
                    this.SendPropertyChanged("TaskDescription");
                }
            }
        }

        /// <summary>
        /// Raised before any property value changes, always with the shared empty-name arguments,
        /// so subscribers learn that a change is coming but not which property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property value changes, carrying the property's name so subscribers can
		/// reread just that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a derived class can add behaviour to every pre-change
		/// notification; each setter calls it only when its value really differs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null and the call is skipped, so setters work
			// on entities nobody observes.
			if ((this.PropertyChanging != null))
			{
				// Passes the static shared arguments rather than allocating per call, which is
				// possible because the property name is always empty here.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name as a literal string from each setter, so renaming a property
		/// without updating that literal makes listeners watch the wrong name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh argument object is created on every call because each one carries the
				// name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
};
