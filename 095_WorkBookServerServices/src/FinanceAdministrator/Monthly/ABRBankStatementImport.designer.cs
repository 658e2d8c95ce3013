namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRBankStatementImport")]
	public partial class ABRBankStatementImport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs("");
		
		private int _ABRBankStatementImportId;

		private System.Nullable<int> _CompId;

		private System.Nullable<int> _BankId;

		private System.Nullable<System.DateTime> _BankStatementDate;

		private System.Nullable<decimal> _BankStatementStartingBalance;

		private System.Nullable<decimal> _BankStatementEndingBalance;

		private string _ImportFileName;

		private System.Nullable<bool> _IsExtracted;

		private System.Nullable<System.DateTime> _ImportDate;

		private int _EmpId;

		private System.Nullable<System.DateTime> _StartDate;

		private System.Nullable<System.DateTime> _EndDate;

		private EntityRef<Emp> _Emp;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnABRBankStatementImportIdChanging(int value);
		partial void OnABRBankStatementImportIdChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnBankIdChanging(System.Nullable<int> value);
		partial void OnBankIdChanged();
		partial void OnBankStatementDateChanging(System.Nullable<System.DateTime> value);
		partial void OnBankStatementDateChanged();
		partial void OnBankStatementStartingBalanceChanging(System.Nullable<decimal> value);
		partial void OnBankStatementStartingBalanceChanged();
		partial void OnBankStatementEndingBalanceChanging(System.Nullable<decimal> value);
		partial void OnBankStatementEndingBalanceChanged();
		partial void OnImportFileNameChanging(string value);
		partial void OnImportFileNameChanged();
		partial void OnIsExtractedChanging(System.Nullable<bool> value);
		partial void OnIsExtractedChanged();
		partial void OnImportDateChanging(System.Nullable<System.DateTime> value);
		partial void OnImportDateChanged();
		partial void OnEmpIdChanging(int value);
		partial void OnEmpIdChanged();
		partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnStartDateChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		#endregion

		public ABRBankStatementImport()
		{
			this._Emp = default(EntityRef<Emp>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRBankStatementImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ABRBankStatementImportId
		{
			get
			{
				return this._ABRBankStatementImportId;
			}
			set
			{
				if ((this._ABRBankStatementImportId != value))
				{
					this.OnABRBankStatementImportIdChanging(value);
					this.SendPropertyChanging();
					this._ABRBankStatementImportId = value;
					this.SendPropertyChanged("ABRBankStatementImportId");
					this.OnABRBankStatementImportIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankStatementDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BankStatementDate
		{
			get
			{
				return this._BankStatementDate;
			}
			set
			{
				if ((this._BankStatementDate != value))
				{
					this.OnBankStatementDateChanging(value);
					this.SendPropertyChanging();
					this._BankStatementDate = value;
					this.SendPropertyChanged("BankStatementDate");
					this.OnBankStatementDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankStatementStartingBalance", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BankStatementStartingBalance
		{
			get
			{
				return this._BankStatementStartingBalance;
			}
			set
			{
				if ((this._BankStatementStartingBalance != value))
				{
					this.OnBankStatementStartingBalanceChanging(value);
					this.SendPropertyChanging();
					this._BankStatementStartingBalance = value;
					this.SendPropertyChanged("BankStatementStartingBalance");
					this.OnBankStatementStartingBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankStatementEndingBalance", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BankStatementEndingBalance
		{
			get
			{
				return this._BankStatementEndingBalance;
			}
			set
			{
				if ((this._BankStatementEndingBalance != value))
				{
					this.OnBankStatementEndingBalanceChanging(value);
					this.SendPropertyChanging();
					this._BankStatementEndingBalance = value;
					this.SendPropertyChanged("BankStatementEndingBalance");
					this.OnBankStatementEndingBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportFileName", DbType="NVarChar(MAX)")]
		public string ImportFileName
		{
			get
			{
				return this._ImportFileName;
			}
			set
			{
				if ((this._ImportFileName != value))
				{
					this.OnImportFileNameChanging(value);
					this.SendPropertyChanging();
					this._ImportFileName = value;
					this.SendPropertyChanged("ImportFileName");
					this.OnImportFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExtracted", DbType="Bit")]
		public System.Nullable<bool> IsExtracted
		{
			get
			{
				return this._IsExtracted;
			}
			set
			{
				if ((this._IsExtracted != value))
				{
					this.OnIsExtractedChanging(value);
					this.SendPropertyChanging();
					this._IsExtracted = value;
					this.SendPropertyChanged("IsExtracted");
					this.OnIsExtractedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ImportDate
		{
			get
			{
				return this._ImportDate;
			}
			set
			{
				if ((this._ImportDate != value))
				{
					this.OnImportDateChanging(value);
					this.SendPropertyChanging();
					this._ImportDate = value;
					this.SendPropertyChanged("ImportDate");
					this.OnImportDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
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
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ABRBankStatementImport_Emp", Storage="_Emp", ThisKey="EmpId", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp Emp
		{
			get
			{
				return this._Emp.Entity;
			}
			set
			{
				Emp previousValue = this._Emp.Entity;
				if (((previousValue != value) 
							|| (this._Emp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Emp.Entity = null;
						previousValue.ABRBankStatementImport = null;
					}
					this._Emp.Entity = value;
					if ((value != null))
					{
						value.ABRBankStatementImport = this;
					}
					this.SendPropertyChanged("Emp");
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
