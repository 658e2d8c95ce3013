/*
 * Maps one row of the dbo.JobPlanTimeEntrySeqDataList table for LINQ to SQL, holding employee,
 * week range, activity, task, hour and date values keyed by SeqNo. Each column property reads and
 * writes the private field named as its ColumnAttribute Storage. When the new value differs, the
 * setter raises PropertyChanging before the write and PropertyChanged after it. These two events
 * are how a tracking DataContext notices edits, so a value written straight into a backing field
 * goes unseen.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlanTimeEntrySeqDataList")]
	public class JobPlanTimeEntrySeqDataList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so no object is created per set. Handlers learn only that this row is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private int _SeqNo;
		
		private int _EmpId;
		
		private string _EmpName;
		
		private System.Nullable<System.DateTime> _WeekFirstDate;
		
		private System.Nullable<System.DateTime> _WeekLastDate;
		
		private System.Nullable<int> _aid;
		
		private string _ActivityText;
		
		private System.Nullable<int> _TaskId;
		
		private string _TaskText;
		
		private System.Nullable<decimal> _WeekHours;
		
		private System.Nullable<System.DateTime> _FirstDate;
		
		private System.Nullable<int> _RecId;
		
		/// <summary>
		/// Leaves every field at its default: the ints are 0 and the strings and nullables are
		/// null. EmpName is therefore null until assigned, even though its column is declared NOT
		/// NULL.
		/// </summary>
		public JobPlanTimeEntrySeqDataList()
		{
		}
		
		/// <summary>
		/// JobId is a required int but is not part of the key, so several rows can share a JobId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// The inequality guard stops a write of an equal value from raising events, so
				// setting 5 over 5 leaves the tracked state untouched.
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		/// <summary>
		/// SeqNo is the only column marked IsPrimaryKey, so LINQ to SQL identifies this row by
		/// SeqNo alone when it tracks and updates it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// CanBeNull=false tells the mapping that the column is required, but the setter still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// On nullable values the != is lifted. Going from null to null raises nothing, null to a
		/// date or a date to null raises both events, and two equal dates raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekFirstDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> WeekFirstDate
		{
			get
			{
				return this._WeekFirstDate;
			}
			set
			{
				if ((this._WeekFirstDate != value))
				{
					this.SendPropertyChanging();
					this._WeekFirstDate = value;
					this.SendPropertyChanged("WeekFirstDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekLastDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> WeekLastDate
		{
			get
			{
				return this._WeekLastDate;
			}
			set
			{
				if ((this._WeekLastDate != value))
				{
					this.SendPropertyChanging();
					this._WeekLastDate = value;
					this.SendPropertyChanged("WeekLastDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aid", DbType="Int")]
		public System.Nullable<int> aid
		{
			get
			{
				return this._aid;
			}
			set
			{
				// Same lifted comparison as the dates: only a real change between null and a
				// number, or between two numbers, fires notifications.
				if ((this._aid != value))
				{
					this.SendPropertyChanging();
					this._aid = value;
					this.SendPropertyChanged("aid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				if ((this._ActivityText != value))
				{
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(734)")]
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
		/// WeekHours is a decimal mapped to the SQL Money type, which keeps four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekHours", DbType="Money")]
		public System.Nullable<decimal> WeekHours
		{
			get
			{
				return this._WeekHours;
			}
			set
			{
				if ((this._WeekHours != value))
				{
					this.SendPropertyChanging();
					this._WeekHours = value;
					this.SendPropertyChanged("WeekHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstDate
		{
			get
			{
				return this._FirstDate;
			}
			set
			{
				if ((this._FirstDate != value))
				{
					this.SendPropertyChanging();
					this._FirstDate = value;
					this.SendPropertyChanged("FirstDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int")]
		public System.Nullable<int> RecId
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the backing field is overwritten, so a listener such as a DataContext can
		/// still capture the old state. It does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the write and passes the property's own name. Unlike the changing event, a
		/// listener can tell which column moved. A new args object is built on each call.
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
