/*
 * Maps rows of dbo.JobInvoice for LINQ to SQL: an invoice with a generated key, a number, a
 * headline and a date, tied to a Job through JobID and optionally to an ArpAccount through
 * DebtorId. Each link is held twice, as a key column and as an EntityRef, and the reference
 * setters keep the two in step with each other and with the parent's JobInvoices collection. Once
 * a reference has been loaded or assigned, its key column can no longer be set directly, and the
 * link must be changed through the reference property instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Report.Server.Handlers.FileNameEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
	public class JobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InvoiceId;
		
		private string _InvoiceNumber;
		
		private int _JobID;
		
		private string _Headline;
		
		private System.Nullable<int> _DebtorId;
		
		private System.DateTime _InvoiceDate;
		
		private EntityRef<Job> _Job;
		
		private EntityRef<ArpAccount> _ArpAccount;
		
		public JobInvoice()
		{
			// Default EntityRef values hold no loaded or assigned entity, which is what lets JobID
			// and DebtorId be set directly on a new invoice.
			this._Job = default(EntityRef<Job>);
			this._ArpAccount = default(EntityRef<ArpAccount>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
					// Keeps the key and the loaded Job from disagreeing: once Job has been read or
					// set, changing JobID throws, and the Job property must be used instead.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="nvarchar(250)")]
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
					this.SendPropertyChanging();
					this._Headline = value;
					this.SendPropertyChanged("Headline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorId", DbType="Int")]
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
					// Same guard as for JobID, tied to the ArpAccount reference.
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DebtorId = value;
					this.SendPropertyChanged("DebtorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="Date NOT NULL")]
		public System.DateTime InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobInvoice", Storage="_Job", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// Proceeds when the job differs or when the reference was never loaded or
				// assigned, so even assigning null to a fresh invoice marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so the detach callback's Job =
						// null sees previous null, new null and an assigned reference, and returns
						// without recursing.
						this._Job.Entity = null;
						previousValue.JobInvoices.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						// Add runs Job.attach_JobInvoices, which sets Job to this job again; the
						// reference already holds it, so that call is a no-op. The key field is
						// then written directly, because the JobID setter would throw now that the
						// reference is assigned.
						value.JobInvoices.Add(this);
						this._JobID = value.JobID;
					}
					else
					{
						// With no job the key falls back to 0, for example after the invoice is
						// removed from a job's JobInvoices.
						this._JobID = default(int);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_JobInvoice", Storage="_ArpAccount", ThisKey="DebtorId", OtherKey="ArpAccId", IsForeignKey=true)]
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
						previousValue.JobInvoices.Remove(this);
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						value.JobInvoices.Add(this);
						// Takes the account's ArpAccId; because DebtorId is nullable, clearing the
						// account below sets it to null rather than 0.
						this._DebtorId = value.ArpAccId;
					}
					else
					{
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
}
