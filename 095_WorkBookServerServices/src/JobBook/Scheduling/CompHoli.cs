/*
 * Maps one row of the dbo.CompHoli table to an object that reports each real change through
 * INotifyPropertyChanging and INotifyPropertyChanged, which is how a LINQ to SQL DataContext can
 * track edits to it. Every setter follows the same order: compare with the stored field, raise
 * PropertyChanging, store, then raise PropertyChanged with the property's name. The event
 * accessors update two private delegate fields without locks, and the two Send methods read those
 * same fields.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompHoli")]
	public class CompHoli : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// raise, so no args object is allocated per change and listeners are not told which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private System.DateTime _DayOff;
		
		private string _DayOffName;
		
		private short _DayTypeId;
		
		private int _RecId;

        private PropertyChangingEventHandler propertyChanging;

        private PropertyChangedEventHandler propertyChanged;
		
		public CompHoli()
		{
		}
		
		/// <summary>
		/// CompId and DayOff are both marked IsPrimaryKey, so a row is identified by the pair, not
		/// by either value alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Equal values return early with no events: setting 5 over 5 does nothing, while
				// changing 5 to 7 raises PropertyChanging and then PropertyChanged("CompId").
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOff", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime DayOff
		{
			get
			{
				return this._DayOff;
			}
			set
			{
				if ((this._DayOff != value))
				{
					this.SendPropertyChanging();
					this._DayOff = value;
					this.SendPropertyChanged("DayOff");
				}
			}
		}
		
		/// <summary>
		/// The only column without NOT NULL, so null is allowed here; string != compares contents,
		/// so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOffName", DbType="nvarchar(250)")]
		public string DayOffName
		{
			get
			{
				return this._DayOffName;
			}
			set
			{
				if ((this._DayOffName != value))
				{
					this.SendPropertyChanging();
					this._DayOffName = value;
					this.SendPropertyChanged("DayOffName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="SmallInt NOT NULL")]
		public short DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}
		
		/// <summary>
		/// Database-generated identity; AutoSync.Always makes LINQ to SQL read the stored value
		/// back after inserts and updates, replacing whatever the object held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		public event PropertyChangingEventHandler PropertyChanging
		{
            add
            {
                // Lock-free add: combine the handler into a snapshot and swap it in only if the
                // field still holds that snapshot; if another thread changed it first,
                // CompareExchange returns the newer list, which differs from copy, so the loop
                // retries on it.
                PropertyChangingEventHandler copy, localValue;
                localValue = this.propertyChanging;
                do
                {
                    copy = localValue;
                    PropertyChangingEventHandler newValue = (PropertyChangingEventHandler)Delegate.Combine(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanging, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
            remove
            {
                // Same retry loop for removal; removing the last handler leaves the field null.
                PropertyChangingEventHandler copy, localValue;
                localValue = this.propertyChanging;
                do
                {
                    copy = localValue;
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
		/// Runs before each field write; with no subscribers it does nothing.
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
