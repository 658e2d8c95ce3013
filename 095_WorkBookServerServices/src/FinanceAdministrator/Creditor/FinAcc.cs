/*
 * Maps dbo.FinAccount rows to LINQ to SQL entities for financial accounts. Each holds a number,
 * description, company and type, an optional responsible employee id, an optional external number
 * and a flag for vendor invoices. Setters raise PropertyChanging, write the field and raise
 * PropertyChanged only when the new value differs, and every changing notice carries the shared
 * empty-name args. The ArpAccounts set gathers accounts whose CrOffAccId equals this AccId. Adding
 * one sets its FinAcc to this entity, and removing one clears it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[Table(Name="dbo.FinAccount")]
	public partial class FinAcc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args instance is reused by every PropertyChanging raise, so the notice carries
		/// no property name and nothing is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private System.Nullable<int> _RespEmpId;
		
		private bool _AllowVendInv;
		
		private string _ExtAccNo;
		
		private int _AccType;
		
		private EntitySet<ArpAccount> _ArpAccounts;

        public override string ToString()
        {
            // The account description is used as the entity's text form.
            return this.AccDesc.ToString();
        }
		
		public FinAcc()
		{
			// The callbacks bound here run whenever accounts are added to or removed from the set,
			// including during Assign.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		/// <summary>
		/// The primary key is filled by the database identity on insert and synced back; it is the
		/// ThisKey of the association below.
		/// </summary>
		[Column(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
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
		
		[Column(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				// Strings are compared by value here, so assigning an equal string raises no
				// events.
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		[Column(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		[Column(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so clearing an already empty
				// employee id raises nothing.
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		[Column(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
		public bool AllowVendInv
		{
			get
			{
				return this._AllowVendInv;
			}
			set
			{
				if ((this._AllowVendInv != value))
				{
					this.SendPropertyChanging();
					this._AllowVendInv = value;
					this.SendPropertyChanged("AllowVendInv");
				}
			}
		}
		
		[Column(Storage="_ExtAccNo", DbType="nvarchar(20)")]
		public string ExtAccNo
		{
			get
			{
				return this._ExtAccNo;
			}
			set
			{
				if ((this._ExtAccNo != value))
				{
					this.SendPropertyChanging();
					this._ExtAccNo = value;
					this.SendPropertyChanged("ExtAccNo");
				}
			}
		}
		
		[Column(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}
		
		/// <summary>
		/// Links each account whose CrOffAccId matches AccId, so one financial account can serve
		/// many ArpAccount rows.
		/// </summary>
		[Association(Name="FinAcc_ArpAccount", Storage="_ArpAccounts", ThisKey="AccId", OtherKey="CrOffAccId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign refills the existing set instead of replacing it, keeping the callbacks
				// wired.
				this._ArpAccounts.Assign(value);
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
			// A new args object is built per call because each one carries the changed property's
			// name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        private void attach_ArpAccounts(ArpAccount entity)
        {
            // The changing notice comes before the back-reference write, the same order the column
            // setters use.
            this.SendPropertyChanging();
            entity.FinAcc = this;
        }
        private void detach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            // Removing an account from the set clears its FinAcc link to this entity.
            entity.FinAcc = null;
			}
		}
}
#pragma warning restore 1591
