/*
 * Maps one row of dbo.TaskRes to a LINQ to SQL entity whose properties mirror the table's columns
 * one to one: keys and links, hour and money figures, done and scheduling flags, audit dates and
 * user ids, sync fields and approval data. Nothing is computed here; each setter only guards,
 * stores and notifies. Every setter follows the same sequence: compare with the backing field, and
 * only on a difference raise PropertyChanging, assign, then raise PropertyChanged with the
 * property's name. That order lets a change tracker capture the old value before it is
 * overwritten, and the equality guard keeps a repeated assignment from marking the row as
 * modified.
 */
using System.ComponentModel;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskRes")]
	public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name is reused for every property of
		/// every TaskRe. A PropertyChanging handler can tell that the entity is about to change,
		/// but not which member.
		/// </summary>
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

		private bool _DropCapacityCalc;

		private System.Nullable<int> _ExeTrgParm;

		private bool _IsUpdated;

		private string _Comment;

		private System.Nullable<System.DateTime> _ReadDate;

		private System.Nullable<System.DateTime> _CreateDate;

		private System.Nullable<int> _CreateId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateId;

		private string _MseUID;

		private string _Origin;

		private string _MseURL;

		private System.Nullable<int> _PlanParm;

		private string _MsExchSyncExchKey;

		private System.Nullable<System.DateTime> _MsExchSyncLastMod;

		private System.Nullable<int> _RecalcParm;

		private System.Nullable<int> _ApprovalStatus;

		private System.Nullable<int> _ApprovalRejectResourceId;

		private string _ApprovalRejectComment;

		private System.Nullable<System.DateTime> _ApprovalRejectDate;

		/// <summary>
		/// The constructor sets nothing, so fields start at CLR defaults. NOT NULL columns use
		/// non-nullable types, so a new unsaved row holds 0 or false in them rather than null, and
		/// nullable columns start as null.
		/// </summary>
		public TaskRe()
		{
		}

		/// <summary>
		/// The primary key is an identity column generated by the database. AutoSync.OnInsert has
		/// LINQ to SQL read the assigned value back after an insert, so a new row shows 0 here
		/// until it is submitted.
		/// </summary>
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

		/// <summary>
		/// TaskId is a required plain integer with no association mapped in this class. Loading a
		/// TaskRe therefore brings no related task object with it.
		/// </summary>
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

		/// <summary>
		/// The lifted != on a nullable int treats two nulls as equal, and null versus any number as
		/// different. Setting null over null raises nothing, while setting 5 over null, or null
		/// over 5, raises both events.
		/// </summary>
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

		/// <summary>
		/// Hrs, HrsNotBooked, HrsRem and HrsTimeReg are required money columns held as decimal,
		/// while HrsEstRem, Cost and Sale allow null. No setter here derives one figure from
		/// another or checks that they add up, so changing Hrs leaves the others as they were.
		/// </summary>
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

		/// <summary>
		/// Null and zero are distinct here. Going from 0m to null, or from null to 0m, counts as a
		/// change and raises both events, and the column keeps null apart from 0 when saved.
		/// </summary>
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

		/// <summary>
		/// Done and DoneDate are separate columns. Setting Done to true does not fill DoneDate, and
		/// setting it back to false does not clear the date.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
		public bool DropCapacityCalc
		{
			get
			{
				return this._DropCapacityCalc;
			}
			set
			{
				if ((this._DropCapacityCalc != value))
				{
					this.SendPropertyChanging();
					this._DropCapacityCalc = value;
					this.SendPropertyChanged("DropCapacityCalc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExeTrgParm", DbType="Int")]
		public System.Nullable<int> ExeTrgParm
		{
			get
			{
				return this._ExeTrgParm;
			}
			set
			{
				if ((this._ExeTrgParm != value))
				{
					this.SendPropertyChanging();
					this._ExeTrgParm = value;
					this.SendPropertyChanged("ExeTrgParm");
				}
			}
		}

		/// <summary>
		/// IsUpdated is an ordinary mapped bit column, not the entity's change-tracking state.
		/// Setting it raises the events and saves it like any other field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpdated", DbType="Bit NOT NULL")]
		public bool IsUpdated
		{
			get
			{
				return this._IsUpdated;
			}
			set
			{
				if ((this._IsUpdated != value))
				{
					this.SendPropertyChanging();
					this._IsUpdated = value;
					this.SendPropertyChanged("IsUpdated");
				}
			}
		}

		/// <summary>
		/// String != compares contents, so assigning an equal string raises nothing, while a
		/// difference in letter case alone raises both events. The setter accepts null and any
		/// length; the 500-character limit belongs only to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReadDate
		{
			get
			{
				return this._ReadDate;
			}
			set
			{
				if ((this._ReadDate != value))
				{
					this.SendPropertyChanging();
					this._ReadDate = value;
					this.SendPropertyChanged("ReadDate");
				}
			}
		}

		/// <summary>
		/// CreateDate, CreateId, UpdateDate and UpdateId are plain nullable columns. Nothing in
		/// this class fills them on insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateId", DbType="Int")]
		public System.Nullable<int> CreateId
		{
			get
			{
				return this._CreateId;
			}
			set
			{
				if ((this._CreateId != value))
				{
					this.SendPropertyChanging();
					this._CreateId = value;
					this.SendPropertyChanged("CreateId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MseUID", DbType="NVarChar(1024)")]
		public string MseUID
		{
			get
			{
				return this._MseUID;
			}
			set
			{
				if ((this._MseUID != value))
				{
					this.SendPropertyChanging();
					this._MseUID = value;
					this.SendPropertyChanged("MseUID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origin", DbType="NVarChar(10)")]
		public string Origin
		{
			get
			{
				return this._Origin;
			}
			set
			{
				if ((this._Origin != value))
				{
					this.SendPropertyChanging();
					this._Origin = value;
					this.SendPropertyChanged("Origin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MseURL", DbType="NVarChar(1024)")]
		public string MseURL
		{
			get
			{
				return this._MseURL;
			}
			set
			{
				if ((this._MseURL != value))
				{
					this.SendPropertyChanging();
					this._MseURL = value;
					this.SendPropertyChanged("MseURL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanParm", DbType="Int")]
		public System.Nullable<int> PlanParm
		{
			get
			{
				return this._PlanParm;
			}
			set
			{
				if ((this._PlanParm != value))
				{
					this.SendPropertyChanging();
					this._PlanParm = value;
					this.SendPropertyChanged("PlanParm");
				}
			}
		}

		/// <summary>
		/// This key and MsExchSyncLastMod are stored as given, with no link to each other in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsExchSyncExchKey", DbType="NVarChar(255)")]
		public string MsExchSyncExchKey
		{
			get
			{
				return this._MsExchSyncExchKey;
			}
			set
			{
				if ((this._MsExchSyncExchKey != value))
				{
					this.SendPropertyChanging();
					this._MsExchSyncExchKey = value;
					this.SendPropertyChanged("MsExchSyncExchKey");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsExchSyncLastMod", DbType="DateTime")]
		public System.Nullable<System.DateTime> MsExchSyncLastMod
		{
			get
			{
				return this._MsExchSyncLastMod;
			}
			set
			{
				if ((this._MsExchSyncLastMod != value))
				{
					this.SendPropertyChanging();
					this._MsExchSyncLastMod = value;
					this.SendPropertyChanged("MsExchSyncLastMod");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecalcParm", DbType="Int")]
		public System.Nullable<int> RecalcParm
		{
			get
			{
				return this._RecalcParm;
			}
			set
			{
				if ((this._RecalcParm != value))
				{
					this.SendPropertyChanging();
					this._RecalcParm = value;
					this.SendPropertyChanged("RecalcParm");
				}
			}
		}

		/// <summary>
		/// The four approval columns are independent nullable values. Changing ApprovalStatus does
		/// not set or clear the reject resource, comment or date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalRejectResourceId
		{
			get
			{
				return this._ApprovalRejectResourceId;
			}
			set
			{
				if ((this._ApprovalRejectResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectResourceId = value;
					this.SendPropertyChanged("ApprovalRejectResourceId");
				}
			}
		}

		/// <summary>
		/// Unlike Comment, this maps to NVarChar(MAX), so the column sets no fixed length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				if ((this._ApprovalRejectComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalRejectDate
		{
			get
			{
				return this._ApprovalRejectDate;
			}
			set
			{
				if ((this._ApprovalRejectDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectDate = value;
					this.SendPropertyChanged("ApprovalRejectDate");
				}
			}
		}

		/// <summary>
		/// A DataContext that tracks this entity subscribes here. With no subscribers the Send
		/// methods do nothing, and changes are only stored in the fields.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can extend notification. It always passes the shared empty-name
		/// args rather than the name of the property being changed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new args on each call, carrying the name passed by the setter. In every setter
		/// here that name matches the property's own name, which bindings rely on to find what to
		/// refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
