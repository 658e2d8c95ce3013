/*
 * Holds one row of a job summary for LINQ to SQL: customer name, job name, close date, status, and
 * the employee ids and names of the project manager and the customer responsible. Column
 * attributes point Storage at the private fields. The empty table name ties the type to no named
 * table, and JobID carries the key flag. Every setter follows the same order: compare, notify
 * changing, assign, notify changed. The event accessors and Send methods share the two private
 * delegate fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class TodoSummaryJobWithExpiredClosedateResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobName;
		
		/// <summary>
		/// A newly constructed instance holds DateTime.MinValue here until a value is assigned or
		/// loaded, because the field is not nullable.
		/// </summary>
		private System.DateTime _JobCloseDate;
		
		private short _JobStatusID;
		
		private string _JobStatus;
		
		private int _JobProjectManagerEmpId;
		
		private string _JobProjectManagerName;
		
		private int _JobCustomerResponsibleEmpid;
		
		private string _JobCustomerResponsibleName;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;

		
		public TodoSummaryJobWithExpiredClosedateResult()
		{
		}

		
		/// <summary>
		/// CanBeNull=false only describes the column to LINQ to SQL; the setter itself accepts null
		/// and treats it as a change from any non-null name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String inequality compares by content, so assigning an equal but distinct string
				// instance raises no events.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		/// <summary>
		/// IsPrimaryKey marks JobID as the identity column LINQ to SQL uses for rows of this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime JobCloseDate
		{
			get
			{
				return this._JobCloseDate;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value with the same ticks but a
				// different Kind, such as Local instead of Unspecified, counts as unchanged and
				// raises nothing.
				if ((this._JobCloseDate != value))
				{
					this.SendPropertyChanging();
					this._JobCloseDate = value;
					this.SendPropertyChanged("JobCloseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public short JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatus", DbType="NVarChar(500)")]
		public string JobStatus
		{
			get
			{
				return this._JobStatus;
			}
			set
			{
				if ((this._JobStatus != value))
				{
					this.SendPropertyChanging();
					this._JobStatus = value;
					this.SendPropertyChanged("JobStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobProjectManagerEmpId", DbType="Int NOT NULL")]
		public int JobProjectManagerEmpId
		{
			get
			{
				return this._JobProjectManagerEmpId;
			}
			set
			{
				if ((this._JobProjectManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._JobProjectManagerEmpId = value;
					this.SendPropertyChanged("JobProjectManagerEmpId");
				}
			}
		}
		
		/// <summary>
		/// Unlike the NOT NULL employee id above, this name column permits null, so a row can carry
		/// a manager id with a null name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobProjectManagerName", DbType="nvarchar(50)")]
		public string JobProjectManagerName
		{
			get
			{
				return this._JobProjectManagerName;
			}
			set
			{
				if ((this._JobProjectManagerName != value))
				{
					this.SendPropertyChanging();
					this._JobProjectManagerName = value;
					this.SendPropertyChanged("JobProjectManagerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCustomerResponsibleEmpid", DbType="Int NOT NULL")]
		public int JobCustomerResponsibleEmpid
		{
			get
			{
				return this._JobCustomerResponsibleEmpid;
			}
			set
			{
				if ((this._JobCustomerResponsibleEmpid != value))
				{
					this.SendPropertyChanging();
					this._JobCustomerResponsibleEmpid = value;
					this.SendPropertyChanged("JobCustomerResponsibleEmpid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCustomerResponsibleName", DbType="nvarchar(50)")]
		public string JobCustomerResponsibleName
		{
			get
			{
				return this._JobCustomerResponsibleName;
			}
			set
			{
				if ((this._JobCustomerResponsibleName != value))
				{
					this.SendPropertyChanging();
					this._JobCustomerResponsibleName = value;
					this.SendPropertyChanged("JobCustomerResponsibleName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler current = propertyChanging;
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)System.Delegate.Combine(previous, value);
					// Lock-free subscribe: combine the handler into the snapshot and swap it in
					// only if no other thread replaced the field first; otherwise CompareExchange
					// hands back the newer list and the loop tries again.
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanging, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
			remove
			{
				PropertyChangingEventHandler current = propertyChanging;
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)System.Delegate.Remove(previous, value);
					// Delegate.Remove strips the last occurrence of the handler. Removing a
					// handler that was never added leaves the list unchanged, and removing the
					// final handler leaves the field null.
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanging, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = propertyChanged;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler updated = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
			remove
			{
				PropertyChangedEventHandler current = propertyChanged;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler updated = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the field is null and nothing is raised, which is the normal
			// case for rows no one observes.
			if ((this.propertyChanging != null))
			{
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChanged != null))
			{
				// A fresh args object carries the name passed by the setter, so the string
				// literals in the setters must match the property names for bound listeners to
				// react.
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
