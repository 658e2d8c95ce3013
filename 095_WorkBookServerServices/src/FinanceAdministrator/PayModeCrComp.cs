/*
 * Maps a row of dbo.PayModeCrComp for LINQ to SQL, keyed by the pair PayModeId and CompId, with a
 * database-generated RecId and a one-to-many link to ArpAccount rows. Every scalar setter follows
 * one pattern: compare, raise PropertyChanging, store, then raise PropertyChanged with the
 * property's name. The ArpAccounts collection is an EntitySet whose add and remove callbacks point
 * each ArpAccount's PayModeCrComp reference at this object or clear it, keeping both ends of the
 * link in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Security.Authentication;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrComp")]
	public class PayModeCrComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification in this class; its empty name says only
		/// that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private int _CompId;
		
		private System.Nullable<int> _DefaultPayMethodId;
		
		private bool _AllowCombinedPayment;
		
		private bool _IsActive;
		
		private bool _IsDefault;
		
		private System.Nullable<int> _BankId;
		
		private string _FilePath;
		
		private string _EntryFileName;
		
		private string _DefinitionFileName;
		
		private int _RecId;
		
		/// <summary>
		/// Created in the constructor, so ArpAccounts is never null, even on a new object that has
		/// no children yet.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts;

        public PayModeCrComp()
        {
            // The two callbacks run whenever an ArpAccount is added to or removed from the set,
            // including through the Assign call in the ArpAccounts setter.
            this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key: a row is identified only by PayModeId and CompId
		/// together, so PayModeId 3 may appear once under CompId 1 and again under CompId 2.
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
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPayMethodId", DbType="Int")]
		public System.Nullable<int> DefaultPayMethodId
		{
			get
			{
				return this._DefaultPayMethodId;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal and fires
				// nothing, while null against 5, or 5 against null, counts as a change.
				if ((this._DefaultPayMethodId != value))
				{
					this.SendPropertyChanging();
					this._DefaultPayMethodId = value;
					this.SendPropertyChanged("DefaultPayMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
				}
			}
		}
		
		/// <summary>
		/// The setter does no length check against the VarChar(500) column, and it accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="VarChar(500)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._FilePath != value))
				{
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryFileName", DbType="VarChar(255)")]
		public string EntryFileName
		{
			get
			{
				return this._EntryFileName;
			}
			set
			{
				if ((this._EntryFileName != value))
				{
					this.SendPropertyChanging();
					this._EntryFileName = value;
					this.SendPropertyChanged("EntryFileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileName", DbType="VarChar(255)")]
		public string DefinitionFileName
		{
			get
			{
				return this._DefinitionFileName;
			}
			set
			{
				if ((this._DefinitionFileName != value))
				{
					this.SendPropertyChanging();
					this._DefinitionFileName = value;
					this.SendPropertyChanged("DefinitionFileName");
				}
			}
		}
		
		/// <summary>
		/// RecId comes from the IDENTITY column, not from the caller; AutoSync.Always has LINQ to
		/// SQL read it back after both inserts and updates.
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
		
		/// <summary>
		/// Children are matched on this object's PayModeId against ArpAccount.CrPayModeId; CompId
		/// is not part of the join.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_ArpAccount", Storage="_ArpAccounts", ThisKey="PayModeId", OtherKey="CrPayModeId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence rather than swapping
				// the field, so detach runs for dropped items and attach for new ones.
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

        /// <summary>
        /// Notifies listeners on this object first, then points the child's PayModeCrComp reference
        /// here so the child's side of the link matches the set.
        /// </summary>
        private void attach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.PayModeCrComp = this;
        }

        /// <summary>
        /// Mirror of attach: after notifying, clears the child's PayModeCrComp reference so a
        /// removed account no longer points at this row.
        /// </summary>
        private void detach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.PayModeCrComp = null;
        }
	}
}
