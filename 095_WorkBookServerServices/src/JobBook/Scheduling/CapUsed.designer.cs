namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CapUsed")]
	public partial class CapUsed : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RefType;
		
		private int _RefId;
		
		private int _ResId;
		
		private System.DateTime _DayDate;
		
		private decimal _HrsUsed;
		
		private System.Nullable<decimal> _HrsBooked;
		
		private System.Nullable<decimal> _HrsDone;
		
		private bool _IsSimulation;
		
		private int _RecId;
		
		private bool _TmpFlg;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRefTypeChanging(int value);
		partial void OnRefTypeChanged();
		partial void OnRefIdChanging(int value);
		partial void OnRefIdChanged();
		partial void OnResIdChanging(int value);
		partial void OnResIdChanged();
		partial void OnDayDateChanging(System.DateTime value);
		partial void OnDayDateChanged();
		partial void OnHrsUsedChanging(decimal value);
		partial void OnHrsUsedChanged();
		partial void OnHrsBookedChanging(System.Nullable<decimal> value);
		partial void OnHrsBookedChanged();
		partial void OnHrsDoneChanging(System.Nullable<decimal> value);
		partial void OnHrsDoneChanged();
		partial void OnIsSimulationChanging(bool value);
		partial void OnIsSimulationChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnTmpFlgChanging(bool value);
		partial void OnTmpFlgChanged();
		#endregion
		
		public CapUsed()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", IsPrimaryKey=true, DbType="Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.OnRefTypeChanging(value);
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
					this.OnRefTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true, DbType="Int NOT NULL")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", IsPrimaryKey=true, DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", IsPrimaryKey=true, DbType="DateTime NOT NULL")]
		public System.DateTime DayDate
		{
			get
			{
				return this._DayDate;
			}
			set
			{
				if ((this._DayDate != value))
				{
					this.OnDayDateChanging(value);
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
					this.OnDayDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsUsed", DbType="Money NOT NULL")]
		public decimal HrsUsed
		{
			get
			{
				return this._HrsUsed;
			}
			set
			{
				if ((this._HrsUsed != value))
				{
					this.OnHrsUsedChanging(value);
					this.SendPropertyChanging();
					this._HrsUsed = value;
					this.SendPropertyChanged("HrsUsed");
					this.OnHrsUsedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsBooked", DbType="Money")]
		public System.Nullable<decimal> HrsBooked
		{
			get
			{
				return this._HrsBooked;
			}
			set
			{
				if ((this._HrsBooked != value))
				{
					this.OnHrsBookedChanging(value);
					this.SendPropertyChanging();
					this._HrsBooked = value;
					this.SendPropertyChanged("HrsBooked");
					this.OnHrsBookedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsDone", DbType="Money")]
		public System.Nullable<decimal> HrsDone
		{
			get
			{
				return this._HrsDone;
			}
			set
			{
				if ((this._HrsDone != value))
				{
					this.OnHrsDoneChanging(value);
					this.SendPropertyChanging();
					this._HrsDone = value;
					this.SendPropertyChanged("HrsDone");
					this.OnHrsDoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSimulation", DbType="Bit NOT NULL")]
		public bool IsSimulation
		{
			get
			{
				return this._IsSimulation;
			}
			set
			{
				if ((this._IsSimulation != value))
				{
					this.OnIsSimulationChanging(value);
					this.SendPropertyChanging();
					this._IsSimulation = value;
					this.SendPropertyChanged("IsSimulation");
					this.OnIsSimulationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpFlg", DbType="Bit NOT NULL")]
		public bool TmpFlg
		{
			get
			{
				return this._TmpFlg;
			}
			set
			{
				if ((this._TmpFlg != value))
				{
					this.OnTmpFlgChanging(value);
					this.SendPropertyChanging();
					this._TmpFlg = value;
					this.SendPropertyChanged("TmpFlg");
					this.OnTmpFlgChanged();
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
