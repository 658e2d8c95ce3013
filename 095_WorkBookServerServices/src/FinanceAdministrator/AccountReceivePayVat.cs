/*
 * Maps one row of the dbo.ArpVat table to an object that LINQ to SQL can load, track and save, and
 * links it to the FinJournalEntry rows that share its ArpVatId. Each property setter raises
 * PropertyChanging before it writes its field and PropertyChanged after, and only when the value
 * really differs, so a listening DataContext can record original values for updates. The
 * FinJournalEntries set is built in the constructor with attach and detach callbacks, which keep
 * each entry's AccountReceivePayVat back reference in step with membership of the set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq.Provider;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public class AccountReceivePayVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
		
		private string _ArpVatName;
		
		private EntitySet<FinJournalEntry> _FinJournalEntries;

        public override string ToString()
        {
            // Returns the VAT code alone; ArpVatCd must be set before this is called, because
            // ToString is invoked on it directly.
            return ArpVatCd.ToString(); }
		public AccountReceivePayVat()
		{
			// Wiring the callbacks here means that adding an entry to the set points the entry
			// back at this object, and removing it clears that pointer.
			this._FinJournalEntries = new EntitySet<FinJournalEntry>(new Action<FinJournalEntry>(this.attach_FinJournalEntries), new Action<FinJournalEntry>(this.detach_FinJournalEntries));
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert reads it back
		/// into the object after the insert runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				// Assigning the value already held raises no events, so the change tracker does
				// not see a change.
				if ((this._ArpVatId != value))
				{
					// The changing event must come before the write so a listener can capture the
					// old state.
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpVatName
		{
			get
			{
				return this._ArpVatName;
			}
			set
			{
				if ((this._ArpVatName != value))
				{
					this.SendPropertyChanging();
					this._ArpVatName = value;
					this.SendPropertyChanged("ArpVatName");
				}
			}
		}
		
		/// <summary>
		/// Entries are matched to this row where their ArpVatId equals this ArpVatId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountReceivePayVat_FinJournalEntry", Storage="_FinJournalEntries", ThisKey="ArpVatId", OtherKey="ArpVatId")]
		public EntitySet<FinJournalEntry> FinJournalEntries
		{
			get
			{
				return this._FinJournalEntries;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks stay wired.
				this._FinJournalEntries.Assign(value);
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

        // Attach and detach methods for association member
		private void attach_FinJournalEntries(FinJournalEntry entity)
		{
			// Raised before the back reference is set, as for a normal property change on this
			// object.
			this.SendPropertyChanging();
			entity.AccountReceivePayVat = this;
		}
		
		private void detach_FinJournalEntries(FinJournalEntry entity)
		{
			this.SendPropertyChanging();
			// Clearing the back reference detaches the entry from this object when it leaves the
			// set.
			entity.AccountReceivePayVat = null;
		}
	}
}
