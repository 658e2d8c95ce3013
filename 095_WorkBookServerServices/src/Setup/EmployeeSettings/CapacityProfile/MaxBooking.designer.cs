namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class MaxBooking : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ResId;

		private System.DateTime _ValidFrom;

		private System.Nullable<decimal> _TotalMon;

		private System.Nullable<decimal> _TotalTue;

		private System.Nullable<decimal> _TotalWed;

		private System.Nullable<decimal> _TotalThu;

		private System.Nullable<decimal> _TotalFri;

		private System.Nullable<decimal> _TotalSat;

		private System.Nullable<decimal> _TotalSun;
		
		public MaxBooking()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidFrom")]
		public System.DateTime ValidFrom
		{
			get
			{
				return this._ValidFrom;
			}
			set
			{
				if ((this._ValidFrom != value))
				{
					this.SendPropertyChanging();
					this._ValidFrom = value;
					this.SendPropertyChanged("ValidFrom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMon")]
		public System.Nullable<decimal> TotalMon
		{
			get
			{
				return this._TotalMon;
			}
			set
			{
				if ((this._TotalMon != value))
				{
					this.SendPropertyChanging();
					this._TotalMon = value;
					this.SendPropertyChanged("TotalMon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTue")]
		public System.Nullable<decimal> TotalTue
		{
			get
			{
				return this._TotalTue;
			}
			set
			{
				if ((this._TotalTue != value))
				{
					this.SendPropertyChanging();
					this._TotalTue = value;
					this.SendPropertyChanged("TotalTue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalWed")]
		public System.Nullable<decimal> TotalWed
		{
			get
			{
				return this._TotalWed;
			}
			set
			{
				if ((this._TotalWed != value))
				{
					this.SendPropertyChanging();
					this._TotalWed = value;
					this.SendPropertyChanged("TotalWed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalThu")]
		public System.Nullable<decimal> TotalThu
		{
			get
			{
				return this._TotalThu;
			}
			set
			{
				if ((this._TotalThu != value))
				{
					this.SendPropertyChanging();
					this._TotalThu = value;
					this.SendPropertyChanged("TotalThu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalFri")]
		public System.Nullable<decimal> TotalFri
		{
			get
			{
				return this._TotalFri;
			}
			set
			{
				if ((this._TotalFri != value))
				{
					this.SendPropertyChanging();
					this._TotalFri = value;
					this.SendPropertyChanged("TotalFri");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSat")]
		public System.Nullable<decimal> TotalSat
		{
			get
			{
				return this._TotalSat;
			}
			set
			{
				if ((this._TotalSat != value))
				{
					this.SendPropertyChanging();
					this._TotalSat = value;
					this.SendPropertyChanged("TotalSat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSun")]
		public System.Nullable<decimal> TotalSun
		{
			get
			{
				return this._TotalSun;
			}
			set
			{
				if ((this._TotalSun != value))
				{
					this.SendPropertyChanging();
					this._TotalSun = value;
					this.SendPropertyChanged("TotalSun");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
