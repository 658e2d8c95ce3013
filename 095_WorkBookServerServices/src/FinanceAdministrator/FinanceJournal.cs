/*
 * Maps dbo.FinJournal rows for LINQ to SQL, using the same change notification as the other
 * entities here. Each setter raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name, and skips all three when the value is unchanged. The
 * database fills in JournalId. JournHdrId and CompId are plain integer columns with no association
 * mapped in this class.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournal")]
	public class FinanceJournal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JournalId;
		
		private int _JournHdrId;
		
		private int _CompId;
		
		private bool _IsBooked;
		
		private int _JournNo;
		
		public FinanceJournal()
		{
		}

		/// <summary>
		/// The database assigns this IDENTITY value, and AutoSync.OnInsert makes LINQ to SQL read
		/// it back into _JournalId after the INSERT. A newly constructed object holds 0 here until
		/// SubmitChanges completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JournalId
		{
			get
			{
				return this._JournalId;
			}
			set
			{
				// PropertyChanging must fire before the field is overwritten so a tracking
				// DataContext can capture the old value. If the order were reversed, the new value
				// would be recorded as the original, and the edit would not be detected.
				if ((this._JournalId != value))
				{
					this.SendPropertyChanging();
					this._JournalId = value;
					this.SendPropertyChanged("JournalId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBooked", DbType="Bit NOT NULL")]
		public bool IsBooked
		{
			get
			{
				return this._IsBooked;
			}
			set
			{
				if ((this._IsBooked != value))
				{
					this.SendPropertyChanging();
					this._IsBooked = value;
					this.SendPropertyChanged("IsBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual so a subclass can extend it. The null check skips raising an event
		/// that has no subscribers, since invoking a null delegate would throw.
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
