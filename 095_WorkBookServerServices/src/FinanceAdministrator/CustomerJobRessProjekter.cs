/*
 * Maps rows of dbo.RessProjekter to an object with two integer columns and raises change events
 * around each write that alters a value, in the pattern LINQ to SQL uses to track changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class CustomerJobRessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// writes allocate no new args for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RessID;
		private int _ProjektID;

		public CustomerJobRessProjekter()
		{
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				// Assigning the current value returns without raising either event, so the entity
				// is not reported as changed.
				if ((this._RessID != value))
				{
					// Changing is raised before the field is written and Changed after, so a
					// listener can still read the old value.
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}

		/// <summary>
		/// Only ProjektID is marked as primary key, so LINQ to SQL identifies the row by ProjektID
		/// alone and RessID plays no part in that identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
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
