#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpListBasic")]
	public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private string _EmpName;

		private string _ResIni;

		private bool _IsActive;

		private System.Nullable<int> _UserAcountType;

		private int _SortOrder;

		private EntitySet<FinanceAccount> _FinanceAccounts;

		public EmpListBasic()
		{
			this._FinanceAccounts = new EntitySet<FinanceAccount>(new Action<FinanceAccount>(this.attach_FinanceAccounts), new Action<FinanceAccount>(this.detach_FinanceAccounts));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIni", DbType="nvarchar(7)")]
		public string ResIni
		{
			get
			{
				return this._ResIni;
			}
			set
			{
				if ((this._ResIni != value))
				{
					this.SendPropertyChanging();
					this._ResIni = value;
					this.SendPropertyChanged("ResIni");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int")]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmpListBasic_FinanceAccount", Storage="_FinanceAccounts", ThisKey="EmpId", OtherKey="RespEmpId")]
		public EntitySet<FinanceAccount> FinanceAccounts
		{
			get
			{
				return this._FinanceAccounts;
			}
			set
			{
				this._FinanceAccounts.Assign(value);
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
		
		private void attach_FinanceAccounts(FinanceAccount entity)
		{
			this.SendPropertyChanging();
			entity.EmpListBasic = this;
		}
		
		private void detach_FinanceAccounts(FinanceAccount entity)
		{
			this.SendPropertyChanging();
			entity.EmpListBasic = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class FinanceAccountBalance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _AccDescDisplay;

		private int _AccId;

		private string _AccNo;

		private string _AccSumTxt;

		private System.Nullable<decimal> _BalDb;

		private System.Nullable<decimal> _BalCr;

		private int _AccType;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescDisplay", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDescDisplay
		{
			get
			{
				return this._AccDescDisplay;
			}
			set
			{
				if ((this._AccDescDisplay != value))
				{
					this.SendPropertyChanging();
					this._AccDescDisplay = value;
					this.SendPropertyChanged("AccDescDisplay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccSumTxt", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccSumTxt
		{
			get
			{
				return this._AccSumTxt;
			}
			set
			{
				if ((this._AccSumTxt != value))
				{
					this.SendPropertyChanging();
					this._AccSumTxt = value;
					this.SendPropertyChanged("AccSumTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalDb", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalDb
		{
			get
			{
				return this._BalDb;
			}
			set
			{
				if ((this._BalDb != value))
				{
					this.SendPropertyChanging();
					this._BalDb = value;
					this.SendPropertyChanged("BalDb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalCr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalCr
		{
			get
			{
				return this._BalCr;
			}
			set
			{
				if ((this._BalCr != value))
				{
					this.SendPropertyChanging();
					this._BalCr = value;
					this.SendPropertyChanged("BalCr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
	public class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DimNum;

		private string _DimName;

		private int _DimType;

		private bool _DimTypeIsOptional;

		private string _RefTable;

		private string _RefColumnId;

		private string _RefColumnDescription;

		private bool _IsCompanyDependent;

		private bool _JobIsOptional;

		private bool _EnableOnlyOnJob;

		private bool _LedgerEnableIsOptional;

		private bool _VouchRegIntIsOptional;

		private bool _VouchRegJobIsOptional;

		private bool _EnablePipelineBudget;

		private bool _EnableEmployeeReporting;

		private string _SelectQueryString;

		private System.Nullable<int> _DisplayOrder;

		private string _CompanyIdColumn;

		private string _RefColumnJob;

		private string _RefColumnPipelineBudget;

		private string _RefColumnVendInvDtl;

		private string _RefColumnFinPosting;

		private string _RefColumnFinJournalEntry;

		private string _RefColumnFinanceGenerel;

		private string _DevelopmentComment;

		private System.Nullable<int> _BuildNo;

		private System.Nullable<int> _AcGridId;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimType", DbType="Int NOT NULL")]
		public int DimType
		{
			get
			{
				return this._DimType;
			}
			set
			{
				if ((this._DimType != value))
				{
					this.SendPropertyChanging();
					this._DimType = value;
					this.SendPropertyChanged("DimType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimTypeIsOptional", DbType="Bit NOT NULL")]
		public bool DimTypeIsOptional
		{
			get
			{
				return this._DimTypeIsOptional;
			}
			set
			{
				if ((this._DimTypeIsOptional != value))
				{
					this.SendPropertyChanging();
					this._DimTypeIsOptional = value;
					this.SendPropertyChanged("DimTypeIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTable", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
		public string RefTable
		{
			get
			{
				return this._RefTable;
			}
			set
			{
				if ((this._RefTable != value))
				{
					this.SendPropertyChanging();
					this._RefTable = value;
					this.SendPropertyChanged("RefTable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnId", DbType="nvarchar(50)")]
		public string RefColumnId
		{
			get
			{
				return this._RefColumnId;
			}
			set
			{
				if ((this._RefColumnId != value))
				{
					this.SendPropertyChanging();
					this._RefColumnId = value;
					this.SendPropertyChanged("RefColumnId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnDescription", DbType="nvarchar(50)")]
		public string RefColumnDescription
		{
			get
			{
				return this._RefColumnDescription;
			}
			set
			{
				if ((this._RefColumnDescription != value))
				{
					this.SendPropertyChanging();
					this._RefColumnDescription = value;
					this.SendPropertyChanged("RefColumnDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompanyDependent", DbType="Bit NOT NULL")]
		public bool IsCompanyDependent
		{
			get
			{
				return this._IsCompanyDependent;
			}
			set
			{
				if ((this._IsCompanyDependent != value))
				{
					this.SendPropertyChanging();
					this._IsCompanyDependent = value;
					this.SendPropertyChanged("IsCompanyDependent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsOptional", DbType="Bit NOT NULL")]
		public bool JobIsOptional
		{
			get
			{
				return this._JobIsOptional;
			}
			set
			{
				if ((this._JobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._JobIsOptional = value;
					this.SendPropertyChanged("JobIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableOnlyOnJob", DbType="Bit NOT NULL")]
		public bool EnableOnlyOnJob
		{
			get
			{
				return this._EnableOnlyOnJob;
			}
			set
			{
				if ((this._EnableOnlyOnJob != value))
				{
					this.SendPropertyChanging();
					this._EnableOnlyOnJob = value;
					this.SendPropertyChanged("EnableOnlyOnJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerEnableIsOptional", DbType="Bit NOT NULL")]
		public bool LedgerEnableIsOptional
		{
			get
			{
				return this._LedgerEnableIsOptional;
			}
			set
			{
				if ((this._LedgerEnableIsOptional != value))
				{
					this.SendPropertyChanging();
					this._LedgerEnableIsOptional = value;
					this.SendPropertyChanged("LedgerEnableIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegIntIsOptional", DbType="Bit NOT NULL")]
		public bool VouchRegIntIsOptional
		{
			get
			{
				return this._VouchRegIntIsOptional;
			}
			set
			{
				if ((this._VouchRegIntIsOptional != value))
				{
					this.SendPropertyChanging();
					this._VouchRegIntIsOptional = value;
					this.SendPropertyChanged("VouchRegIntIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegJobIsOptional", DbType="Bit NOT NULL")]
		public bool VouchRegJobIsOptional
		{
			get
			{
				return this._VouchRegJobIsOptional;
			}
			set
			{
				if ((this._VouchRegJobIsOptional != value))
				{
					this.SendPropertyChanging();
					this._VouchRegJobIsOptional = value;
					this.SendPropertyChanged("VouchRegJobIsOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePipelineBudget", DbType="Bit NOT NULL")]
		public bool EnablePipelineBudget
		{
			get
			{
				return this._EnablePipelineBudget;
			}
			set
			{
				if ((this._EnablePipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._EnablePipelineBudget = value;
					this.SendPropertyChanged("EnablePipelineBudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableEmployeeReporting", DbType="Bit NOT NULL")]
		public bool EnableEmployeeReporting
		{
			get
			{
				return this._EnableEmployeeReporting;
			}
			set
			{
				if ((this._EnableEmployeeReporting != value))
				{
					this.SendPropertyChanging();
					this._EnableEmployeeReporting = value;
					this.SendPropertyChanged("EnableEmployeeReporting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectQueryString", DbType="nvarchar(1000) NOT NULL", CanBeNull=false)]
		public string SelectQueryString
		{
			get
			{
				return this._SelectQueryString;
			}
			set
			{
				if ((this._SelectQueryString != value))
				{
					this.SendPropertyChanging();
					this._SelectQueryString = value;
					this.SendPropertyChanged("SelectQueryString");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyIdColumn", DbType="nvarchar(128)")]
		public string CompanyIdColumn
		{
			get
			{
				return this._CompanyIdColumn;
			}
			set
			{
				if ((this._CompanyIdColumn != value))
				{
					this.SendPropertyChanging();
					this._CompanyIdColumn = value;
					this.SendPropertyChanged("CompanyIdColumn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", DbType="nvarchar(128)")]
		public string RefColumnJob
		{
			get
			{
				return this._RefColumnJob;
			}
			set
			{
				if ((this._RefColumnJob != value))
				{
					this.SendPropertyChanging();
					this._RefColumnJob = value;
					this.SendPropertyChanged("RefColumnJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnPipelineBudget", DbType="nvarchar(128)")]
		public string RefColumnPipelineBudget
		{
			get
			{
				return this._RefColumnPipelineBudget;
			}
			set
			{
				if ((this._RefColumnPipelineBudget != value))
				{
					this.SendPropertyChanging();
					this._RefColumnPipelineBudget = value;
					this.SendPropertyChanged("RefColumnPipelineBudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnVendInvDtl", DbType="nvarchar(128)")]
		public string RefColumnVendInvDtl
		{
			get
			{
				return this._RefColumnVendInvDtl;
			}
			set
			{
				if ((this._RefColumnVendInvDtl != value))
				{
					this.SendPropertyChanging();
					this._RefColumnVendInvDtl = value;
					this.SendPropertyChanged("RefColumnVendInvDtl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinPosting", DbType="nvarchar(128)")]
		public string RefColumnFinPosting
		{
			get
			{
				return this._RefColumnFinPosting;
			}
			set
			{
				if ((this._RefColumnFinPosting != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinPosting = value;
					this.SendPropertyChanged("RefColumnFinPosting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinJournalEntry", DbType="nvarchar(128)")]
		public string RefColumnFinJournalEntry
		{
			get
			{
				return this._RefColumnFinJournalEntry;
			}
			set
			{
				if ((this._RefColumnFinJournalEntry != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinJournalEntry = value;
					this.SendPropertyChanged("RefColumnFinJournalEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnFinanceGenerel", DbType="nvarchar(128)")]
		public string RefColumnFinanceGenerel
		{
			get
			{
				return this._RefColumnFinanceGenerel;
			}
			set
			{
				if ((this._RefColumnFinanceGenerel != value))
				{
					this.SendPropertyChanging();
					this._RefColumnFinanceGenerel = value;
					this.SendPropertyChanged("RefColumnFinanceGenerel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevelopmentComment", DbType="NVarChar(MAX)")]
		public string DevelopmentComment
		{
			get
			{
				return this._DevelopmentComment;
			}
			set
			{
				if ((this._DevelopmentComment != value))
				{
					this.SendPropertyChanging();
					this._DevelopmentComment = value;
					this.SendPropertyChanged("DevelopmentComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcGridId", DbType="Int")]
		public System.Nullable<int> AcGridId
		{
			get
			{
				return this._AcGridId;
			}
			set
			{
				if ((this._AcGridId != value))
				{
					this.SendPropertyChanging();
					this._AcGridId = value;
					this.SendPropertyChanged("AcGridId");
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
#pragma warning restore 1591
