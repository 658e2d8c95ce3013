/*
 * Maps a row of dbo.TaskLink, which ties a TaskId to another int value, TBefore, with a LinkType
 * and an optional Lag. Each setter raises PropertyChanging and then PropertyChanged around its
 * store, but only when the value actually changes, so a LINQ to SQL DataContext can record edits.
 * The event accessors replace the handler lists without locks, and the Send methods invoke
 * whatever lists are current.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskLink")]
	public class TaskLink : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single args object with an empty property name is reused for every PropertyChanging
		/// raise, so listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskLink1;
		
		private int _TaskId;
		
		private int _LinkType;
		
		private int _TBefore;
		
		private System.Nullable<int> _Lag;

        private PropertyChangingEventHandler propertyChanging;

        private PropertyChangedEventHandler propertyChanged;
		
		public TaskLink()
		{
		}
		
		/// <summary>
		/// The database column is named TaskLink, but C# does not allow a member to share its
		/// enclosing type's name, so the property is TaskLink1 and Name maps it back. It is a
		/// database identity key; AutoSync.OnInsert makes LINQ to SQL read the generated value back
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TaskLink", Storage="_TaskLink1", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskLink1
		{
			get
			{
				return this._TaskLink1;
			}
			set
			{
				// An equal value returns early with no events: 4 over 4 is silent, while 4 to 9
				// raises PropertyChanging and then PropertyChanged("TaskLink1").
				if ((this._TaskLink1 != value))
				{
					this.SendPropertyChanging();
					this._TaskLink1 = value;
					this.SendPropertyChanged("TaskLink1");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkType", DbType="Int NOT NULL")]
		public int LinkType
		{
			get
			{
				return this._LinkType;
			}
			set
			{
				if ((this._LinkType != value))
				{
					this.SendPropertyChanging();
					this._LinkType = value;
					this.SendPropertyChanged("LinkType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TBefore", DbType="Int NOT NULL")]
		public int TBefore
		{
			get
			{
				return this._TBefore;
			}
			set
			{
				if ((this._TBefore != value))
				{
					this.SendPropertyChanging();
					this._TBefore = value;
					this.SendPropertyChanged("TBefore");
				}
			}
		}
		
		/// <summary>
		/// The only column that allows NULL; as a nullable int it compares null against null as
		/// equal, so assigning null over null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lag", DbType="Int")]
		public System.Nullable<int> Lag
		{
			get
			{
				return this._Lag;
			}
			set
			{
				if ((this._Lag != value))
				{
					this.SendPropertyChanging();
					this._Lag = value;
					this.SendPropertyChanged("Lag");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging
		{
            add
            {
                PropertyChangingEventHandler copy, localValue;
                localValue = this.propertyChanging;
                do
                {
                    copy = localValue;
                    // Lock-free subscribe: the combined list is written only if the field still
                    // holds the snapshot; otherwise CompareExchange returns the newer list and the
                    // loop retries with it.
                    PropertyChangingEventHandler newValue = (PropertyChangingEventHandler)Delegate.Combine(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanging, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
            remove
            {
                PropertyChangingEventHandler copy, localValue;
                localValue = this.propertyChanging;
                do
                {
                    copy = localValue;
                    // Same retry pattern for removal; taking out the last handler leaves the field
                    // null, which the Send methods treat as no subscribers.
                    PropertyChangingEventHandler newValue = (PropertyChangingEventHandler)Delegate.Remove(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanging, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
            add
            {
                PropertyChangedEventHandler copy, localValue;
                localValue = this.propertyChanged;
                do
                {
                    copy = localValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
            remove
            {
                PropertyChangedEventHandler copy, localValue;
                localValue = this.propertyChanged;
                do
                {
                    copy = localValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
		}
		
		/// <summary>
		/// Runs before each store; with no subscribers it does nothing.
		/// </summary>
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
