namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public partial class FinanceAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _TaxCodeId;
		
		private System.Nullable<int> _RespEmpId;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<int> _LineNum;
		
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private bool _AllowVendInv;
		
		private string _ExtAccNo;
		
		private int _AccType;
		
		private System.Nullable<int> _SumFrom;
		
		private bool _IsBlocked;
		
		private bool _Automatic;
		
		private bool _ReportPageBreak;
		
		private System.Nullable<int> _ReportIndentation;
		
		private System.Nullable<int> _ReportLineFeed;
		
		private System.Nullable<int> _LineStyle;
		
		private System.Nullable<int> _DefaultPostingType;
		
		private bool _BudgetAcc;
		
		private bool _IsReportingGroup;
		
		private string _Cd1;
		
		private string _Cd2;
		
		private string _Cd3;
		
		private string _Cd4;
		
		private string _Cd5;
		
		private EntitySet<FinAccountLang> _FinAccountLangs;
		
		private EntityRef<ActVat> _ActVat;
		
		private EntityRef<EmpListBasic> _EmpListBasic;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAccIdChanging(int value);
    partial void OnAccIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnAccNoChanging(string value);
    partial void OnAccNoChanged();
    partial void OnAccDescChanging(string value);
    partial void OnAccDescChanged();
    partial void OnRespEmpIdChanging(int? value);
    partial void OnRespEmpIdChanged();
    partial void OnAllowVendInvChanging(bool value);
    partial void OnAllowVendInvChanged();
    partial void OnExtAccNoChanging(string value);
    partial void OnExtAccNoChanged();
    partial void OnAccTypeChanging(int value);
    partial void OnAccTypeChanged();
    partial void OnSumFromChanging(int? value);
    partial void OnSumFromChanged();
    partial void OnIsBlockedChanging(bool value);
    partial void OnIsBlockedChanged();
    partial void OnActVatIdChanging(int? value);
    partial void OnActVatIdChanged();
    partial void OnAutomaticChanging(bool value);
    partial void OnAutomaticChanged();
    partial void OnReportPageBreakChanging(bool value);
    partial void OnReportPageBreakChanged();
    partial void OnReportIndentationChanging(int? value);
    partial void OnReportIndentationChanged();
    partial void OnReportLineFeedChanging(int? value);
    partial void OnReportLineFeedChanged();
    partial void OnLineStyleChanging(int? value);
    partial void OnLineStyleChanged();
    partial void OnLineNumChanging(int? value);
    partial void OnLineNumChanged();
    partial void OnDefaultPostingTypeChanging(int? value);
    partial void OnDefaultPostingTypeChanged();
    partial void OnBudgetAccChanging(bool value);
    partial void OnBudgetAccChanged();
    partial void OnIsReportingGroupChanging(bool value);
    partial void OnIsReportingGroupChanged();
    partial void OnTaxCodeIdChanging(int? value);
    partial void OnTaxCodeIdChanged();
    partial void OnCd1Changing(string value);
    partial void OnCd1Changed();
    partial void OnCd2Changing(string value);
    partial void OnCd2Changed();
    partial void OnCd3Changing(string value);
    partial void OnCd3Changed();
    partial void OnCd4Changing(string value);
    partial void OnCd4Changed();
    partial void OnCd5Changing(string value);
    partial void OnCd5Changed();
    #endregion
		
		public FinanceAccount()
		{
			this._FinAccountLangs = new EntitySet<FinAccountLang>(new Action<FinAccountLang>(this.attach_FinAccountLangs), new Action<FinAccountLang>(this.detach_FinAccountLangs));
			this._ActVat = default(EntityRef<ActVat>);
			this._EmpListBasic = default(EntityRef<EmpListBasic>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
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
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					if (this._EmpListBasic.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
					this.OnRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
		public bool AllowVendInv
		{
			get
			{
				return this._AllowVendInv;
			}
			set
			{
				if ((this._AllowVendInv != value))
				{
					this.OnAllowVendInvChanging(value);
					this.SendPropertyChanging();
					this._AllowVendInv = value;
					this.SendPropertyChanged("AllowVendInv");
					this.OnAllowVendInvChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtAccNo", DbType="nvarchar(20)")]
		public string ExtAccNo
		{
			get
			{
				return this._ExtAccNo;
			}
			set
			{
				if ((this._ExtAccNo != value))
				{
					this.OnExtAccNoChanging(value);
					this.SendPropertyChanging();
					this._ExtAccNo = value;
					this.SendPropertyChanged("ExtAccNo");
					this.OnExtAccNoChanged();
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
					this.OnAccTypeChanging(value);
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
					this.OnAccTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumFrom", DbType="Int")]
		public System.Nullable<int> SumFrom
		{
			get
			{
				return this._SumFrom;
			}
			set
			{
				if ((this._SumFrom != value))
				{
					this.OnSumFromChanging(value);
					this.SendPropertyChanging();
					this._SumFrom = value;
					this.SendPropertyChanged("SumFrom");
					this.OnSumFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					if (this._ActVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic", DbType="Bit NOT NULL")]
		public bool Automatic
		{
			get
			{
				return this._Automatic;
			}
			set
			{
				if ((this._Automatic != value))
				{
					this.OnAutomaticChanging(value);
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
					this.OnAutomaticChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportPageBreak", DbType="Bit NOT NULL")]
		public bool ReportPageBreak
		{
			get
			{
				return this._ReportPageBreak;
			}
			set
			{
				if ((this._ReportPageBreak != value))
				{
					this.OnReportPageBreakChanging(value);
					this.SendPropertyChanging();
					this._ReportPageBreak = value;
					this.SendPropertyChanged("ReportPageBreak");
					this.OnReportPageBreakChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportIndentation", DbType="Int")]
		public System.Nullable<int> ReportIndentation
		{
			get
			{
				return this._ReportIndentation;
			}
			set
			{
				if ((this._ReportIndentation != value))
				{
					this.OnReportIndentationChanging(value);
					this.SendPropertyChanging();
					this._ReportIndentation = value;
					this.SendPropertyChanged("ReportIndentation");
					this.OnReportIndentationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLineFeed", DbType="Int")]
		public System.Nullable<int> ReportLineFeed
		{
			get
			{
				return this._ReportLineFeed;
			}
			set
			{
				if ((this._ReportLineFeed != value))
				{
					this.OnReportLineFeedChanging(value);
					this.SendPropertyChanging();
					this._ReportLineFeed = value;
					this.SendPropertyChanged("ReportLineFeed");
					this.OnReportLineFeedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineStyle", DbType="Int")]
		public System.Nullable<int> LineStyle
		{
			get
			{
				return this._LineStyle;
			}
			set
			{
				if ((this._LineStyle != value))
				{
					this.OnLineStyleChanging(value);
					this.SendPropertyChanging();
					this._LineStyle = value;
					this.SendPropertyChanged("LineStyle");
					this.OnLineStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
		public System.Nullable<int> LineNum
		{
			get
			{
				return this._LineNum;
			}
			set
			{
				if ((this._LineNum != value))
				{
					this.OnLineNumChanging(value);
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
					this.OnLineNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPostingType", DbType="Int")]
		public System.Nullable<int> DefaultPostingType
		{
			get
			{
				return this._DefaultPostingType;
			}
			set
			{
				if ((this._DefaultPostingType != value))
				{
					this.OnDefaultPostingTypeChanging(value);
					this.SendPropertyChanging();
					this._DefaultPostingType = value;
					this.SendPropertyChanged("DefaultPostingType");
					this.OnDefaultPostingTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAcc", DbType="Bit NOT NULL")]
		public bool BudgetAcc
		{
			get
			{
				return this._BudgetAcc;
			}
			set
			{
				if ((this._BudgetAcc != value))
				{
					this.OnBudgetAccChanging(value);
					this.SendPropertyChanging();
					this._BudgetAcc = value;
					this.SendPropertyChanged("BudgetAcc");
					this.OnBudgetAccChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingGroup", DbType="Bit NOT NULL")]
		public bool IsReportingGroup
		{
			get
			{
				return this._IsReportingGroup;
			}
			set
			{
				if ((this._IsReportingGroup != value))
				{
					this.OnIsReportingGroupChanging(value);
					this.SendPropertyChanging();
					this._IsReportingGroup = value;
					this.SendPropertyChanged("IsReportingGroup");
					this.OnIsReportingGroupChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.OnTaxCodeIdChanging(value);
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
					this.OnTaxCodeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd1", DbType="NVarChar(50)")]
		public string Cd1
		{
			get
			{
				return this._Cd1;
			}
			set
			{
				if ((this._Cd1 != value))
				{
					this.OnCd1Changing(value);
					this.SendPropertyChanging();
					this._Cd1 = value;
					this.SendPropertyChanged("Cd1");
					this.OnCd1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd2", DbType="NVarChar(50)")]
		public string Cd2
		{
			get
			{
				return this._Cd2;
			}
			set
			{
				if ((this._Cd2 != value))
				{
					this.OnCd2Changing(value);
					this.SendPropertyChanging();
					this._Cd2 = value;
					this.SendPropertyChanged("Cd2");
					this.OnCd2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd3", DbType="NVarChar(50)")]
		public string Cd3
		{
			get
			{
				return this._Cd3;
			}
			set
			{
				if ((this._Cd3 != value))
				{
					this.OnCd3Changing(value);
					this.SendPropertyChanging();
					this._Cd3 = value;
					this.SendPropertyChanged("Cd3");
					this.OnCd3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd4", DbType="NVarChar(50)")]
		public string Cd4
		{
			get
			{
				return this._Cd4;
			}
			set
			{
				if ((this._Cd4 != value))
				{
					this.OnCd4Changing(value);
					this.SendPropertyChanging();
					this._Cd4 = value;
					this.SendPropertyChanged("Cd4");
					this.OnCd4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd5", DbType="NVarChar(50)")]
		public string Cd5
		{
			get
			{
				return this._Cd5;
			}
			set
			{
				if ((this._Cd5 != value))
				{
					this.OnCd5Changing(value);
					this.SendPropertyChanging();
					this._Cd5 = value;
					this.SendPropertyChanged("Cd5");
					this.OnCd5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinanceAccount_FinAccountLang", Storage="_FinAccountLangs", ThisKey="AccId", OtherKey="AccId")]
		public EntitySet<FinAccountLang> FinAccountLangs
		{
			get
			{
				return this._FinAccountLangs;
			}
			set
			{
				this._FinAccountLangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActVat_FinanceAccount", Storage="_ActVat", ThisKey="ActVatId", OtherKey="ActVatId", IsForeignKey=true)]
		public ActVat ActVat
		{
			get
			{
				return this._ActVat.Entity;
			}
			set
			{
				ActVat previousValue = this._ActVat.Entity;
				if (((previousValue != value) 
							|| (this._ActVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ActVat.Entity = null;
						previousValue.FinanceAccounts.Remove(this);
					}
					this._ActVat.Entity = value;
					if ((value != null))
					{
						value.FinanceAccounts.Add(this);
						this._ActVatId = value.ActVatId;
					}
					else
					{
						this._ActVatId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ActVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmpListBasic_FinanceAccount", Storage="_EmpListBasic", ThisKey="RespEmpId", OtherKey="EmpId", IsForeignKey=true)]
		public EmpListBasic EmpListBasic
		{
			get
			{
				return this._EmpListBasic.Entity;
			}
			set
			{
				EmpListBasic previousValue = this._EmpListBasic.Entity;
				if (((previousValue != value) 
							|| (this._EmpListBasic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EmpListBasic.Entity = null;
						previousValue.FinanceAccounts.Remove(this);
					}
					this._EmpListBasic.Entity = value;
					if ((value != null))
					{
						value.FinanceAccounts.Add(this);
						this._RespEmpId = value.EmpId;
					}
					else
					{
						this._RespEmpId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EmpListBasic");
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

		private void attach_FinAccountLangs(FinAccountLang entity)
		{
			this.SendPropertyChanging();
			entity.FinanceAccount = this;
		}

		private void detach_FinAccountLangs(FinAccountLang entity)
		{
			this.SendPropertyChanging();
			entity.FinanceAccount = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActVat")]
	public partial class ActVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ActVatId;
		
		private int _CompId;
		
		private string _ActVatCd;
		
		private string _ActVatName;
		
		private System.Nullable<int> _TmpId;
		
		private EntitySet<FinanceAccount> _FinanceAccounts;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnActVatIdChanging(int value);
    partial void OnActVatIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnActVatCdChanging(string value);
    partial void OnActVatCdChanged();
    partial void OnActVatNameChanging(string value);
    partial void OnActVatNameChanged();
    partial void OnTmpIdChanging(int? value);
    partial void OnTmpIdChanged();
    #endregion
		
		public ActVat()
		{
			this._FinanceAccounts = new EntitySet<FinanceAccount>(new Action<FinanceAccount>(this.attach_FinanceAccounts), new Action<FinanceAccount>(this.detach_FinanceAccounts));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ActVatCd
		{
			get
			{
				return this._ActVatCd;
			}
			set
			{
				if ((this._ActVatCd != value))
				{
					this.OnActVatCdChanging(value);
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
					this.OnActVatCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ActVatName
		{
			get
			{
				return this._ActVatName;
			}
			set
			{
				if ((this._ActVatName != value))
				{
					this.OnActVatNameChanging(value);
					this.SendPropertyChanging();
					this._ActVatName = value;
					this.SendPropertyChanged("ActVatName");
					this.OnActVatNameChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActVat_FinanceAccount", Storage="_FinanceAccounts", ThisKey="ActVatId", OtherKey="ActVatId")]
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
			entity.ActVat = this;
		}

		private void detach_FinanceAccounts(FinanceAccount entity)
		{
			this.SendPropertyChanging();
			entity.ActVat = null;
		}
	}
}
#pragma warning restore 1591
