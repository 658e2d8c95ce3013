/*
 * Models a row of dbo.FinJournalHdr for use with LINQ to SQL: a named journal that belongs to a
 * company and carries two flags, automatic and blocked. Change notification is built in. Each
 * setter compares the values, calls its partial Changing hook, raises the shared empty-name
 * PropertyChanging, writes the field, raises PropertyChanged with the property name and finally
 * calls the Changed hook. A change tracker can therefore capture the object before the first
 * modification, and a bound view can refresh afterwards.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalHdr")]
	public partial class BankFinanceJournalHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise. Because the name is empty, listeners cannot
		/// tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JournHdrId;
		
		private int _CompId;
		
		private string _JournName;
		
		/// <summary>
		/// Both flags map to bit columns and are false on a new object.
		/// </summary>
		private bool _IsAutomatic;
		
		private bool _IsBlocked;

        #region // ToString //
        /// <summary>
        /// Returns the journal name unchanged, or null when no name has been assigned.
        /// </summary>
        public override string ToString() 
		{
            return JournName;
		}
		#endregion

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnJournHdrIdChanging(int value);
        partial void OnJournHdrIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnJournNameChanging(string value);
        partial void OnJournNameChanged();
        partial void OnIsAutomaticChanging(bool value);
        partial void OnIsAutomaticChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        #endregion

        public BankFinanceJournalHeader()
        {
			OnCreated();
        }

		/// <summary>
		/// Identity primary key: the database generates it on insert, and AutoSync.OnInsert copies
		/// it back into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.OnJournHdrIdChanging(value);
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
					this.OnJournHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JournName
		{
			get
			{
				return this._JournName;
			}
			set
			{
				// The comparison is by string value, so reassigning the same name raises neither
				// event.
				if ((this._JournName != value))
				{
					this.OnJournNameChanging(value);
					this.SendPropertyChanging();
					this._JournName = value;
					this.SendPropertyChanged("JournName");
					this.OnJournNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutomatic", DbType="Bit NOT NULL")]
		public bool IsAutomatic
		{
			get
			{
				return this._IsAutomatic;
			}
			set
			{
				if ((this._IsAutomatic != value))
				{
					this.OnIsAutomaticChanging(value);
					this.SendPropertyChanging();
					this._IsAutomatic = value;
					this.SendPropertyChanged("IsAutomatic");
					this.OnIsAutomaticChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				// Setting IsBlocked to its current value does nothing; only a real flip from false
				// to true, or back, triggers the hooks and events.
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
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
		
		/// <summary>
		/// Builds fresh event arguments carrying the property name for each notification, unlike
		/// the shared arguments used for changing.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
