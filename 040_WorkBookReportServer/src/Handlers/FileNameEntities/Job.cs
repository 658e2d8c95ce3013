/*
 * Maps rows of dbo.Job for LINQ to SQL as a job with a caller-assigned key and a name, and exposes
 * three child collections: JobInvoice rows matched on their JobID, and JobPrice and PurchaseOrder
 * rows matched on their JobId. Scalar setters do nothing when the value is equal and otherwise
 * raise PropertyChanging before and PropertyChanged after the change. Each collection gets attach
 * and detach callbacks that set or clear the child's Job property, so adding a child here and
 * assigning Job on the child end in the same two-way link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Report.Server.Handlers.FileNameEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private EntitySet<JobInvoice> _JobInvoices;
		
		private EntitySet<JobPrice> _JobPrices;
		
		private EntitySet<PurchaseOrder> _PurchaseOrders;
		
		public Job()
		{
			this._JobInvoices = new EntitySet<JobInvoice>(new Action<JobInvoice>(this.attach_JobInvoices), new Action<JobInvoice>(this.detach_JobInvoices));
			this._JobPrices = new EntitySet<JobPrice>(new Action<JobPrice>(this.attach_JobPrices), new Action<JobPrice>(this.detach_JobPrices));
			this._PurchaseOrders = new EntitySet<PurchaseOrder>(new Action<PurchaseOrder>(this.attach_PurchaseOrders), new Action<PurchaseOrder>(this.detach_PurchaseOrders));
		}
		
		/// <summary>
		/// The key is not database generated, so JobID must be set before insert; UpdateCheck.Never
		/// leaves this column out of the concurrency check LINQ to SQL adds to UPDATE and DELETE
		/// statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		/// <summary>
		/// Also left out of the concurrency check, so a name changed elsewhere does not raise a
		/// change conflict when this row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobInvoice", Storage="_JobInvoices", ThisKey="JobID", OtherKey="JobID")]
		public EntitySet<JobInvoice> JobInvoices
		{
			get
			{
				return this._JobInvoices;
			}
			set
			{
				this._JobInvoices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobPrice", Storage="_JobPrices", ThisKey="JobID", OtherKey="JobId")]
		public EntitySet<JobPrice> JobPrices
		{
			get
			{
				return this._JobPrices;
			}
			set
			{
				this._JobPrices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_PurchaseOrder", Storage="_PurchaseOrders", ThisKey="JobID", OtherKey="JobId")]
		public EntitySet<PurchaseOrder> PurchaseOrders
		{
			get
			{
				return this._PurchaseOrders;
			}
			set
			{
				this._PurchaseOrders.Assign(value);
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
			// When this runs from JobInvoice.Job's own Add, the invoice already holds this job and
			// its reference is marked assigned, so the assignment is a no-op and no loop arises.
			entity.Job = this;
		}
		
		private void detach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			// Called from a direct JobInvoices.Remove, this clears the invoice's Job and resets
			// its JobID to 0; called from the invoice's own setter, it finds the reference already
			// null and does nothing.
			entity.Job = null;
		}
		
		private void attach_JobPrices(JobPrice entity)
		{
			this.SendPropertyChanging();
			entity.Job = this;
		}
		
		private void detach_JobPrices(JobPrice entity)
		{
			this.SendPropertyChanging();
			entity.Job = null;
		}
		
		private void attach_PurchaseOrders(PurchaseOrder entity)
		{
			this.SendPropertyChanging();
			entity.Job = this;
		}
		
		private void detach_PurchaseOrders(PurchaseOrder entity)
		{
			this.SendPropertyChanging();
			entity.Job = null;
		}
	}
}
