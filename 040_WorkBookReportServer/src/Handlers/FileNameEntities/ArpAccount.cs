/*
 * Maps rows of dbo.ArpAccount for LINQ to SQL as an account with a database-generated key, a
 * number and a name, plus the JobInvoice rows whose DebtorId equals that key. Column setters raise
 * PropertyChanging before storing and PropertyChanged after, and only when the value really
 * differs. The attach and detach callbacks given to the EntitySet point each added invoice's
 * ArpAccount at this account and clear it on removal, so both sides of the link stay consistent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Report.Server.Handlers.FileNameEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so nothing is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private EntitySet<JobInvoice> _JobInvoices;
		
		public ArpAccount()
		{
			// Because the callbacks are wired here, every Add or Remove on JobInvoices also
			// updates the invoice's side of the link, including the calls that
			// JobInvoice.ArpAccount makes itself.
			this._JobInvoices = new EntitySet<JobInvoice>(new Action<JobInvoice>(this.attach_JobInvoices), new Action<JobInvoice>(this.detach_JobInvoices));
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value generated by the database back into this
		/// property after an insert, so a new account reads 0 until SubmitChanges has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_JobInvoice", Storage="_JobInvoices", ThisKey="ArpAccId", OtherKey="DebtorId")]
		public EntitySet<JobInvoice> JobInvoices
		{
			get
			{
				return this._JobInvoices;
			}
			set
			{
				// Assign replaces the current contents with the given invoices, so the detach and
				// attach callbacks fix up each invoice's ArpAccount.
				this._JobInvoices.Assign(value);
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
		
		private void attach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			entity.ArpAccount = this;
		}
		
		private void detach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			entity.ArpAccount = null;
		}
	}
}
