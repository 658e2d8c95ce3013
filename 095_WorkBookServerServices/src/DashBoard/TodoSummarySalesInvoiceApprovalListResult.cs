/*
 * Holds one row of a sales invoice listing for LINQ to SQL. A row has the invoice id as key,
 * customer name, job id and description, role text, a nullable invoice date, a title and two
 * nullable money amounts. Column attributes point Storage at the private fields. Every setter
 * guards on inequality and wraps its write in PropertyChanging and PropertyChanged notifications.
 * The lock-free event accessors maintain the delegate fields that the protected Send methods
 * invoke.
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
	public class TodoSummarySalesInvoiceApprovalListResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InvId;
		
		private string _CustName;
		
		private int _JobId;
		
		private string _JobDescr;
		
		private string _RoleText;
		
		/// <summary>
		/// Unlike the NOT NULL date columns in the other row types, this DateTime column allows
		/// null, so a missing date reads as null rather than DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _InvDate;
		
		private string _InvTitle;
		
		private System.Nullable<decimal> _InvAmt;
		
		private System.Nullable<decimal> _ExpAmt;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;

		
		public TodoSummarySalesInvoiceApprovalListResult()
		{
		}

		
		/// <summary>
		/// IsPrimaryKey sits on InvId, so identity follows the invoice while JobId is an ordinary
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDescr", DbType="NVarChar(269)")]
		public string JobDescr
		{
			get
			{
				return this._JobDescr;
			}
			set
			{
				if ((this._JobDescr != value))
				{
					this.SendPropertyChanging();
					this._JobDescr = value;
					this.SendPropertyChanged("JobDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleText", DbType="NVarChar(500)")]
		public string RoleText
		{
			get
			{
				return this._RoleText;
			}
			set
			{
				if ((this._RoleText != value))
				{
					this.SendPropertyChanging();
					this._RoleText = value;
					this.SendPropertyChanged("RoleText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDate
		{
			get
			{
				return this._InvDate;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: null to a date, or a date to null,
				// counts as a change; two nulls or two equal tick counts do not.
				if ((this._InvDate != value))
				{
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTitle", DbType="nvarchar(100)")]
		public string InvTitle
		{
			get
			{
				return this._InvTitle;
			}
			set
			{
				if ((this._InvTitle != value))
				{
					this.SendPropertyChanging();
					this._InvTitle = value;
					this.SendPropertyChanged("InvTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvAmt", DbType="Money")]
		public System.Nullable<decimal> InvAmt
		{
			get
			{
				return this._InvAmt;
			}
			set
			{
				// Decimal equality ignores scale, so 250.0 over 250.00 is no change, whereas null
				// over 0 is one.
				if ((this._InvAmt != value))
				{
					this.SendPropertyChanging();
					this._InvAmt = value;
					this.SendPropertyChanged("InvAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpAmt", DbType="Money")]
		public System.Nullable<decimal> ExpAmt
		{
			get
			{
				return this._ExpAmt;
			}
			set
			{
				// The two amounts are independent fields; changing ExpAmt leaves InvAmt untouched
				// and raises events naming only ExpAmt.
				if ((this._ExpAmt != value))
				{
					this.SendPropertyChanging();
					this._ExpAmt = value;
					this.SendPropertyChanged("ExpAmt");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler current = propertyChanging;
				// Lock-free subscribe: if another thread swaps the field between the read and
				// CompareExchange, the returned value differs from the snapshot and the combine is
				// redone on it.
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)System.Delegate.Combine(previous, value);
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
					// Delegate.Remove drops the last matching occurrence, so a handler added twice
					// must be removed twice before it stops being called.
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)System.Delegate.Remove(previous, value);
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
			// Does nothing without subscribers. When there are subscribers, every handler receives
			// the same static args instance, so handlers cannot use its PropertyName to tell
			// properties apart.
			if ((this.propertyChanging != null))
			{
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChanged != null))
			{
				// Handlers run synchronously on the setter's thread after the field already holds
				// the new value, so reading the property inside a handler returns the updated
				// value.
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
