namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cap")]
	public partial class Cap : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private System.DateTime _DayDate;
		
		private int _DayTypeId;
		
		private System.Nullable<decimal> _HrsIdeal;
		
		private System.Nullable<decimal> _HrsNorm;

		private System.Nullable<decimal> _HrsMax;
		
		private System.Nullable<decimal> _HrsHoli;
		
		private System.Nullable<int> _VacationTypeId;
		
		private int _RecId;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnResIdChanging(int value);
		partial void OnResIdChanged();
		partial void OnDayDateChanging(System.DateTime value);
		partial void OnDayDateChanged();
		partial void OnDayTypeIdChanging(int value);
		partial void OnDayTypeIdChanged();
		partial void OnHrsIdealChanging(System.Nullable<decimal> value);
		partial void OnHrsIdealChanged();
		partial void OnHrsNormChanging(System.Nullable<decimal> value);
		partial void OnHrsNormChanged();
		partial void OnHrsMaxChanging(System.Nullable<decimal> value);
		partial void OnHrsMaxChanged();
		partial void OnHrsHoliChanging(System.Nullable<decimal> value);
		partial void OnHrsHoliChanged();
		partial void OnVacationTypeIdChanging(System.Nullable<int> value);
		partial void OnVacationTypeIdChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion
		
		public Cap()
		{
			OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int NOT NULL")]
		public int DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.OnDayTypeIdChanging(value);
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
					this.OnDayTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsIdeal", DbType="Money NOT NULL", CanBeNull=false)]
		public System.Nullable<decimal> HrsIdeal
		{
			get
			{
				return this._HrsIdeal;
			}
			set
			{
				if ((this._HrsIdeal != value))
				{
					this.OnHrsIdealChanging(value);
					this.SendPropertyChanging();
					this._HrsIdeal = value;
					this.SendPropertyChanged("HrsIdeal");
					this.OnHrsIdealChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Money NOT NULL", CanBeNull=false)]
		public System.Nullable<decimal> HrsNorm
		{
			get
			{
				return this._HrsNorm;
			}
			set
			{
				if ((this._HrsNorm != value))
				{
					this.OnHrsNormChanging(value);
					this.SendPropertyChanging();
					this._HrsNorm = value;
					this.SendPropertyChanged("HrsNorm");
					this.OnHrsNormChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsMax", DbType="Money NOT NULL", CanBeNull=false)]
		public System.Nullable<decimal> HrsMax
		{
			get
			{
				return this._HrsMax;
			}
			set
			{
				if ((this._HrsMax != value))
				{
					this.OnHrsMaxChanging(value);
					this.SendPropertyChanging();
					this._HrsMax = value;
					this.SendPropertyChanged("HrsMax");
					this.OnHrsMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsHoli", DbType="Money NOT NULL", CanBeNull=false)]
		public System.Nullable<decimal> HrsHoli
		{
			get
			{
				return this._HrsHoli;
			}
			set
			{
				if ((this._HrsHoli != value))
				{
					this.OnHrsHoliChanging(value);
					this.SendPropertyChanging();
					this._HrsHoli = value;
					this.SendPropertyChanged("HrsHoli");
					this.OnHrsHoliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VacationTypeId", DbType="Int")]
		public System.Nullable<int> VacationTypeId
		{
			get
			{
				return this._VacationTypeId;
			}
			set
			{
				if ((this._VacationTypeId != value))
				{
					this.OnVacationTypeIdChanging(value);
					this.SendPropertyChanging();
					this._VacationTypeId = value;
					this.SendPropertyChanged("VacationTypeId");
					this.OnVacationTypeIdChanged();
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
