/*
 * Maps rows of the dbo.Emp table for LINQ to SQL, with an integer key and a boolean flag. Each
 * setter compares the new value with its backing field. Only on a real change does it raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property name. The custom
 * add and remove accessors keep the handler lists in two private delegate fields without locks,
 * and the protected Send methods read those same fields to notify listeners.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging notification passes this one shared instance with an empty name,
		/// so a listener learns that the object is about to change but not which property will
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private bool _TimeReg;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;

		
		public Employee()
		{
		}

		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL fills _EmpId directly when it loads a
		/// row, and no change events fire during loading.
		/// </summary>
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
					// Changing fires before the write so listeners can still read the old value;
					// assigning 5 over 5 raises neither event.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeReg", DbType="Bit NOT NULL")]
		public bool TimeReg
		{
			get
			{
				return this._TimeReg;
			}
			set
			{
				if ((this._TimeReg != value))
				{
					this.SendPropertyChanging();
					this._TimeReg = value;
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler current = propertyChanging;
				PropertyChangingEventHandler previous;
				// Each pass builds a combined delegate from the snapshot and publishes it only if
				// the field still holds that snapshot; if another thread changed it meanwhile,
				// CompareExchange returns the newer list and the loop retries against it.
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
			if ((this.propertyChanging != null))
			{
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChanged != null))
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
