/*
 * Maps rows of dbo.ReminderItem, which hold an identity key and a read flag, to a LINQ to SQL
 * entity. Its setters report changes in the same way as other entities: PropertyChanging before
 * the field is written and PropertyChanged with the property name after. Neither event fires when
 * the new value equals the old one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.Linq.Provider;
using System.ServiceModel;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReminderItem")]
	public class ReminderItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReminderItemId;
		
		private bool _IsRead;

		public ReminderItem()
		{
		}
		
		/// <summary>
		/// The database generates this key. AutoSync.OnInsert makes LINQ to SQL copy the new
		/// identity back into _ReminderItemId after an insert, so any value set before the insert
		/// is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ReminderItemId
		{
			get
			{
				return this._ReminderItemId;
			}
			set
			{
				if ((this._ReminderItemId != value))
				{
					this.SendPropertyChanging();
					this._ReminderItemId = value;
					this.SendPropertyChanged("ReminderItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRead", DbType="Bit NOT NULL")]
		public bool IsRead
		{
			get
			{
				return this._IsRead;
			}
			set
			{
				// IsRead is a plain bool, so setting false on a new instance raises no events,
				// because the field already defaults to false.
				if ((this._IsRead != value))
				{
					this.SendPropertyChanging();
					this._IsRead = value;
					this.SendPropertyChanged("IsRead");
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
