#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessFerie")]
	public class RessFerie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RecId;
		private string _Ferienavn;
		private int _RessID;
		private System.Nullable<System.DateTime> _FerieBeginDate;
		private System.Nullable<System.DateTime> _FerieEndDate;
		private System.Nullable<int> _JobId;
		private int _AbsenceID;
		private bool _Deleted;
		private System.Nullable<decimal> _Hrs;
		private System.Nullable<short> _FerieType;
		public RessFerie()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ferienavn", DbType="nvarchar(255)")]
		public string Ferienavn
		{
			get
			{
				return this._Ferienavn;
			}
			set
			{
				if ((this._Ferienavn != value))
				{
					this.SendPropertyChanging();
					this._Ferienavn = value;
					this.SendPropertyChanged("Ferienavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FerieBeginDate
		{
			get
			{
				return this._FerieBeginDate;
			}
			set
			{
				if ((this._FerieBeginDate != value))
				{
					this.SendPropertyChanging();
					this._FerieBeginDate = value;
					this.SendPropertyChanged("FerieBeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FerieEndDate
		{
			get
			{
				return this._FerieEndDate;
			}
			set
			{
				if ((this._FerieEndDate != value))
				{
					this.SendPropertyChanging();
					this._FerieEndDate = value;
					this.SendPropertyChanged("FerieEndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceID", DbType="Int NOT NULL")]
		public int AbsenceID
		{
			get
			{
				return this._AbsenceID;
			}
			set
			{
				if ((this._AbsenceID != value))
				{
					this.SendPropertyChanging();
					this._AbsenceID = value;
					this.SendPropertyChanged("AbsenceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Bit NOT NULL")]
		public bool Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money")]
		public System.Nullable<decimal> Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				if ((this._Hrs != value))
				{
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieType", DbType="SmallInt")]
		public System.Nullable<short> FerieType
		{
			get
			{
				return this._FerieType;
			}
			set
			{
				if ((this._FerieType != value))
				{
					this.SendPropertyChanging();
					this._FerieType = value;
					this.SendPropertyChanged("FerieType");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpHoliPeriodDtlView")]
	public class EmpHoliPeriodDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _EmpId;
		private string _HoliPeriodDescr;
		private int _HoliPeriodId;
		private float _HoliDayQty;
		private string _HoliComment;
		private System.Nullable<decimal> _HoliDayTransferred;
		private System.Nullable<decimal> _HoliDayEarn;
		private System.Nullable<decimal> _HoliDayExtra;
		private System.Nullable<decimal> _HoliDayCorrContract;
		private System.Nullable<decimal> _HoliDayCorr;
		private System.Nullable<decimal> _HoliDayPayDeducted;
		private bool _IsClosed;
		private System.Nullable<decimal> _HoliUsed;
		private System.Nullable<decimal> _PayedHoliUsed;
		private System.Nullable<decimal> _TotalHoliUsed;
		private System.Nullable<float> _HoliRest;
		private bool _HidePeriod;
		private System.Nullable<decimal> _WorkDayAverageHrs;
		public EmpHoliPeriodDtl()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliPeriodDescr", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string HoliPeriodDescr
		{
			get
			{
				return this._HoliPeriodDescr;
			}
			set
			{
				if ((this._HoliPeriodDescr != value))
				{
					this.SendPropertyChanging();
					this._HoliPeriodDescr = value;
					this.SendPropertyChanged("HoliPeriodDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliPeriodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int HoliPeriodId
		{
			get
			{
				return this._HoliPeriodId;
			}
			set
			{
				if ((this._HoliPeriodId != value))
				{
					this.SendPropertyChanging();
					this._HoliPeriodId = value;
					this.SendPropertyChanged("HoliPeriodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayQty", DbType="Real NOT NULL")]
		public float HoliDayQty
		{
			get
			{
				return this._HoliDayQty;
			}
			set
			{
				if ((this._HoliDayQty != value))
				{
					this.SendPropertyChanging();
					this._HoliDayQty = value;
					this.SendPropertyChanged("HoliDayQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliComment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string HoliComment
		{
			get
			{
				return this._HoliComment;
			}
			set
			{
				if ((this._HoliComment != value))
				{
					this.SendPropertyChanging();
					this._HoliComment = value;
					this.SendPropertyChanged("HoliComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayTransferred", DbType="Money")]
		public System.Nullable<decimal> HoliDayTransferred
		{
			get
			{
				return this._HoliDayTransferred;
			}
			set
			{
				if ((this._HoliDayTransferred != value))
				{
					this.SendPropertyChanging();
					this._HoliDayTransferred = value;
					this.SendPropertyChanged("HoliDayTransferred");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayEarn", DbType="Money")]
		public System.Nullable<decimal> HoliDayEarn
		{
			get
			{
				return this._HoliDayEarn;
			}
			set
			{
				if ((this._HoliDayEarn != value))
				{
					this.SendPropertyChanging();
					this._HoliDayEarn = value;
					this.SendPropertyChanged("HoliDayEarn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayExtra", DbType="Money")]
		public System.Nullable<decimal> HoliDayExtra
		{
			get
			{
				return this._HoliDayExtra;
			}
			set
			{
				if ((this._HoliDayExtra != value))
				{
					this.SendPropertyChanging();
					this._HoliDayExtra = value;
					this.SendPropertyChanged("HoliDayExtra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayCorrContract", DbType="Money")]
		public System.Nullable<decimal> HoliDayCorrContract
		{
			get
			{
				return this._HoliDayCorrContract;
			}
			set
			{
				if ((this._HoliDayCorrContract != value))
				{
					this.SendPropertyChanging();
					this._HoliDayCorrContract = value;
					this.SendPropertyChanged("HoliDayCorrContract");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayCorr", DbType="Money")]
		public System.Nullable<decimal> HoliDayCorr
		{
			get
			{
				return this._HoliDayCorr;
			}
			set
			{
				if ((this._HoliDayCorr != value))
				{
					this.SendPropertyChanging();
					this._HoliDayCorr = value;
					this.SendPropertyChanged("HoliDayCorr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayPayDeducted", DbType="Money")]
		public System.Nullable<decimal> HoliDayPayDeducted
		{
			get
			{
				return this._HoliDayPayDeducted;
			}
			set
			{
				if ((this._HoliDayPayDeducted != value))
				{
					this.SendPropertyChanging();
					this._HoliDayPayDeducted = value;
					this.SendPropertyChanged("HoliDayPayDeducted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClosed", DbType="Bit NOT NULL")]
		public bool IsClosed
		{
			get
			{
				return this._IsClosed;
			}
			set
			{
				if ((this._IsClosed != value))
				{
					this.SendPropertyChanging();
					this._IsClosed = value;
					this.SendPropertyChanged("IsClosed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliUsed", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> HoliUsed
		{
			get
			{
				return this._HoliUsed;
			}
			set
			{
				if ((this._HoliUsed != value))
				{
					this.SendPropertyChanging();
					this._HoliUsed = value;
					this.SendPropertyChanged("HoliUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayedHoliUsed", DbType="Decimal(12,2)")]
		public System.Nullable<decimal> PayedHoliUsed
		{
			get
			{
				return this._PayedHoliUsed;
			}
			set
			{
				if ((this._PayedHoliUsed != value))
				{
					this.SendPropertyChanging();
					this._PayedHoliUsed = value;
					this.SendPropertyChanged("PayedHoliUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalHoliUsed", DbType="Decimal(13,2)")]
		public System.Nullable<decimal> TotalHoliUsed
		{
			get
			{
				return this._TotalHoliUsed;
			}
			set
			{
				if ((this._TotalHoliUsed != value))
				{
					this.SendPropertyChanging();
					this._TotalHoliUsed = value;
					this.SendPropertyChanged("TotalHoliUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliRest", DbType="Real")]
		public System.Nullable<float> HoliRest
		{
			get
			{
				return this._HoliRest;
			}
			set
			{
				if ((this._HoliRest != value))
				{
					this.SendPropertyChanging();
					this._HoliRest = value;
					this.SendPropertyChanged("HoliRest");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HidePeriod", DbType="Bit NOT NULL")]
		public bool HidePeriod
		{
			get
			{
				return this._HidePeriod;
			}
			set
			{
				if ((this._HidePeriod != value))
				{
					this.SendPropertyChanging();
					this._HidePeriod = value;
					this.SendPropertyChanged("HidePeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDayAverageHrs", DbType="Money")]
		public System.Nullable<decimal> WorkDayAverageHrs
		{
			get
			{
				return this._WorkDayAverageHrs;
			}
			set
			{
				if ((this._WorkDayAverageHrs != value))
				{
					this.SendPropertyChanging();
					this._WorkDayAverageHrs = value;
					this.SendPropertyChanged("WorkDayAverageHrs");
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
	public class RessFerieAbsenceView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RecId;
		private string _Ferienavn;
		private int _RessID;
		private System.Nullable<System.DateTime> _FerieBeginDate;
		private System.Nullable<System.DateTime> _FerieEndDate;
		private System.Nullable<int> _JobId;
		private int _AbsenceID;
		private System.Nullable<decimal> _Hrs;
		private string _Descr;
		public RessFerieAbsenceView()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ferienavn")]
		public string Ferienavn
		{
			get
			{
				return this._Ferienavn;
			}
			set
			{
				if ((this._Ferienavn != value))
				{
					this.SendPropertyChanging();
					this._Ferienavn = value;
					this.SendPropertyChanged("Ferienavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieBeginDate")]
		public System.Nullable<System.DateTime> FerieBeginDate
		{
			get
			{
				return this._FerieBeginDate;
			}
			set
			{
				if ((this._FerieBeginDate != value))
				{
					this.SendPropertyChanging();
					this._FerieBeginDate = value;
					this.SendPropertyChanged("FerieBeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FerieEndDate")]
		public System.Nullable<System.DateTime> FerieEndDate
		{
			get
			{
				return this._FerieEndDate;
			}
			set
			{
				if ((this._FerieEndDate != value))
				{
					this.SendPropertyChanging();
					this._FerieEndDate = value;
					this.SendPropertyChanged("FerieEndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceID")]
		public int AbsenceID
		{
			get
			{
				return this._AbsenceID;
			}
			set
			{
				if ((this._AbsenceID != value))
				{
					this.SendPropertyChanging();
					this._AbsenceID = value;
					this.SendPropertyChanged("AbsenceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs")]
		public System.Nullable<decimal> Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				if ((this._Hrs != value))
				{
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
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
