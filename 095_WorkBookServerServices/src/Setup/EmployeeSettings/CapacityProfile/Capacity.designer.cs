#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CapView")]
	public class CapView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private int _CompId;
		
		private string _EmpName;
		
		private System.DateTime _DayDate;
		
		private int _DayTypeId;
		
		private string _DayTypeName;
		
		private System.Nullable<decimal> _HrsHoli;
		
		private System.Nullable<decimal> _HrsNorm;
		
		private System.Nullable<decimal> _HrsIdeal;
		
		private System.Nullable<decimal> _HrsBooked;
		
		public CapView()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeName", DbType="nvarchar(200) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DayTypeName
		{
			get
			{
				return this._DayTypeName;
			}
			set
			{
				if ((this._DayTypeName != value))
				{
					this.SendPropertyChanging();
					this._DayTypeName = value;
					this.SendPropertyChanged("DayTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsHoli", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsHoli = value;
					this.SendPropertyChanged("HrsHoli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsNorm = value;
					this.SendPropertyChanged("HrsNorm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsIdeal", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsIdeal = value;
					this.SendPropertyChanged("HrsIdeal");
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
					this.SendPropertyChanging();
					this._HrsBooked = value;
					this.SendPropertyChanged("HrsBooked");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class FlexDay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _DayDate;
		
		private string _DayTypeName;
		
		private System.Nullable<decimal> _HrsNorm;
		
		private System.Nullable<decimal> _HrsReg;
		
		private System.Nullable<decimal> _flexToday;
		
		private System.Nullable<decimal> _Flex;
		
		private System.Nullable<decimal> _FlexAjust;
		
		private int _CompId;
		
		private string _EmpName;
		
		private int _DayTypeId;
		
		private System.Nullable<decimal> _HrsHoli;
		
		private System.Nullable<decimal> _HrsIdeal;
		
		private System.Nullable<decimal> _HrsBooked;
		
		private int _ResId;
		
		private int _ID;
		
		public FlexDay()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string DayTypeName
		{
			get
			{
				return this._DayTypeName;
			}
			set
			{
				if ((this._DayTypeName != value))
				{
					this.SendPropertyChanging();
					this._DayTypeName = value;
					this.SendPropertyChanged("DayTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsNorm = value;
					this.SendPropertyChanged("HrsNorm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsReg", DbType="Money")]
		public System.Nullable<decimal> HrsReg
		{
			get
			{
				return this._HrsReg;
			}
			set
			{
				if ((this._HrsReg != value))
				{
					this.SendPropertyChanging();
					this._HrsReg = value;
					this.SendPropertyChanged("HrsReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flexToday", DbType="Money")]
		public System.Nullable<decimal> flexToday
		{
			get
			{
				return this._flexToday;
			}
			set
			{
				if ((this._flexToday != value))
				{
					this.SendPropertyChanging();
					this._flexToday = value;
					this.SendPropertyChanged("flexToday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flex", DbType="Money")]
		public System.Nullable<decimal> Flex
		{
			get
			{
				return this._Flex;
			}
			set
			{
				if ((this._Flex != value))
				{
					this.SendPropertyChanging();
					this._Flex = value;
					this.SendPropertyChanged("Flex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexAjust", DbType="Money")]
		public System.Nullable<decimal> FlexAjust
		{
			get
			{
				return this._FlexAjust;
			}
			set
			{
				if ((this._FlexAjust != value))
				{
					this.SendPropertyChanging();
					this._FlexAjust = value;
					this.SendPropertyChanged("FlexAjust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="INT NOT NULL")]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="INT NOT NULL")]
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
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsHoli", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsHoli = value;
					this.SendPropertyChanged("HrsHoli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsIdeal", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsIdeal = value;
					this.SendPropertyChanged("HrsIdeal");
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
					this.SendPropertyChanging();
					this._HrsBooked = value;
					this.SendPropertyChanged("HrsBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="INT NOT NULL")]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class Capacity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResId;
		
		private System.DateTime _DayDate;
		
		private string _DayName;
		
		private string _DayTypeName;
		
		private System.Nullable<decimal> _HrsNorm;
		
		private System.Nullable<decimal> _HrsIdeal;
		
		private System.Nullable<decimal> _HrsBooked;
		
		private System.Nullable<decimal> _HrsHoli;
		
		private int _ID;
		
		public Capacity()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="INT NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayName", CanBeNull=false)]
		public string DayName
		{
			get
			{
				return this._DayName;
			}
			set
			{
				if ((this._DayName != value))
				{
					this.SendPropertyChanging();
					this._DayName = value;
					this.SendPropertyChanged("DayName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string DayTypeName
		{
			get
			{
				return this._DayTypeName;
			}
			set
			{
				if ((this._DayTypeName != value))
				{
					this.SendPropertyChanging();
					this._DayTypeName = value;
					this.SendPropertyChanged("DayTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsNorm = value;
					this.SendPropertyChanged("HrsNorm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsIdeal", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsIdeal = value;
					this.SendPropertyChanged("HrsIdeal");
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
					this.SendPropertyChanging();
					this._HrsBooked = value;
					this.SendPropertyChanged("HrsBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsHoli", DbType="Money")]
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
					this.SendPropertyChanging();
					this._HrsHoli = value;
					this.SendPropertyChanged("HrsHoli");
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
