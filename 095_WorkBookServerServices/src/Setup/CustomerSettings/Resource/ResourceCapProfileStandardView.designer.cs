namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ResourceCapProfileStandardView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResTypeId;
		
		private System.Nullable<decimal> _IdealMon;
		
		private System.Nullable<decimal> _IdealThu;
		
		private System.Nullable<decimal> _IdealWed;
		
		private System.Nullable<decimal> _IdealTue;
		
		private System.Nullable<decimal> _IdealFri;
		
		private System.Nullable<decimal> _IdealSat;
		
		private System.Nullable<decimal> _IdealSun;
		
		private System.Nullable<decimal> _NormMon;
		
		private System.Nullable<decimal> _NormTue;
		
		private System.Nullable<decimal> _NormWed;
		
		private System.Nullable<decimal> _NormThu;
		
		private System.Nullable<decimal> _NormFri;
		
		private System.Nullable<decimal> _NormSat;
		
		private System.Nullable<decimal> _NormSun;
		
		private System.Nullable<decimal> _AddMon;
		
		private System.Nullable<decimal> _AddTue;
		
		private System.Nullable<decimal> _AddWed;
		
		private System.Nullable<decimal> _AddThu;
		
		private System.Nullable<decimal> _AddFri;
		
		private System.Nullable<decimal> _AddSat;
		
		private System.Nullable<decimal> _AddSun;
		
		private System.Nullable<System.DateTime> _OfficeHrsMonStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsMonEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsTueStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsTueEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsWedStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsWedEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsThuStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsThuEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsFriStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsFriEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsSatStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsSatEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsSunStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsSunEnd;
		
		private System.Nullable<decimal> _TotalMon;
		
		private System.Nullable<decimal> _TotalTue;
		
		private System.Nullable<decimal> _TotalWed;
		
		private System.Nullable<decimal> _TotalThu;
		
		private System.Nullable<decimal> _TotalFri;
		
		private System.Nullable<decimal> _TotalSat;
		
		private System.Nullable<decimal> _TotalSun;
		
		private string _ResTypeName;
		
		private int _ID;
	
		public ResourceCapProfileStandardView()
		{
		}

		[ColumnAttribute(Storage="_ResTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResTypeId
		{
			get
			{
				return this._ResTypeId;
			}
			set
			{
				if ((this._ResTypeId != value))
				{
					this.SendPropertyChanging();
					this._ResTypeId = value;
					this.SendPropertyChanged("ResTypeId");
				}
			}
		}
		
		[ColumnAttribute(Storage="_IdealMon", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealMon
		{
			get
			{
				return this._IdealMon;
			}
			set
			{
				if ((this._IdealMon != value))
				{
					this.SendPropertyChanging();
					this._IdealMon = value;
					this.SendPropertyChanged("IdealMon");
				}
			}
		}

		[ColumnAttribute(Storage="_IdealThu", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealThu
		{
			get
			{
				return this._IdealThu;
			}
			set
			{
				if ((this._IdealThu != value))
				{
					this.SendPropertyChanging();
					this._IdealThu = value;
					this.SendPropertyChanged("IdealThu");
				}
			}
		}
		
		[ColumnAttribute(Storage="_IdealWed", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealWed
		{
			get
			{
				return this._IdealWed;
			}
			set
			{
				if ((this._IdealWed != value))
				{
					this.SendPropertyChanging();
					this._IdealWed = value;
					this.SendPropertyChanged("IdealWed");
				}
			}
		}
		
		[ColumnAttribute(Storage="_IdealTue", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealTue
		{
			get
			{
				return this._IdealTue;
			}
			set
			{
				if ((this._IdealTue != value))
				{
					this.SendPropertyChanging();
					this._IdealTue = value;
					this.SendPropertyChanged("IdealTue");
				}
			}
		}

		[ColumnAttribute(Storage="_IdealFri", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealFri
		{
			get
			{
				return this._IdealFri;
			}
			set
			{
				if ((this._IdealFri != value))
				{
					this.SendPropertyChanging();
					this._IdealFri = value;
					this.SendPropertyChanged("IdealFri");
				}
			}
		}
		
		[ColumnAttribute(Storage="_IdealSat", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealSat
		{
			get
			{
				return this._IdealSat;
			}
			set
			{
				if ((this._IdealSat != value))
				{
					this.SendPropertyChanging();
					this._IdealSat = value;
					this.SendPropertyChanged("IdealSat");
				}
			}
		}
		
		[ColumnAttribute(Storage="_IdealSun", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> IdealSun
		{
			get
			{
				return this._IdealSun;
			}
			set
			{
				if ((this._IdealSun != value))
				{
					this.SendPropertyChanging();
					this._IdealSun = value;
					this.SendPropertyChanged("IdealSun");
				}
			}
		}

		[ColumnAttribute(Storage="_NormMon", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormMon
		{
			get
			{
				return this._NormMon;
			}
			set
			{
				if ((this._NormMon != value))
				{
					this.SendPropertyChanging();
					this._NormMon = value;
					this.SendPropertyChanged("NormMon");
				}
			}
		}
		
		[ColumnAttribute(Storage="_NormTue", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormTue
		{
			get
			{
				return this._NormTue;
			}
			set
			{
				if ((this._NormTue != value))
				{
					this.SendPropertyChanging();
					this._NormTue = value;
					this.SendPropertyChanged("NormTue");
				}
			}
		}

		[ColumnAttribute(Storage="_NormWed", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormWed
		{
			get
			{
				return this._NormWed;
			}
			set
			{
				if ((this._NormWed != value))
				{
					this.SendPropertyChanging();
					this._NormWed = value;
					this.SendPropertyChanged("NormWed");
				}
			}
		}
		
		[ColumnAttribute(Storage="_NormThu", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormThu
		{
			get
			{
				return this._NormThu;
			}
			set
			{
				if ((this._NormThu != value))
				{
					this.SendPropertyChanging();
					this._NormThu = value;
					this.SendPropertyChanged("NormThu");
				}
			}
		}
		
		[ColumnAttribute(Storage="_NormFri", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormFri
		{
			get
			{
				return this._NormFri;
			}
			set
			{
				if ((this._NormFri != value))
				{
					this.SendPropertyChanging();
					this._NormFri = value;
					this.SendPropertyChanged("NormFri");
				}
			}
		}

		[ColumnAttribute(Storage="_NormSat", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormSat
		{
			get
			{
				return this._NormSat;
			}
			set
			{
				if ((this._NormSat != value))
				{
					this.SendPropertyChanging();
					this._NormSat = value;
					this.SendPropertyChanged("NormSat");
				}
			}
		}
		
		[ColumnAttribute(Storage="_NormSun", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> NormSun
		{
			get
			{
				return this._NormSun;
			}
			set
			{
				if ((this._NormSun != value))
				{
					this.SendPropertyChanging();
					this._NormSun = value;
					this.SendPropertyChanged("NormSun");
				}
			}
		}

		[ColumnAttribute(Storage="_AddMon", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddMon
		{
			get
			{
				return this._AddMon;
			}
			set
			{
				if ((this._AddMon != value))
				{
					this.SendPropertyChanging();
					this._AddMon = value;
					this.SendPropertyChanged("AddMon");
				}
			}
		}
		
		[ColumnAttribute(Storage="_AddTue", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddTue
		{
			get
			{
				return this._AddTue;
			}
			set
			{
				if ((this._AddTue != value))
				{
					this.SendPropertyChanging();
					this._AddTue = value;
					this.SendPropertyChanged("AddTue");
				}
			}
		}
		
		[ColumnAttribute(Storage="_AddWed", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddWed
		{
			get
			{
				return this._AddWed;
			}
			set
			{
				if ((this._AddWed != value))
				{
					this.SendPropertyChanging();
					this._AddWed = value;
					this.SendPropertyChanged("AddWed");
				}
			}
		}

		[ColumnAttribute(Storage="_AddThu", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddThu
		{
			get
			{
				return this._AddThu;
			}
			set
			{
				if ((this._AddThu != value))
				{
					this.SendPropertyChanging();
					this._AddThu = value;
					this.SendPropertyChanged("AddThu");
				}
			}
		}
		
		[ColumnAttribute(Storage="_AddFri", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddFri
		{
			get
			{
				return this._AddFri;
			}
			set
			{
				if ((this._AddFri != value))
				{
					this.SendPropertyChanging();
					this._AddFri = value;
					this.SendPropertyChanged("AddFri");
				}
			}
		}
		
		[ColumnAttribute(Storage="_AddSat", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddSat
		{
			get
			{
				return this._AddSat;
			}
			set
			{
				if ((this._AddSat != value))
				{
					this.SendPropertyChanging();
					this._AddSat = value;
					this.SendPropertyChanged("AddSat");
				}
			}
		}
		
		[ColumnAttribute(Storage="_AddSun", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> AddSun
		{
			get
			{
				return this._AddSun;
			}
			set
			{
				if ((this._AddSun != value))
				{
					this.SendPropertyChanging();
					this._AddSun = value;
					this.SendPropertyChanged("AddSun");
				}
			}
		}

		[ColumnAttribute(Storage="_OfficeHrsMonStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsMonStart
		{
			get
			{
				return this._OfficeHrsMonStart;
			}
			set
			{
				if ((this._OfficeHrsMonStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonStart = value;
					this.SendPropertyChanged("OfficeHrsMonStart");
				}
			}
		}

		[ColumnAttribute(Storage="_OfficeHrsMonEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsMonEnd
		{
			get
			{
				return this._OfficeHrsMonEnd;
			}
			set
			{
				if ((this._OfficeHrsMonEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonEnd = value;
					this.SendPropertyChanged("OfficeHrsMonEnd");
				}
			}
		}

		[ColumnAttribute(Storage="_OfficeHrsTueStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsTueStart
		{
			get
			{
				return this._OfficeHrsTueStart;
			}
			set
			{
				if ((this._OfficeHrsTueStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueStart = value;
					this.SendPropertyChanged("OfficeHrsTueStart");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsTueEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsTueEnd
		{
			get
			{
				return this._OfficeHrsTueEnd;
			}
			set
			{
				if ((this._OfficeHrsTueEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueEnd = value;
					this.SendPropertyChanged("OfficeHrsTueEnd");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsWedStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsWedStart
		{
			get
			{
				return this._OfficeHrsWedStart;
			}
			set
			{
				if ((this._OfficeHrsWedStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedStart = value;
					this.SendPropertyChanged("OfficeHrsWedStart");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsWedEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsWedEnd
		{
			get
			{
				return this._OfficeHrsWedEnd;
			}
			set
			{
				if ((this._OfficeHrsWedEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedEnd = value;
					this.SendPropertyChanged("OfficeHrsWedEnd");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsThuStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsThuStart
		{
			get
			{
				return this._OfficeHrsThuStart;
			}
			set
			{
				if ((this._OfficeHrsThuStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuStart = value;
					this.SendPropertyChanged("OfficeHrsThuStart");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsThuEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsThuEnd
		{
			get
			{
				return this._OfficeHrsThuEnd;
			}
			set
			{
				if ((this._OfficeHrsThuEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuEnd = value;
					this.SendPropertyChanged("OfficeHrsThuEnd");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsFriStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsFriStart
		{
			get
			{
				return this._OfficeHrsFriStart;
			}
			set
			{
				if ((this._OfficeHrsFriStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriStart = value;
					this.SendPropertyChanged("OfficeHrsFriStart");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsFriEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsFriEnd
		{
			get
			{
				return this._OfficeHrsFriEnd;
			}
			set
			{
				if ((this._OfficeHrsFriEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriEnd = value;
					this.SendPropertyChanged("OfficeHrsFriEnd");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsSatStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSatStart
		{
			get
			{
				return this._OfficeHrsSatStart;
			}
			set
			{
				if ((this._OfficeHrsSatStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatStart = value;
					this.SendPropertyChanged("OfficeHrsSatStart");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsSatEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSatEnd
		{
			get
			{
				return this._OfficeHrsSatEnd;
			}
			set
			{
				if ((this._OfficeHrsSatEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatEnd = value;
					this.SendPropertyChanged("OfficeHrsSatEnd");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsSunStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSunStart
		{
			get
			{
				return this._OfficeHrsSunStart;
			}
			set
			{
				if ((this._OfficeHrsSunStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunStart = value;
					this.SendPropertyChanged("OfficeHrsSunStart");
				}
			}
		}
		
		[ColumnAttribute(Storage="_OfficeHrsSunEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSunEnd
		{
			get
			{
				return this._OfficeHrsSunEnd;
			}
			set
			{
				if ((this._OfficeHrsSunEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunEnd = value;
					this.SendPropertyChanged("OfficeHrsSunEnd");
				}
			}
		}

		[ColumnAttribute(Storage="_TotalMon")]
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

		[ColumnAttribute(Storage="_TotalTue")]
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

		[ColumnAttribute(Storage="_TotalWed")]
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
		
		[ColumnAttribute(Storage="_TotalThu")]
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

		[ColumnAttribute(Storage="_TotalFri")]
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
		
		[ColumnAttribute(Storage="_TotalSat")]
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
		
		[ColumnAttribute(Storage="_TotalSun")]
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
		
		[ColumnAttribute(Storage="_ResTypeName", CanBeNull=false)]
		public string ResTypeName
		{
			get
			{
				return this._ResTypeName;
			}
			set
			{
				if ((this._ResTypeName != value))
				{
					this.SendPropertyChanging();
					this._ResTypeName = value;
					this.SendPropertyChanged("ResTypeName");
				}
			}
		}
		
		[ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
