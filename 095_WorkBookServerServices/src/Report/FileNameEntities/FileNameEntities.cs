/*
 * Maps the dbo.Job, dbo.JobInvoice, dbo.JobPrice and dbo.ArpAccount tables to LINQ to SQL entity
 * classes that a DataContext can query and track. Job holds two one-to-many sets, invoices and
 * prices, and ArpAccount holds a set of invoices; the links run through JobInvoice.JobID,
 * JobPrice.JobId and JobInvoice.DebtorId. Each column setter acts only when the value differs: it
 * raises PropertyChanging before the write and PropertyChanged after it, so listeners see every
 * edit. The set-side attach/detach callbacks and the reference-side setters call each other to
 * keep both ends of a relation and the key field in step. Their order of steps ends those mutual
 * calls after one round.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Report.FileNameEntities
{
	[Table(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, empty-named instance is passed with every PropertyChanging event. It signals
		/// that the object is about to change, without naming a property, and it avoids a new
		/// allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		/// <summary>
		/// Each instance of this set is created in the constructor with attach and detach
		/// callbacks. Adding an invoice to it, or removing one, therefore also updates that
		/// invoice's Job reference.
		/// </summary>
		private EntitySet<JobInvoice> _JobInvoices;
		
		private EntitySet<JobPrice> _JobPrices;

    #region Extensibility Method Definitions
    /// <summary>
    /// The partial hooks below do nothing unless another part of this partial class implements
    /// them. Calls to hooks that are not implemented are removed by the language, so they cost
    /// nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnJobNavnChanging(string value);
    partial void OnJobNavnChanged();
    #endregion

	    public Job()
		{
			// The callbacks must be wired before any code touches the sets. Without them, Add and
			// Remove would change only this side of the relation, and JobInvoice.Job and
			// JobPrice.Job would stay stale.
			this._JobInvoices = new EntitySet<JobInvoice>(new Action<JobInvoice>(this.attach_JobInvoices), new Action<JobInvoice>(this.detach_JobInvoices));
			this._JobPrices = new EntitySet<JobPrice>(new Action<JobPrice>(this.attach_JobPrices), new Action<JobPrice>(this.detach_JobPrices));
            // The hook runs last, so an implementation sees both sets already built.
            OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison when
		/// an update is sent. A concurrent change to it is therefore not detected.
		/// </summary>
		[Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// An assignment of the same value returns here with no hooks and no events, so
				// re-setting a property never marks the entity as changed.
				if ((this._JobID != value))
				{
                    this.OnJobIDChanging(value);
                    // PropertyChanging is raised before the field is overwritten, which lets a
                    // listener such as a change tracker record the old value first.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                    this.OnJobIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required in the mapping. The setter itself still
		/// accepts null, because it compares only with the current value.
		/// </summary>
		[Column(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
                    this.OnJobNavnChanging(value);
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                    this.OnJobNavnChanged();
				}
			}
		}

        /// <summary>
        /// Invoices are matched where JobInvoice.JobID equals this JobID. The inverse side is the
        /// Job property on JobInvoice, which carries the foreign key.
        /// </summary>
        [Association(Name = "Job_JobInvoice", Storage = "_JobInvoices", ThisKey = "JobID", OtherKey = "JobID")]
        public EntitySet<JobInvoice> JobInvoices
        {
            get
            {
                return this._JobInvoices;
            }
            set
            {
                // Assign replaces the set's contents rather than the set object, so the attach and
                // detach callbacks stay wired. Items that leave or join the set go through those
                // callbacks.
                this._JobInvoices.Assign(value);
            }
        }
		
		/// <summary>
		/// ThisKey is JobID here, while OtherKey names JobPrice's own property, JobId, with its
		/// different casing.
		/// </summary>
		[Association(Name="Job_JobPrice", Storage="_JobPrices", ThisKey="JobID", OtherKey="JobId")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Only listeners are notified, and nothing happens when no handler is subscribed. Every
		/// setter and attach/detach callback routes through here.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		
		/// <summary>
		/// A new args object is built for each call because the property name differs. The name
		/// passed in must match the property for binding listeners to pick it up.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}
		
		/// <summary>
		/// The set calls this on Add. Setting entity.Job assigns the invoice's reference and JobID.
		/// When the invoice's setter already stored this Job before calling Add, the assignment is
		/// a no-op, which ends the mutual calls.
		/// </summary>
		private void attach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			entity.Job = this;
		}
		
		/// <summary>
		/// The set calls this on Remove. Setting entity.Job to null clears the invoice's reference
		/// and sets its JobID to 0, unless the invoice has already cleared its own reference.
		/// </summary>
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
	}
	
	[Table(Name="dbo.JobInvoice")]
	public partial class JobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InvoiceId;
		
		private string _InvoiceNumber;
		
		private int _JobID;
		
		private string _Headline;
		
		private System.Nullable<int> _DebtorId;
		
		/// <summary>
		/// This holds the loaded or assigned Job for the JobID key. Once it has a value, JobID can
		/// no longer be set directly.
		/// </summary>
		private EntityRef<Job> _Job;
		
		/// <summary>
		/// This holds the ArpAccount for DebtorId. It guards DebtorId in the same way _Job guards
		/// JobID.
		/// </summary>
		private EntityRef<ArpAccount> _ArpAccount;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnInvoiceIdChanging(int value);
    partial void OnInvoiceIdChanged();
    partial void OnInvoiceNumberChanging(string value);
    partial void OnInvoiceNumberChanged();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnHeadlineChanging(string value);
    partial void OnHeadlineChanged();
    partial void OnDebtorIdChanging(System.Nullable<int> value);
    partial void OnDebtorIdChanged();
    #endregion

        public JobInvoice()
		{
			// Default EntityRef values start empty and not loaded, so JobID and DebtorId may be
			// set directly until a reference is assigned.
			this._Job = default(EntityRef<Job>);
			this._ArpAccount = default(EntityRef<ArpAccount>);
            OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the object afterwards. Any value set before insert is not used as the key.
		/// </summary>
		[Column(Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.OnInvoiceIdChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
					this.OnInvoiceIdChanged();
				}
			}
		}
		
		[Column(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
                    this.OnInvoiceNumberChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                    this.OnInvoiceNumberChanged();
				}
			}
		}
		
		[Column(Storage="_JobID", DbType="Int NOT NULL")]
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
					// Once a Job object is attached, changing only the raw key would leave it
					// pointing at a different row than the key. The setter throws, so callers must
					// change the Job property instead.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobIDChanging(value);
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[Column(Storage="_Headline", DbType="nvarchar(250)")]
		public string Headline
		{
			get
			{
				return this._Headline;
			}
			set
			{
				if ((this._Headline != value))
				{
                    this.OnHeadlineChanging(value);
                    this.SendPropertyChanging();
                    this._Headline = value;
                    this.SendPropertyChanged("Headline");
                    this.OnHeadlineChanged();
				}
			}
		}
		
		[Column(Storage="_DebtorId", DbType="Int")]
		public System.Nullable<int> DebtorId
		{
			get
			{
				return this._DebtorId;
			}
			set
			{
				if ((this._DebtorId != value))
				{
					// The same guard as JobID: with an ArpAccount loaded or assigned, DebtorId may
					// only change through the ArpAccount property.
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDebtorIdChanging(value);
                    this.SendPropertyChanging();
                    this._DebtorId = value;
                    this.SendPropertyChanged("DebtorId");
					this.OnDebtorIdChanged();
				}
			}
		}
		
		[Association(Name="Job_JobInvoice", Storage="_Job", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// The setter still runs when the reference has never been loaded or assigned, even
				// if the value equals the current one, so the assignment is recorded. For example,
				// setting null on a new invoice marks _Job as assigned.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. Remove then calls
                        // Job.detach_JobInvoices, which sets Job to null. That inner call finds
                        // null already stored and a value already assigned, so it does nothing
                        // instead of recursing.
                        this._Job.Entity = null;
                        previousValue.JobInvoices.Remove(this);
                    }
                    // The new Job is stored before Add, so the attach callback's assignment of
                    // this Job back to the invoice is a no-op.
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.JobInvoices.Add(this);
                        // The key is written to the field directly, not through JobID. That
                        // bypasses the guard that would throw now that _Job has a value. Example:
                        // assigning a Job with JobID 7 sets _JobID to 7 and adds this invoice to
                        // that Job's JobInvoices.
                        this._JobID = value.JobID;
                    }
                    else
                    {
                        // With no Job, the key falls back to 0 even though the column is NOT NULL.
                        // Saving in this state depends on whether a dbo.Job row with key 0 exists.
                        this._JobID = default(int);
                    }
                    // Only PropertyChanged for "Job" is raised; no separate notification is sent
                    // for the JobID change.
                    this.SendPropertyChanged("Job");
				}
			}
		}
		
		/// <summary>
		/// This setter follows the same steps as Job, linking on DebtorId to ArpAccount.ArpAccId.
		/// It updates ArpAccount.JobInvoices, not Job.JobInvoices.
		/// </summary>
		[Association(Name="ArpAccount_JobInvoice", Storage="_ArpAccount", ThisKey="DebtorId", OtherKey="ArpAccId", IsForeignKey=true)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpAccount.Entity = null;
                        // Clearing the reference first makes ArpAccount.detach_JobInvoices, which
                        // sets ArpAccount to null, a no-op when it calls back.
                        previousValue.JobInvoices.Remove(this);
                    }
                    this._ArpAccount.Entity = value;
                    if ((value != null))
                    {
                        value.JobInvoices.Add(this);
                        this._DebtorId = value.ArpAccId;
                    }
                    else
                    {
                        // Unlike JobID, this key is nullable, so detaching leaves DebtorId null
                        // rather than 0.
                        this._DebtorId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ArpAccount");
				}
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
	}
	
	[Table(Name="dbo.JobPrice")]
	public partial class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceId;
		
		private int _JobId;
		
		private string _PriceTitle;
		
		private string _Headline;

		/// <summary>
		/// Once this is loaded or assigned, it locks JobId against direct change in the same way as
		/// on JobInvoice.
		/// </summary>
		private EntityRef<Job> _Job;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPriceIdChanging(int value);
    partial void OnPriceIdChanged();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnPriceTitleChanging(string value);
    partial void OnPriceTitleChanged();
    partial void OnHeadlineChanging(string value);
    partial void OnHeadlineChanged();
    #endregion

	    public JobPrice()
		{
			this._Job = default(EntityRef<Job>);
            OnCreated();
		}
		
		[Column(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.OnPriceIdChanging(value);
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}
		
		[Column(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					// Throws once a Job object is attached. The key must then change through the
					// Job property, so the key and the reference cannot disagree.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[Column(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
            set
            {
                if ((this._PriceTitle != value))
                {
                    this.OnPriceTitleChanging(value);
                    this.SendPropertyChanging();
                    this._PriceTitle = value;
                    this.SendPropertyChanged("PriceTitle");
                    this.OnPriceTitleChanged();
				}
			}
		}
		
		[Column(Storage="_Headline", DbType="NVarChar(255)")]
		public string Headline
		{
			get
			{
				return this._Headline;
			}
			set
			{
				if ((this._Headline != value))
				{
                    this.OnHeadlineChanging(value);
                    this.SendPropertyChanging();
                    this._Headline = value;
                    this.SendPropertyChanged("Headline");
                    this.OnHeadlineChanged();
				}
			}
		}
		
		/// <summary>
		/// The foreign key here is JobId, matched against Job.JobID, with differing casing between
		/// the two sides.
		/// </summary>
		[Association(Name="Job_JobPrice", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				// The same steps as JobInvoice.Job, using Job.JobPrices. Clearing before Remove
				// and storing before Add make the JobPrice callbacks end after one round. A null
				// Job sets _JobId to 0.
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Job.Entity = null;
                        previousValue.JobPrices.Remove(this);
                    }
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.JobPrices.Add(this);
                        // The field is written directly to bypass the JobId guard. Example: a Job
                        // with JobID 12 gives _JobId 12.
                        this._JobId = value.JobID;
                    }
                    else
                    {
                        this._JobId = default(int);
                    }
                    this.SendPropertyChanged("Job");
				}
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
	}
	
	[Table(Name="dbo.ArpAccount")]
	public partial class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private EntitySet<JobInvoice> _JobInvoices;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnArpAccIdChanging(int value);
    partial void OnArpAccIdChanged();
    partial void OnArpAccNoChanging(string value);
    partial void OnArpAccNoChanged();
    partial void OnArpAccNameChanging(string value);
    partial void OnArpAccNameChanged();
    #endregion

	    public ArpAccount()
		{
			// The callbacks keep each invoice's ArpAccount reference and DebtorId in step whenever
			// invoices are added to this set or removed from it.
			this._JobInvoices = new EntitySet<JobInvoice>(new Action<JobInvoice>(this.attach_JobInvoices), new Action<JobInvoice>(this.detach_JobInvoices));
            OnCreated();
		}
		
		/// <summary>
		/// The identity value is assigned by the database and read back after insert.
		/// </summary>
		[Column(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnArpAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[Column(Storage="_ArpAccNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
                    this.OnArpAccNoChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
				}
			}
		}
		
		[Column(Storage="_ArpAccName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
                    this.OnArpAccNameChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                    this.OnArpAccNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Invoices are matched where JobInvoice.DebtorId equals this ArpAccId. Invoices with a
		/// null DebtorId belong to no account.
		/// </summary>
		[Association(Name="ArpAccount_JobInvoice", Storage="_JobInvoices", ThisKey="ArpAccId", OtherKey="DebtorId")]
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
		/// Add calls this. Setting entity.ArpAccount sets the invoice's DebtorId to this ArpAccId.
		/// The call is a no-op when the invoice's own setter started the Add.
		/// </summary>
		private void attach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			entity.ArpAccount = this;
		}
		
		/// <summary>
		/// Remove calls this. Setting the invoice's ArpAccount to null also sets its DebtorId to
		/// null, unless the invoice already cleared its reference first.
		/// </summary>
		private void detach_JobInvoices(JobInvoice entity)
		{
			this.SendPropertyChanging();
			entity.ArpAccount = null;
		}
	}
}
