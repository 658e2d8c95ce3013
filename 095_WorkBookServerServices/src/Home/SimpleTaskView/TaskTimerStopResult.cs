/*
 * Maps the TaskTimerStopResult table as a change-tracked LINQ to SQL entity with no associations.
 * Every setter raises PropertyChanging before the write and PropertyChanged with the property's
 * name after, and only when the value differs. Unlike the timer entity, its RecId key is not
 * database-generated, so whoever creates a row supplies the key.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TaskTimerStopResult (dbo.TaskTimerStopResult) of the SimpleTaskViewDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskTimerStopResult")]
	public partial class TaskTimerStopResult : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared args with an empty property name, reused by every PropertyChanging event of every
		/// instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;

		private string _JobText;

		private string _RegDescr;

		private string _RegDescrInternal;

		private System.Nullable<bool> _RegDescrReq;

		private string _TaskText;

		private System.Nullable<decimal> _TimerRegHours;

		private System.Nullable<decimal> _TotalTaskRegToday;

		public TaskTimerStopResult()
		{
		}

		/// <summary>
		/// IsPrimaryKey without IsDbGenerated, so LINQ to SQL sends RecId as given on insert and
		/// identifies the row by it when tracking and updating.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(500)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
		public string RegDescrInternal
		{
			get
			{
				return this._RegDescrInternal;
			}
			set
			{
				if ((this._RegDescrInternal != value))
				{
					this.SendPropertyChanging();
					this._RegDescrInternal = value;
					this.SendPropertyChanged("RegDescrInternal");
				}
			}
		}

		/// <summary>
		/// A Bit column mapped to bool?, which gives three states: true, false and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit")]
		public System.Nullable<bool> RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				// This is a lifted comparison: null and false are different, so changing null to
				// false raises both events, while null to null raises none.
				if ((this._RegDescrReq != value))
				{
					this.SendPropertyChanging();
					this._RegDescrReq = value;
					this.SendPropertyChanged("RegDescrReq");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this.SendPropertyChanging();
					this._TaskText = value;
					this.SendPropertyChanged("TaskText");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) and nullable, so null stays distinct from 0 hours.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimerRegHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TimerRegHours
		{
			get
			{
				return this._TimerRegHours;
			}
			set
			{
				if ((this._TimerRegHours != value))
				{
					this.SendPropertyChanging();
					this._TimerRegHours = value;
					this.SendPropertyChanged("TimerRegHours");
				}
			}
		}

		/// <summary>
		/// Also nullable Decimal(18,2); null and 0 are different values for the setter's
		/// comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTaskRegToday", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalTaskRegToday
		{
			get
			{
				return this._TotalTaskRegToday;
			}
			set
			{
				if ((this._TotalTaskRegToday != value))
				{
					this.SendPropertyChanging();
					this._TotalTaskRegToday = value;
					this.SendPropertyChanged("TotalTaskRegToday");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each write so listeners see the entity before the change. A subscriber
		/// that throws stops the assignment, because the field has not been written yet.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is created per call because it carries the property name.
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
