/*
 * Maps a row of dbo.JobTask to an object that LINQ to SQL can track. Each of the six column
 * properties stores its value in the private field named by its Storage attribute. Each setter
 * raises PropertyChanging before it writes and PropertyChanged after, and only when the new value
 * differs from the old one. A change tracker listening to PropertyChanging therefore learns of an
 * edit while the old value still exists. Setting an equal value raises neither event and leaves
 * the row out of any update.
 */
namespace WorkBook.Server.Services.JobBook.JobWidgets
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// JobTask (dbo.JobTask) of the JobTaskWidgetDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTask")]
	public partial class JobTask : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance with an empty property name is reused for every PropertyChanging event, so
		/// that event never says which property is changing; PropertyChanged does carry the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<System.DateTime> _EndDate;

		private string _ResInitials;

		private System.Nullable<System.DateTime> _StartDate;

		private int _TaskId;

		private string _TaskName;

		private System.Nullable<int> _TaskNo;

		public JobTask()
		{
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
				// For the nullable dates, null compared with null counts as equal, so setting a
				// null EndDate to null raises no events.
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)")]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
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

		/// <summary>
		/// TaskId is the primary key and the database does not generate it, so an inserted row must
		/// have it set by the caller; LINQ to SQL finds the row by it on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
