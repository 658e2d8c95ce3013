/*
 * Maps one row of a LINQ to SQL result onto an object describing an active job: customer, job,
 * employee, status text and closure date, keyed by JobId. Each setter compares the new value with
 * the stored one, and only when they differ does it raise PropertyChanging before writing the
 * field and PropertyChanged after. A DataContext that tracks the object can use the first event to
 * snapshot the old state before the change.
 */
using System;

using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
    [System.Data.Linq.Mapping.Table(Name="")]
    public class ActiveJobsList: System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name is reused for every
		/// changing notification, so setters allocate nothing here, but listeners cannot tell from
		/// it which property is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _CustomerName;
		
		private int _JobId;
		
		private string _JobName;
		
		private string _EmployeeName;
		
		private string _JobStatusDescr;
		
		/// <summary>
		/// As a non-nullable DateTime, this field holds DateTime.MinValue until a value is loaded
		/// or set.
		/// </summary>
		private System.DateTime _ClosureDate;
		
		public ActiveJobsList()
		{
		}
		
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", CanBeNull=false)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string raises no
				// events.
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		
		/// <summary>
		/// As the primary key, JobId is what LINQ to SQL uses to identify this row when tracking
		/// it.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", IsPrimaryKey=true)]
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
		
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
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
		
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", CanBeNull=false)]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
					this.SendPropertyChanging();
					this._EmployeeName = value;
					this.SendPropertyChanged("EmployeeName");
				}
			}
		}
		
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusDescr", CanBeNull=false)]
		public string JobStatusDescr
		{
			get
			{
				return this._JobStatusDescr;
			}
			set
			{
				if ((this._JobStatusDescr != value))
				{
					this.SendPropertyChanging();
					this._JobStatusDescr = value;
					this.SendPropertyChanged("JobStatusDescr");
				}
			}
		}
		
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClosureDate")]
		public System.DateTime ClosureDate
		{
			get
			{
				return this._ClosureDate;
			}
			set
			{
				if ((this._ClosureDate != value))
				{
					this.SendPropertyChanging();
					this._ClosureDate = value;
					this.SendPropertyChanged("ClosureDate");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, each call builds new event args that carry the changed
		/// property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
