/*
 * Maps rows of the dbo.ArpGrp table to LINQ to SQL entities. Each entity holds a group's number,
 * description, company, scope and optional account-group key, plus the set of ArpAccount rows
 * whose ArpGrpId matches its own key. Each column setter compares the old and new values. Only on
 * a real change does it raise PropertyChanging, write the field and raise PropertyChanged, which
 * lets a change tracker see the edit. Adding an account to the set points the account's ArpGrp at
 * this group, and removing one clears it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[Table(Name="dbo.ArpGrp")]
	public partial class ArpGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is sent on every PropertyChanging, so
		/// listeners learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpGrpId;
		
		private string _ArpGrpNo;
		
		private int _CompId;
		
		private string _ArpGrpDesc;
		
		private int _ArpScope;
		
		private System.Nullable<int> _ArpAccGrpId;
		
		/// <summary>
		/// Created once in the constructor; the property setter refills this object rather than
		/// replacing it.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts;

        public override string ToString()
        {
            // The group description is used as the entity's text form.
            return this.ArpGrpDesc.ToString();
        }
		
		public ArpGrp()
		{
			// The two callbacks run as accounts enter or leave the set, keeping each account's
			// back-reference in step with membership.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
		/// into the entity, so a new group holds 0 until it is submitted.
		/// </summary>
		[Column(Storage="_ArpGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpGrpId
		{
			get
			{
				return this._ArpGrpId;
			}
			set
			{
				if ((this._ArpGrpId != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpId = value;
					this.SendPropertyChanged("ArpGrpId");
				}
			}
		}
		
		[Column(Storage="_ArpGrpNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpGrpNo
		{
			get
			{
				return this._ArpGrpNo;
			}
			set
			{
				if ((this._ArpGrpNo != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpNo = value;
					this.SendPropertyChanged("ArpGrpNo");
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
		
		[Column(Storage="_ArpGrpDesc", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpGrpDesc
		{
			get
			{
				return this._ArpGrpDesc;
			}
			set
			{
				if ((this._ArpGrpDesc != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpDesc = value;
					this.SendPropertyChanged("ArpGrpDesc");
				}
			}
		}
		
		[Column(Storage="_ArpScope", DbType="Int NOT NULL")]
		public int ArpScope
		{
			get
			{
				return this._ArpScope;
			}
			set
			{
				if ((this._ArpScope != value))
				{
					this.SendPropertyChanging();
					this._ArpScope = value;
					this.SendPropertyChanged("ArpScope");
				}
			}
		}
		
		[Column(Storage="_ArpAccGrpId", DbType="Int")]
		public System.Nullable<int> ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				// Lifted nullable comparison: setting null over null counts as equal and raises no
				// events, while setting 5 over null does.
				if ((this._ArpAccGrpId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
				}
			}
		}
		
		[Association(Name="ArpGrp_ArpAccount", Storage="_ArpAccounts", ThisKey="ArpGrpId", OtherKey="ArpGrpId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign refills the existing set with the given accounts instead of swapping the
				// object, so the attach and detach callbacks still fire.
				this._ArpAccounts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised when no handler is attached.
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
            // Raised before the account's back-reference is set, so this group is reported as
            // changing.
            this.SendPropertyChanging();
            entity.ArpGrp = this;
        }
        private void detach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            // Removing an account from the set clears its ArpGrp link.
            entity.ArpGrp = null;
			}
		}
}
#pragma warning restore 1591
