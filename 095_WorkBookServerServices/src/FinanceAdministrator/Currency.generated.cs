/*
 * Maps the dbo.Currency table to CurrencyEntry objects for LINQ to SQL, covering four columns plus
 * the set of journal entries that share its CurrencyID. Each column setter acts only when the new
 * value differs from the stored one. It raises PropertyChanging before storing and PropertyChanged
 * after, which is how change tracking learns of edits. The entry set calls back into attach and
 * detach handlers, so each journal entry's CurrencyEntry link follows its membership in the set.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public class CurrencyEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging call,
		/// so listeners learn that the object will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		private EntitySet<FinJournalEntry> _FinJournalEntries;

		/// <summary>
		/// Shows the ISO code. A currency whose IsoCode is still null makes this call throw a
		/// NullReferenceException.
		/// </summary>
		public override string ToString()
		{
			return this.IsoCode.ToString();
		}

    public CurrencyEntry()
    {
        this._FinJournalEntries = new EntitySet<FinJournalEntry>(new Action<FinJournalEntry>(this.attach_FinJournalEntries), new Action<FinJournalEntry>(this.detach_FinJournalEntries));
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into the
		/// object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(3) NOT NULL", CanBeNull=false)]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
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
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}

		/// <summary>
		/// Joins this currency's CurrencyID to the CurrencyID of each journal entry. The setter
		/// hands the given entries to Assign on the existing set instead of swapping the field, so
		/// the attach and detach handlers still run.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CurrencyEntry_FinJournalEntry", Storage = "_FinJournalEntries", ThisKey = "CurrencyID", OtherKey = "CurrencyID")]
		public EntitySet<FinJournalEntry> FinJournalEntries
		{
			get
			{
				return this._FinJournalEntries;
			}
			set
			{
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
		
		/// <summary>
		/// Runs when an entry is added to the set: the change notice goes out first, then the entry
		/// is pointed back at this currency. detach_FinJournalEntries does the same with null when
		/// an entry is removed.
		/// </summary>
		private void attach_FinJournalEntries(FinJournalEntry entity)
		{
			this.SendPropertyChanging();
			entity.CurrencyEntry = this;
		}
		
		private void detach_FinJournalEntries(FinJournalEntry entity)
		{
			this.SendPropertyChanging();
			entity.CurrencyEntry = null;
		}
	}
}
