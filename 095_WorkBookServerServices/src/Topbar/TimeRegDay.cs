/*
 * LINQ to SQL mapping of the dbo.TimeRegDay view. Each property setter raises PropertyChanging,
 * stores the value and raises PropertyChanged, and does this only when the value actually changes.
 * Six of the eight columns (CustomerName, EmpId, EntryDate, HoursEntered, JobId and JobName) are
 * marked as primary key. A row is therefore identified by all six together. Rows equal in those
 * six are treated as the same entity by the context.
 */
namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of the time registrations of a day (view dbo.TimeRegDay) of the TimeRegistrationDataClassesDataContext; columns, lengths and key members as the client proxy in 083 (Server/Services/Topbar/TimeRegDay.cs) shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegDay")]
	public partial class TimeRegDay : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every instance; PropertyChanging is raised without a property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CustomerName;

		private int _EmpId;

		private System.Nullable<System.DateTime> _EntryDate;

		private System.Nullable<decimal> _HoursEntered;

		private int _JobId;

		private string _JobName;

		private string _TaskName;

		private System.Nullable<int> _TaskNumber;

		public TimeRegDay()
		{
		}

		/// <summary>
		/// CanBeNull false together with NOT NULL, so LINQ to SQL expects a value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				// String != compares content, so assigning an equal string raises no events.
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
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

		/// <summary>
		/// Part of the key although nullable, so rows without a date still share the same key value
		/// null in that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDate", DbType="DateTime", IsPrimaryKey=true)]
		public System.Nullable<System.DateTime> EntryDate
		{
			get
			{
				return this._EntryDate;
			}
			set
			{
				if ((this._EntryDate != value))
				{
					this.SendPropertyChanging();
					this._EntryDate = value;
					this.SendPropertyChanged("EntryDate");
				}
			}
		}

		/// <summary>
		/// Being part of the key, two registrations that differ only in hours stay separate rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursEntered", DbType="Decimal(18,2)", IsPrimaryKey=true)]
		public System.Nullable<decimal> HoursEntered
		{
			get
			{
				return this._HoursEntered;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 2.5 with 2.50 counts as no change.
				// Null equals null here as well.
				if ((this._HoursEntered != value))
				{
					this.SendPropertyChanging();
					this._HoursEntered = value;
					this.SendPropertyChanged("HoursEntered");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		/// <summary>
		/// Not part of the key, so rows that differ only in task name or number are treated as one
		/// entity.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNumber", DbType="Int")]
		public System.Nullable<int> TaskNumber
		{
			get
			{
				return this._TaskNumber;
			}
			set
			{
				if ((this._TaskNumber != value))
				{
					this.SendPropertyChanging();
					this._TaskNumber = value;
					this.SendPropertyChanged("TaskNumber");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can change how change notification is raised.
		/// </summary>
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
