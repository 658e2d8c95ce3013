#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlan")]
	public class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is shared by every JobPlan, and its property name is empty.
		/// PropertyChanging listeners therefore learn that some column is about to change, but not
		/// which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 until the database assigns an identity value on insert.
		/// </summary>
		private int _PlanId;
		
		private int _JobId;
		
		private string _Title;
		
		private string _Description;
		
		private int _PlanStat;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _FinishDate;
		
		private bool _AllowUseOffDay;
		
		private bool _AutoExpandTask;
		
		private System.Nullable<int> _BookingLevel;
		
		private System.Nullable<int> _BookingMethod;
		
		private bool _SchedLock;
		
		private int _SchedMtd;
		
		private bool _IsActive;
		
		private bool _IsSimulation;
		
		private int _UpdateId;
		
		private System.DateTime _UpdateDate;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		#region ?蝵?摮?		
		/// <summary>
		/// Leaves every field at its default: ints 0, bools false, strings and nullable columns
		/// null, and UpdateDate at DateTime.MinValue.
		/// </summary>
		public JobPlan()
		{
		}
		#endregion

		#region Columns?蝵?摮?		
		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the identity value the server
		/// generates is read back into _PlanId after an insert. A value set here before inserting
		/// is not the one that ends up stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				// With the equality guard, assigning the current value, for example 5 over 5,
				// raises no events. The entity is then not reported as changed.
				if ((this._PlanId != value))
				{
					// This is raised before the field is overwritten, so a listener can still read
					// the old value at this point.
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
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
		
		/// <summary>
		/// String != compares contents, not references. A different instance holding the same text
		/// raises no events, but changing null to an empty string does, because null and "" are
		/// unequal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(200)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="nvarchar(2000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a plain int, so a new object carries 0 here unless a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanStat", DbType="Int NOT NULL")]
		public int PlanStat
		{
			get
			{
				return this._PlanStat;
			}
			set
			{
				if ((this._PlanStat != value))
				{
					this.SendPropertyChanging();
					this._PlanStat = value;
					this.SendPropertyChanged("PlanStat");
				}
			}
		}
		
		/// <summary>
		/// Lifted != on Nullable&lt;DateTime&gt; treats two nulls as equal. Setting null over null
		/// is silent, while null to a date or a date to null raises both events.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinishDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FinishDate
		{
			get
			{
				return this._FinishDate;
			}
			set
			{
				if ((this._FinishDate != value))
				{
					this.SendPropertyChanging();
					this._FinishDate = value;
					this.SendPropertyChanged("FinishDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUseOffDay", DbType="Bit NOT NULL")]
		public bool AllowUseOffDay
		{
			get
			{
				return this._AllowUseOffDay;
			}
			set
			{
				if ((this._AllowUseOffDay != value))
				{
					this.SendPropertyChanging();
					this._AllowUseOffDay = value;
					this.SendPropertyChanged("AllowUseOffDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoExpandTask", DbType="Bit NOT NULL")]
		public bool AutoExpandTask
		{
			get
			{
				return this._AutoExpandTask;
			}
			set
			{
				if ((this._AutoExpandTask != value))
				{
					this.SendPropertyChanging();
					this._AutoExpandTask = value;
					this.SendPropertyChanged("AutoExpandTask");
				}
			}
		}
		
		/// <summary>
		/// Both a null and a number are valid here, matching the nullable Int column; 0 and null
		/// are distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingLevel", DbType="Int")]
		public System.Nullable<int> BookingLevel
		{
			get
			{
				return this._BookingLevel;
			}
			set
			{
				if ((this._BookingLevel != value))
				{
					this.SendPropertyChanging();
					this._BookingLevel = value;
					this.SendPropertyChanged("BookingLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingMethod", DbType="Int")]
		public System.Nullable<int> BookingMethod
		{
			get
			{
				return this._BookingMethod;
			}
			set
			{
				if ((this._BookingMethod != value))
				{
					this.SendPropertyChanging();
					this._BookingMethod = value;
					this.SendPropertyChanged("BookingMethod");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedMtd", DbType="Int NOT NULL")]
		public int SchedMtd
		{
			get
			{
				return this._SchedMtd;
			}
			set
			{
				if ((this._SchedMtd != value))
				{
					this.SendPropertyChanging();
					this._SchedMtd = value;
					this.SendPropertyChanged("SchedMtd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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
					this.SendPropertyChanging();
					this._IsSimulation = value;
					this.SendPropertyChanged("IsSimulation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int NOT NULL")]
		public int UpdateId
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
		
		/// <summary>
		/// Non-nullable, so an object that is never assigned holds DateTime.MinValue. That value
		/// lies below the range of the SQL Server DateTime type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the NVarChar(200) limit comes only from the column
		/// definition.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(200)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		#endregion
		
		#region PropertyChanging???
		
		/// <summary>
		/// LINQ to SQL change tracking subscribes to this event to notice when an entity first
		/// becomes modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Sends the shared empty-name arguments and does nothing when no handler is attached.
		/// Being protected virtual, a derived class can override how or whether the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		
		#region PropertyChanged???
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Allocates fresh event arguments on each call. The name passed in is a string literal in
		/// each setter, so renaming a property means updating that literal as well, or listeners
		/// will receive the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
