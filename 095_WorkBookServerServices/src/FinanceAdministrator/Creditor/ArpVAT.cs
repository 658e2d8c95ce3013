/*
 * Maps dbo.ArpVat rows to entities, each describing a VAT code with its name, company, optional
 * template id, external code and type, and flags for debtor and creditor use. Each column setter
 * raises PropertyChanging, writes the field and raises PropertyChanged, but only when the value
 * actually differs. Two links reach ArpAccount from the same ArpVatId key. The first is a set of
 * accounts matched on their DbVatId, kept in step by attach and detach callbacks that assign
 * ArpVat. The second is a single account matched on CrVatId, whose setter keeps that account's
 * ArpVAT1 pointing back here.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[Table(Name="dbo.ArpVat")]
	public partial class ArpVAT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise; its empty name tells listeners only that the
		/// entity is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
		
		private string _ArpVatName;
		
		private System.Nullable<int> _TmpId;
		
		private string _ExtCode;
		
		private System.Nullable<int> _ExtType;
		
		private bool _UseOnDebtor;
		
		private bool _UseOnCreditor;
		
		private EntitySet<ArpAccount> _ArpAccounts;

        /// <summary>
        /// Holds the one account whose CrVatId equals this key, as declared unique on the
        /// association below.
        /// </summary>
        private EntityRef<ArpAccount> _ArpAccounts1;

        public override string ToString()
        {
            return this.ArpVatName.ToString();
        }
		
		public ArpVAT()
		{
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
			// An empty reference with nothing loaded or assigned yet, which the ArpAccounts1
			// setter detects through HasLoadedOrAssignedValue.
			this._ArpAccounts1 = default(EntityRef<ArpAccount>);
		}
		
		/// <summary>
		/// Identity key generated by the database and copied back after insert; both associations
		/// use it as this side's key.
		/// </summary>
		[Column(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
				}
			}
		}
		
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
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
		
		[Column(Storage="_ArpVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		
		[Column(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[Column(Storage="_ExtCode", DbType="nvarchar(50)")]
		public string ExtCode
		{
			get
			{
				return this._ExtCode;
			}
			set
			{
				if ((this._ExtCode != value))
				{
					this.SendPropertyChanging();
					this._ExtCode = value;
					this.SendPropertyChanged("ExtCode");
				}
			}
		}
		
		[Column(Storage="_ExtType", DbType="Int")]
		public System.Nullable<int> ExtType
		{
			get
			{
				return this._ExtType;
			}
			set
			{
				if ((this._ExtType != value))
				{
					this.SendPropertyChanging();
					this._ExtType = value;
					this.SendPropertyChanged("ExtType");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a new entity starts with false for both
		/// flags.
		/// </summary>
		[Column(Storage="_UseOnDebtor", DbType="Bit NOT NULL")]
		public bool UseOnDebtor
		{
			get
			{
				return this._UseOnDebtor;
			}
			set
			{
				if ((this._UseOnDebtor != value))
				{
					this.SendPropertyChanging();
					this._UseOnDebtor = value;
					this.SendPropertyChanged("UseOnDebtor");
				}
			}
		}
		
		[Column(Storage="_UseOnCreditor", DbType="Bit NOT NULL")]
		public bool UseOnCreditor
		{
			get
			{
				return this._UseOnCreditor;
			}
			set
			{
				if ((this._UseOnCreditor != value))
				{
					this.SendPropertyChanging();
					this._UseOnCreditor = value;
					this.SendPropertyChanged("UseOnCreditor");
				}
			}
		}
		
		/// <summary>
		/// Accounts belong to this set when their DbVatId equals ArpVatId.
		/// </summary>
		[Association(Name="ArpVAT_ArpAccount", Storage="_ArpAccounts", ThisKey="ArpVatId", OtherKey="DbVatId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				this._ArpAccounts.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=false means the key lives on the account row, in CrVatId, and this entity
		/// is the side it points to.
		/// </summary>
		[Association(Name="ArpVAT_ArpAccount1", Storage="_ArpAccounts1", ThisKey="ArpVatId", OtherKey="CrVatId", IsUnique=true, IsForeignKey=false)]
		public ArpAccount ArpAccounts1
		{
			get
			{
				return this._ArpAccounts1.Entity;
			}
			set
			{
				// The current account is read first so its link can be undone before the new one
				// is made.
				ArpAccount previousValue = this._ArpAccounts1.Entity;
				// The second test lets an assignment through when nothing was loaded or assigned
				// yet. On a fresh entity, setting null still runs the branch even though
				// previousValue is also null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ArpAccounts1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This side is cleared before the old account's ArpVAT1 is reset. Then the new
					// account is stored and its ArpVAT1 pointed here, so after the change both
					// ends name each other.
					if ((previousValue != null))
					{
						this._ArpAccounts1.Entity = null;
						previousValue.ArpVAT1 = null;
					}
					this._ArpAccounts1.Entity = value;
					if ((value != null))
					{
						value.ArpVAT1 = this;
					}
					// Raised only after both sides are updated, carrying this property's name.
					this.SendPropertyChanged("ArpAccounts1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Does nothing when no handler is attached; it is virtual, so subclasses can replace
			// it.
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
        /// Called by the EntitySet when an account is added, so the account's ArpVat points at this
        /// VAT code.
        /// </summary>
        private void attach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.ArpVat = this;
        }
        private void detach_ArpAccounts(ArpAccount entity)
        {
            // Removing an account from the set clears its ArpVat link after the changing notice.
            this.SendPropertyChanging();
            entity.ArpVat = null;
			}
		}
}
#pragma warning restore 1591
