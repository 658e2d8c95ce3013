namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class CapProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private System.DateTime _ValidFrom;
		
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
		
		private decimal _IdealMon;
		
		private decimal _IdealTue;
		
		private decimal _IdealWed;
		
		private decimal _IdealThu;
		
		private decimal _IdealFri;
		
		private decimal _IdealSat;
		
		private decimal _IdealSun;
		
		private System.Nullable<System.DateTime> _OfficeHrsMonStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsTueStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsWedStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsThuStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsFriStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsSatStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsSunStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsMonEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsTueEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsWedEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsThuEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsFriEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsSatEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsSunEnd;
		
		private System.Nullable<decimal> _TotalMon;
		
		private System.Nullable<decimal> _TotalTue;
		
		private System.Nullable<decimal> _TotalWed;
		
		private System.Nullable<decimal> _TotalThu;
		
		private System.Nullable<decimal> _TotalFri;
		
		private System.Nullable<decimal> _TotalSat;
		
		private System.Nullable<decimal> _TotalSun;

		private int _ID;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnResIdChanging(int value);
		partial void OnResIdChanged();
		partial void OnValidFromChanging(System.DateTime value);
		partial void OnValidFromChanged();
		partial void OnNormMonChanging(System.Nullable<decimal> value);
		partial void OnNormMonChanged();
		partial void OnNormTueChanging(System.Nullable<decimal> value);
		partial void OnNormTueChanged();
		partial void OnNormWedChanging(System.Nullable<decimal> value);
		partial void OnNormWedChanged();
		partial void OnNormThuChanging(System.Nullable<decimal> value);
		partial void OnNormThuChanged();
		partial void OnNormFriChanging(System.Nullable<decimal> value);
		partial void OnNormFriChanged();
		partial void OnNormSatChanging(System.Nullable<decimal> value);
		partial void OnNormSatChanged();
		partial void OnNormSunChanging(System.Nullable<decimal> value);
		partial void OnNormSunChanged();
		partial void OnAddMonChanging(System.Nullable<decimal> value);
		partial void OnAddMonChanged();
		partial void OnAddTueChanging(System.Nullable<decimal> value);
		partial void OnAddTueChanged();
		partial void OnAddWedChanging(System.Nullable<decimal> value);
		partial void OnAddWedChanged();
		partial void OnAddThuChanging(System.Nullable<decimal> value);
		partial void OnAddThuChanged();
		partial void OnAddFriChanging(System.Nullable<decimal> value);
		partial void OnAddFriChanged();
		partial void OnAddSatChanging(System.Nullable<decimal> value);
		partial void OnAddSatChanged();
		partial void OnAddSunChanging(System.Nullable<decimal> value);
		partial void OnAddSunChanged();
		partial void OnIdealMonChanging(decimal value);
		partial void OnIdealMonChanged();
		partial void OnIdealTueChanging(decimal value);
		partial void OnIdealTueChanged();
		partial void OnIdealWedChanging(decimal value);
		partial void OnIdealWedChanged();
		partial void OnIdealThuChanging(decimal value);
		partial void OnIdealThuChanged();
		partial void OnIdealFriChanging(decimal value);
		partial void OnIdealFriChanged();
		partial void OnIdealSatChanging(decimal value);
		partial void OnIdealSatChanged();
		partial void OnIdealSunChanging(decimal value);
		partial void OnIdealSunChanged();
		partial void OnOfficeHrsMonStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsMonStartChanged();
		partial void OnOfficeHrsTueStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsTueStartChanged();
		partial void OnOfficeHrsWedStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsWedStartChanged();
		partial void OnOfficeHrsThuStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsThuStartChanged();
		partial void OnOfficeHrsFriStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsFriStartChanged();
		partial void OnOfficeHrsSatStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsSatStartChanged();
		partial void OnOfficeHrsSunStartChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsSunStartChanged();
		partial void OnOfficeHrsMonEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsMonEndChanged();
		partial void OnOfficeHrsTueEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsTueEndChanged();
		partial void OnOfficeHrsWedEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsWedEndChanged();
		partial void OnOfficeHrsThuEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsThuEndChanged();
		partial void OnOfficeHrsFriEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsFriEndChanged();
		partial void OnOfficeHrsSatEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsSatEndChanged();
		partial void OnOfficeHrsSunEndChanging(System.Nullable<System.DateTime> value);
		partial void OnOfficeHrsSunEndChanged();
		partial void OnTotalMonChanging(System.Nullable<decimal> value);
		partial void OnTotalMonChanged();
		partial void OnTotalTueChanging(System.Nullable<decimal> value);
		partial void OnTotalTueChanged();
		partial void OnTotalWedChanging(System.Nullable<decimal> value);
		partial void OnTotalWedChanged();
		partial void OnTotalThuChanging(System.Nullable<decimal> value);
		partial void OnTotalThuChanged();
		partial void OnTotalFriChanging(System.Nullable<decimal> value);
		partial void OnTotalFriChanged();
		partial void OnTotalSatChanging(System.Nullable<decimal> value);
		partial void OnTotalSatChanged();
		partial void OnTotalSunChanging(System.Nullable<decimal> value);
		partial void OnTotalSunChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		#endregion

		public CapProfile()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId")]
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
					this.OnValidFromChanging(value);
					this.SendPropertyChanging();
					this._ValidFrom = value;
					this.SendPropertyChanged("ValidFrom");
					this.OnValidFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormMon")]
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
					this.OnNormMonChanging(value);
					this.SendPropertyChanging();
					this._NormMon = value;
					this.SendPropertyChanged("NormMon");
					this.OnNormMonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormTue")]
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
					this.OnNormTueChanging(value);
					this.SendPropertyChanging();
					this._NormTue = value;
					this.SendPropertyChanged("NormTue");
					this.OnNormTueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormWed")]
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
					this.OnNormWedChanging(value);
					this.SendPropertyChanging();
					this._NormWed = value;
					this.SendPropertyChanged("NormWed");
					this.OnNormWedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormThu")]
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
					this.OnNormThuChanging(value);
					this.SendPropertyChanging();
					this._NormThu = value;
					this.SendPropertyChanged("NormThu");
					this.OnNormThuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormFri")]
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
					this.OnNormFriChanging(value);
					this.SendPropertyChanging();
					this._NormFri = value;
					this.SendPropertyChanged("NormFri");
					this.OnNormFriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormSat")]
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
					this.OnNormSatChanging(value);
					this.SendPropertyChanging();
					this._NormSat = value;
					this.SendPropertyChanged("NormSat");
					this.OnNormSatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormSun")]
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
					this.OnNormSunChanging(value);
					this.SendPropertyChanging();
					this._NormSun = value;
					this.SendPropertyChanged("NormSun");
					this.OnNormSunChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddMon")]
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
					this.OnAddMonChanging(value);
					this.SendPropertyChanging();
					this._AddMon = value;
					this.SendPropertyChanged("AddMon");
					this.OnAddMonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddTue")]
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
					this.OnAddTueChanging(value);
					this.SendPropertyChanging();
					this._AddTue = value;
					this.SendPropertyChanged("AddTue");
					this.OnAddTueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddWed")]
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
					this.OnAddWedChanging(value);
					this.SendPropertyChanging();
					this._AddWed = value;
					this.SendPropertyChanged("AddWed");
					this.OnAddWedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddThu")]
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
					this.OnAddThuChanging(value);
					this.SendPropertyChanging();
					this._AddThu = value;
					this.SendPropertyChanged("AddThu");
					this.OnAddThuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddFri")]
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
					this.OnAddFriChanging(value);
					this.SendPropertyChanging();
					this._AddFri = value;
					this.SendPropertyChanged("AddFri");
					this.OnAddFriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddSat")]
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
					this.OnAddSatChanging(value);
					this.SendPropertyChanging();
					this._AddSat = value;
					this.SendPropertyChanged("AddSat");
					this.OnAddSatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddSun")]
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
					this.OnAddSunChanging(value);
					this.SendPropertyChanging();
					this._AddSun = value;
					this.SendPropertyChanged("AddSun");
					this.OnAddSunChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealMon")]
		public decimal IdealMon
		{
			get
			{
				return this._IdealMon;
			}
			set
			{
				if ((this._IdealMon != value))
				{
					this.OnIdealMonChanging(value);
					this.SendPropertyChanging();
					this._IdealMon = value;
					this.SendPropertyChanged("IdealMon");
					this.OnIdealMonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealTue")]
		public decimal IdealTue
		{
			get
			{
				return this._IdealTue;
			}
			set
			{
				if ((this._IdealTue != value))
				{
					this.OnIdealTueChanging(value);
					this.SendPropertyChanging();
					this._IdealTue = value;
					this.SendPropertyChanged("IdealTue");
					this.OnIdealTueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealWed")]
		public decimal IdealWed
		{
			get
			{
				return this._IdealWed;
			}
			set
			{
				if ((this._IdealWed != value))
				{
					this.OnIdealWedChanging(value);
					this.SendPropertyChanging();
					this._IdealWed = value;
					this.SendPropertyChanged("IdealWed");
					this.OnIdealWedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealThu")]
		public decimal IdealThu
		{
			get
			{
				return this._IdealThu;
			}
			set
			{
				if ((this._IdealThu != value))
				{
					this.OnIdealThuChanging(value);
					this.SendPropertyChanging();
					this._IdealThu = value;
					this.SendPropertyChanged("IdealThu");
					this.OnIdealThuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealFri")]
		public decimal IdealFri
		{
			get
			{
				return this._IdealFri;
			}
			set
			{
				if ((this._IdealFri != value))
				{
					this.OnIdealFriChanging(value);
					this.SendPropertyChanging();
					this._IdealFri = value;
					this.SendPropertyChanged("IdealFri");
					this.OnIdealFriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealSat")]
		public decimal IdealSat
		{
			get
			{
				return this._IdealSat;
			}
			set
			{
				if ((this._IdealSat != value))
				{
					this.OnIdealSatChanging(value);
					this.SendPropertyChanging();
					this._IdealSat = value;
					this.SendPropertyChanged("IdealSat");
					this.OnIdealSatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealSun")]
		public decimal IdealSun
		{
			get
			{
				return this._IdealSun;
			}
			set
			{
				if ((this._IdealSun != value))
				{
					this.OnIdealSunChanging(value);
					this.SendPropertyChanging();
					this._IdealSun = value;
					this.SendPropertyChanged("IdealSun");
					this.OnIdealSunChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonStart")]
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
					this.OnOfficeHrsMonStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsMonStart = value;
					this.SendPropertyChanged("OfficeHrsMonStart");
					this.OnOfficeHrsMonStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueStart")]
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
					this.OnOfficeHrsTueStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsTueStart = value;
					this.SendPropertyChanged("OfficeHrsTueStart");
					this.OnOfficeHrsTueStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedStart")]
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
					this.OnOfficeHrsWedStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsWedStart = value;
					this.SendPropertyChanged("OfficeHrsWedStart");
					this.OnOfficeHrsWedStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuStart")]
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
					this.OnOfficeHrsThuStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsThuStart = value;
					this.SendPropertyChanged("OfficeHrsThuStart");
					this.OnOfficeHrsThuStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriStart")]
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
					this.OnOfficeHrsFriStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsFriStart = value;
					this.SendPropertyChanged("OfficeHrsFriStart");
					this.OnOfficeHrsFriStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatStart")]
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
					this.OnOfficeHrsSatStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsSatStart = value;
					this.SendPropertyChanged("OfficeHrsSatStart");
					this.OnOfficeHrsSatStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunStart")]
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
					this.OnOfficeHrsSunStartChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsSunStart = value;
					this.SendPropertyChanged("OfficeHrsSunStart");
					this.OnOfficeHrsSunStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonEnd")]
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
					this.OnOfficeHrsMonEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsMonEnd = value;
					this.SendPropertyChanged("OfficeHrsMonEnd");
					this.OnOfficeHrsMonEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueEnd")]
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
					this.OnOfficeHrsTueEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsTueEnd = value;
					this.SendPropertyChanged("OfficeHrsTueEnd");
					this.OnOfficeHrsTueEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedEnd")]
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
					this.OnOfficeHrsWedEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsWedEnd = value;
					this.SendPropertyChanged("OfficeHrsWedEnd");
					this.OnOfficeHrsWedEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuEnd")]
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
					this.OnOfficeHrsThuEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsThuEnd = value;
					this.SendPropertyChanged("OfficeHrsThuEnd");
					this.OnOfficeHrsThuEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriEnd")]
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
					this.OnOfficeHrsFriEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsFriEnd = value;
					this.SendPropertyChanged("OfficeHrsFriEnd");
					this.OnOfficeHrsFriEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatEnd")]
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
					this.OnOfficeHrsSatEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsSatEnd = value;
					this.SendPropertyChanged("OfficeHrsSatEnd");
					this.OnOfficeHrsSatEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunEnd")]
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
					this.OnOfficeHrsSunEndChanging(value);
					this.SendPropertyChanging();
					this._OfficeHrsSunEnd = value;
					this.SendPropertyChanged("OfficeHrsSunEnd");
					this.OnOfficeHrsSunEndChanged();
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
					this.OnTotalMonChanging(value);
					this.SendPropertyChanging();
					this._TotalMon = value;
					this.SendPropertyChanged("TotalMon");
					this.OnTotalMonChanged();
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
					this.OnTotalTueChanging(value);
					this.SendPropertyChanging();
					this._TotalTue = value;
					this.SendPropertyChanged("TotalTue");
					this.OnTotalTueChanged();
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
					this.OnTotalWedChanging(value);
					this.SendPropertyChanging();
					this._TotalWed = value;
					this.SendPropertyChanged("TotalWed");
					this.OnTotalWedChanged();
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
					this.OnTotalThuChanging(value);
					this.SendPropertyChanging();
					this._TotalThu = value;
					this.SendPropertyChanged("TotalThu");
					this.OnTotalThuChanged();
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
					this.OnTotalFriChanging(value);
					this.SendPropertyChanging();
					this._TotalFri = value;
					this.SendPropertyChanged("TotalFri");
					this.OnTotalFriChanged();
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
					this.OnTotalSatChanging(value);
					this.SendPropertyChanging();
					this._TotalSat = value;
					this.SendPropertyChanged("TotalSat");
					this.OnTotalSatChanged();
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
					this.OnTotalSunChanging(value);
					this.SendPropertyChanging();
					this._TotalSun = value;
					this.SendPropertyChanged("TotalSun");
					this.OnTotalSunChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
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
