#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFakturaAppr")]
	public partial class JobFakturaAppr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _InvId;
		
		private int _ResId;
		
		private System.Nullable<int> _RoleType;
		
		private bool _IsOptional;
		
		private int _InsertMethod;
		
		private System.Nullable<System.DateTime> _ApprDate;
		
		private System.Nullable<int> _ApprState;
		
		private bool _IsCancelled;
		
		private System.Nullable<decimal> _InvAmt;
		
		private System.Nullable<decimal> _QuoteRegu;
		
		private System.Nullable<decimal> _ExpAmt;
		
		private System.Nullable<decimal> _ReguCheckAmt;
		
		private System.Nullable<decimal> _RealRegu;
		
		private System.Nullable<int> _WarningNum;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
    #region Extensibility Method Definitions
    partial void OnRowIdChanging(int value);
    partial void OnRowIdChanged();
    partial void OnInvIdChanging(int value);
    partial void OnInvIdChanged();
    partial void OnResIdChanging(int value);
    partial void OnResIdChanged();
    partial void OnRoleTypeChanging(System.Nullable<int> value);
    partial void OnRoleTypeChanged();
    partial void OnIsOptionalChanging(bool value);
    partial void OnIsOptionalChanged();
    partial void OnInsertMethodChanging(int value);
    partial void OnInsertMethodChanged();
    partial void OnApprDateChanging(System.Nullable<System.DateTime> value);
    partial void OnApprDateChanged();
    partial void OnApprStateChanging(System.Nullable<int> value);
    partial void OnApprStateChanged();
    partial void OnIsCancelledChanging(bool value);
    partial void OnIsCancelledChanged();
    partial void OnInvAmtChanging(System.Nullable<decimal> value);
    partial void OnInvAmtChanged();
    partial void OnQuoteReguChanging(System.Nullable<decimal> value);
    partial void OnQuoteReguChanged();
    partial void OnExpAmtChanging(System.Nullable<decimal> value);
    partial void OnExpAmtChanged();
    partial void OnReguCheckAmtChanging(System.Nullable<decimal> value);
    partial void OnReguCheckAmtChanged();
    partial void OnRealReguChanging(System.Nullable<decimal> value);
    partial void OnRealReguChanged();
    partial void OnWarningNumChanging(System.Nullable<int> value);
    partial void OnWarningNumChanged();
    partial void OnUpdateResIdChanging(System.Nullable<int> value);
    partial void OnUpdateResIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnUpdateTypeChanging(System.Nullable<int> value);
    partial void OnUpdateTypeChanged();
    #endregion
		
		public JobFakturaAppr()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL")]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.OnInvIdChanging(value);
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
					this.OnInvIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL")]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleType", DbType="Int")]
		public System.Nullable<int> RoleType
		{
			get
			{
				return this._RoleType;
			}
			set
			{
				if ((this._RoleType != value))
				{
					this.OnRoleTypeChanging(value);
					this.SendPropertyChanging();
					this._RoleType = value;
					this.SendPropertyChanged("RoleType");
					this.OnRoleTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOptional", DbType="Bit NOT NULL")]
		public bool IsOptional
		{
			get
			{
				return this._IsOptional;
			}
			set
			{
				if ((this._IsOptional != value))
				{
					this.OnIsOptionalChanging(value);
					this.SendPropertyChanging();
					this._IsOptional = value;
					this.SendPropertyChanged("IsOptional");
					this.OnIsOptionalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertMethod", DbType="Int NOT NULL")]
		public int InsertMethod
		{
			get
			{
				return this._InsertMethod;
			}
			set
			{
				if ((this._InsertMethod != value))
				{
					this.OnInsertMethodChanging(value);
					this.SendPropertyChanging();
					this._InsertMethod = value;
					this.SendPropertyChanged("InsertMethod");
					this.OnInsertMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprDate
		{
			get
			{
				return this._ApprDate;
			}
			set
			{
				if ((this._ApprDate != value))
				{
					this.OnApprDateChanging(value);
					this.SendPropertyChanging();
					this._ApprDate = value;
					this.SendPropertyChanged("ApprDate");
					this.OnApprDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprState", DbType="Int")]
		public System.Nullable<int> ApprState
		{
			get
			{
				return this._ApprState;
			}
			set
			{
				if ((this._ApprState != value))
				{
					this.OnApprStateChanging(value);
					this.SendPropertyChanging();
					this._ApprState = value;
					this.SendPropertyChanged("ApprState");
					this.OnApprStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCancelled", DbType="Bit NOT NULL")]
		public bool IsCancelled
		{
			get
			{
				return this._IsCancelled;
			}
			set
			{
				if ((this._IsCancelled != value))
				{
					this.OnIsCancelledChanging(value);
					this.SendPropertyChanging();
					this._IsCancelled = value;
					this.SendPropertyChanged("IsCancelled");
					this.OnIsCancelledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvAmt", DbType="Money")]
		public System.Nullable<decimal> InvAmt
		{
			get
			{
				return this._InvAmt;
			}
			set
			{
				if ((this._InvAmt != value))
				{
					this.OnInvAmtChanging(value);
					this.SendPropertyChanging();
					this._InvAmt = value;
					this.SendPropertyChanged("InvAmt");
					this.OnInvAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteRegu", DbType="Money")]
		public System.Nullable<decimal> QuoteRegu
		{
			get
			{
				return this._QuoteRegu;
			}
			set
			{
				if ((this._QuoteRegu != value))
				{
					this.OnQuoteReguChanging(value);
					this.SendPropertyChanging();
					this._QuoteRegu = value;
					this.SendPropertyChanged("QuoteRegu");
					this.OnQuoteReguChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpAmt", DbType="Money")]
		public System.Nullable<decimal> ExpAmt
		{
			get
			{
				return this._ExpAmt;
			}
			set
			{
				if ((this._ExpAmt != value))
				{
					this.OnExpAmtChanging(value);
					this.SendPropertyChanging();
					this._ExpAmt = value;
					this.SendPropertyChanged("ExpAmt");
					this.OnExpAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguCheckAmt", DbType="Money")]
		public System.Nullable<decimal> ReguCheckAmt
		{
			get
			{
				return this._ReguCheckAmt;
			}
			set
			{
				if ((this._ReguCheckAmt != value))
				{
					this.OnReguCheckAmtChanging(value);
					this.SendPropertyChanging();
					this._ReguCheckAmt = value;
					this.SendPropertyChanged("ReguCheckAmt");
					this.OnReguCheckAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealRegu", DbType="Money")]
		public System.Nullable<decimal> RealRegu
		{
			get
			{
				return this._RealRegu;
			}
			set
			{
				if ((this._RealRegu != value))
				{
					this.OnRealReguChanging(value);
					this.SendPropertyChanging();
					this._RealRegu = value;
					this.SendPropertyChanged("RealRegu");
					this.OnRealReguChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningNum", DbType="Int")]
		public System.Nullable<int> WarningNum
		{
			get
			{
				return this._WarningNum;
			}
			set
			{
				if ((this._WarningNum != value))
				{
					this.OnWarningNumChanging(value);
					this.SendPropertyChanging();
					this._WarningNum = value;
					this.SendPropertyChanged("WarningNum");
					this.OnWarningNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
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
