/*
 * Maps rows of the dbo.Lang table, keyed by LCID, and holds the collection of ArpAccount rows that
 * refer to it. The EntitySet is built with attach and detach callbacks. Adding an account to
 * ArpAccounts sets that account's Lang to this object, and removing it sets it to null, so both
 * ends of the link stay in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public class Lang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		private string _LangName;
		
		private bool _ExtUse;
		
		private EntitySet<ArpAccount> _ArpAccounts;

		public override string ToString()
		{
			// LangName is null on a new instance, and then an empty string is returned.
			return this.LangName ?? String.Empty;
		}
		
		public Lang()
		{
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		/// <summary>
		/// The key is not database generated, so the caller must set it before the row is inserted;
		/// otherwise the default 0 is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string LangName
		{
			get
			{
				return this._LangName;
			}
			set
			{
				if ((this._LangName != value))
				{
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtUse", DbType="Bit NOT NULL")]
		public bool ExtUse
		{
			get
			{
				return this._ExtUse;
			}
			set
			{
				if ((this._ExtUse != value))
				{
					this.SendPropertyChanging();
					this._ExtUse = value;
					this.SendPropertyChanged("ExtUse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lang_ArpAccount", Storage="_ArpAccounts", ThisKey="LCID", OtherKey="LCID")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign replaces the set's current contents with the given accounts rather than
				// swapping the field. Each removed account therefore passes through detach and
				// each added one through attach.
				this._ArpAccounts.Assign(value);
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
		
		private void attach_ArpAccounts(ArpAccount entity)
		{
			// Both callbacks first announce a change on this Lang so a tracker records it, then
			// update the account's side of the link.
			this.SendPropertyChanging();
			entity.Lang = this;
		}
		
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.Lang = null;
		}
	}
}
