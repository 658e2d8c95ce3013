/*
 * Maps the dbo.Job table for LINQ to SQL as a change-tracked entity with an id, a name and three
 * child collections. Each scalar setter does nothing when the value is unchanged. Otherwise it
 * raises PropertyChanging before storing the new value and PropertyChanged after, so the data
 * context sees only real edits. The child collections are EntitySets whose attach and detach
 * callbacks keep each child's Job back-reference in step with the set it belongs to. The shared
 * changing-event arguments are declared in the second partial declaration at the end of the file.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Report.Handlers.FileNameEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _JobID;
		private string _JobNavn;
		private EntitySet<JobInvoice> _JobInvoices;
		private EntitySet<JobPrice> _JobPrices;
		private EntitySet<PurchaseOrder> _PurchaseOrders;

		public Job()
		{
			// Each set gets the add and remove callbacks defined below, so adding a child to a set
			// points its Job at this job and removing it clears that reference.
			this._JobInvoices = new EntitySet<JobInvoice>(new Action<JobInvoice>(this.attach_JobInvoices), new Action<JobInvoice>(this.detach_JobInvoices));
			this._JobPrices = new EntitySet<JobPrice>(new Action<JobPrice>(this.attach_JobPrices), new Action<JobPrice>(this.detach_JobPrices));
			this._PurchaseOrders = new EntitySet<PurchaseOrder>(new Action<PurchaseOrder>(this.attach_PurchaseOrders), new Action<PurchaseOrder>(this.detach_PurchaseOrders));
		}

		/// <summary>
		/// Primary key; UpdateCheck.Never keeps this column out of the optimistic concurrency
		/// comparison LINQ to SQL makes when updating.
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

		/// <summary>
		/// Children join from this JobID to JobInvoice.JobID, while the two sets below join to a
		/// column spelled JobId on the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobInvoice", Storage="_JobInvoices", ThisKey="JobID", OtherKey="JobID")]
		public EntitySet<JobInvoice> JobInvoices
		{
			get
			{
				return this._JobInvoices;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// set object, so the field keeps the callbacks wired in the constructor.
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

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the one shared empty-name args instance, so listeners learn that something on
		/// this entity is about to change but not which property.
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The change is reported on this job before the child's back-reference is set.
		/// </summary>
		private void attach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			entity.Job = this;
		}
		
		private void detach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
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
namespace WorkBook.Server.Report.Handlers.FileNameEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class Job
	{
        /// <summary>
        /// Created once and reused by every SendPropertyChanging call on every Job.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
