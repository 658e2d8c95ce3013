#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskResView")]
	public class TaskResView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _TaskNo;
		
		private string _TaskName;
		
		private string _TaskNote;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _StartTime;
		
		private int _WorkDays;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _EndTime;
		
		private short _TStatus;
		
		private int _PriorityID;
		
		private System.Nullable<int> _TaskResponsibleResouceId;
		
		private int _TaskResId;
		
		private int _TaskId;
		
		private System.Nullable<int> _ResId;
		
		private decimal _Hrs;

        private decimal _HrsNotBooked;
		
		private decimal _HrsRem;
		
		private decimal _HrsTimeReg;
		
		private System.Nullable<decimal> _HrsEstRem;
		
		private string _TaskResponsibleName;
		
		private string _TaskResponsibleInitials;
		
		private string _CustomerName;
		
		private int _JobId;
		
		private string _JobName;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private bool _DropCapRecalc;
		
		private System.Nullable<int> _UpdateId;
		
		private bool _Done;
		
		public TaskResView()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNo", DbType="Int")]
		public System.Nullable<int> TaskNo
		{
			get
			{
				return this._TaskNo;
			}
			set
			{
				if ((this._TaskNo != value))
				{
					this.SendPropertyChanging();
					this._TaskNo = value;
					this.SendPropertyChanged("TaskNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskName", DbType="NVarChar(500)")]
		public string TaskName
		{
			get
			{
				return this._TaskName;
			}
			set
			{
				if ((this._TaskName != value))
				{
					this.SendPropertyChanging();
					this._TaskName = value;
					this.SendPropertyChanged("TaskName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNote", DbType="NVarChar(2000)")]
		public string TaskNote
		{
			get
			{
				return this._TaskNote;
			}
			set
			{
				if ((this._TaskNote != value))
				{
					this.SendPropertyChanging();
					this._TaskNote = value;
					this.SendPropertyChanged("TaskNote");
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
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDays", DbType="Int NOT NULL")]
		public int WorkDays
		{
			get
			{
				return this._WorkDays;
			}
			set
			{
				if ((this._WorkDays != value))
				{
					this.SendPropertyChanging();
					this._WorkDays = value;
					this.SendPropertyChanged("WorkDays");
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
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public short TStatus
		{
			get
			{
				return this._TStatus;
			}
			set
			{
				if ((this._TStatus != value))
				{
					this.SendPropertyChanging();
					this._TStatus = value;
					this.SendPropertyChanged("TStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int NOT NULL")]
		public int PriorityID
		{
			get
			{
				return this._PriorityID;
			}
			set
			{
				if ((this._PriorityID != value))
				{
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleResouceId", DbType="Int")]
		public System.Nullable<int> TaskResponsibleResouceId
		{
			get
			{
				return this._TaskResponsibleResouceId;
			}
			set
			{
				if ((this._TaskResponsibleResouceId != value))
				{
					this.SendPropertyChanging();
					this._TaskResponsibleResouceId = value;
					this.SendPropertyChanged("TaskResponsibleResouceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money NOT NULL")]
		public decimal Hrs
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotBooked", DbType="Money NOT NULL")]
		public decimal HrsNotBooked
		{
			get
			{
				return this._HrsNotBooked;
			}
			set
			{
				if ((this._HrsNotBooked != value))
				{
					this.SendPropertyChanging();
					this._HrsNotBooked = value;
					this.SendPropertyChanged("HrsNotBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsRem", DbType="Money NOT NULL")]
		public decimal HrsRem
		{
			get
			{
				return this._HrsRem;
			}
			set
			{
				if ((this._HrsRem != value))
				{
					this.SendPropertyChanging();
					this._HrsRem = value;
					this.SendPropertyChanged("HrsRem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
		public decimal HrsTimeReg
		{
			get
			{
				return this._HrsTimeReg;
			}
			set
			{
				if ((this._HrsTimeReg != value))
				{
					this.SendPropertyChanging();
					this._HrsTimeReg = value;
					this.SendPropertyChanged("HrsTimeReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem
		{
			get
			{
				return this._HrsEstRem;
			}
			set
			{
				if ((this._HrsEstRem != value))
				{
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleName", DbType="nvarchar(255)")]
		public string TaskResponsibleName
		{
			get
			{
				return this._TaskResponsibleName;
			}
			set
			{
				if ((this._TaskResponsibleName != value))
				{
					this.SendPropertyChanging();
					this._TaskResponsibleName = value;
					this.SendPropertyChanged("TaskResponsibleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleInitials", DbType="nvarchar(5)")]
		public string TaskResponsibleInitials
		{
			get
			{
				return this._TaskResponsibleInitials;
			}
			set
			{
				if ((this._TaskResponsibleInitials != value))
				{
					this.SendPropertyChanging();
					this._TaskResponsibleInitials = value;
					this.SendPropertyChanged("TaskResponsibleInitials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropCapRecalc", DbType="Bit NOT NULL")]
		public bool DropCapRecalc
		{
			get
			{
				return this._DropCapRecalc;
			}
			set
			{
				if ((this._DropCapRecalc != value))
				{
					this.SendPropertyChanging();
					this._DropCapRecalc = value;
					this.SendPropertyChanged("DropCapRecalc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int")]
		public System.Nullable<int> UpdateId
		{
			get
			{
				return this._UpdateId;
			}
			set
			{
				if ((this._UpdateId != value))
				{
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskRes")]
	public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskResId;
		
		private int _TaskId;
		
		private System.Nullable<int> _ResId;
		
		private System.Nullable<int> _AId;
		
		private decimal _Hrs;

        private decimal _HrsNotBooked;
		
		private decimal _HrsRem;
		
		private decimal _HrsTimeReg;
		
		private System.Nullable<decimal> _HrsEstRem;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private bool _Done;
		
		private System.Nullable<System.DateTime> _DoneDate;
		
		private bool _SchedLock;
		
		public TaskRe()
		{
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money NOT NULL")]
		public decimal Hrs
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotBooked", DbType="Money NOT NULL")]
		public decimal HrsNotBooked
		{
			get
			{
				return this._HrsNotBooked;
			}
			set
			{
				if ((this._HrsNotBooked != value))
				{
					this.SendPropertyChanging();
					this._HrsNotBooked = value;
					this.SendPropertyChanged("HrsNotBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsRem", DbType="Money NOT NULL")]
		public decimal HrsRem
		{
			get
			{
				return this._HrsRem;
			}
			set
			{
				if ((this._HrsRem != value))
				{
					this.SendPropertyChanging();
					this._HrsRem = value;
					this.SendPropertyChanged("HrsRem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
		public decimal HrsTimeReg
		{
			get
			{
				return this._HrsTimeReg;
			}
			set
			{
				if ((this._HrsTimeReg != value))
				{
					this.SendPropertyChanging();
					this._HrsTimeReg = value;
					this.SendPropertyChanged("HrsTimeReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem
		{
			get
			{
				return this._HrsEstRem;
			}
			set
			{
				if ((this._HrsEstRem != value))
				{
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DoneDate
		{
			get
			{
				return this._DoneDate;
			}
			set
			{
				if ((this._DoneDate != value))
				{
					this.SendPropertyChanging();
					this._DoneDate = value;
					this.SendPropertyChanged("DoneDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedLock", DbType="Bit NOT NULL")]
		public bool SchedLock
		{
			get
			{
				return this._SchedLock;
			}
			set
			{
				if ((this._SchedLock != value))
				{
					this.SendPropertyChanging();
					this._SchedLock = value;
					this.SendPropertyChanged("SchedLock");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _SelID;
		
		public Job()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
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
