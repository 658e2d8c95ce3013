/*
 * Tracked LINQ to SQL entity for an expense entry. Each column setter does nothing when the value
 * is unchanged. Otherwise it raises PropertyChanging before the write and PropertyChanged after
 * it, which is how the context's change tracker learns the entity was modified. The Job property
 * keeps both ends of the association in step: it moves the entry from the old job's ExpenseEntries
 * to the new one's and copies the key into JobID.
 */
namespace WorkBook.Server
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// An expense entry (dbo.ExpenseEntry) with its receipt file and its job (the update context's Job, association Job_ExpenseEntry), as UpdateDomainService reads it (WorkBook.Server.ExpenseEntry); columns as the creditor invoice context's ExpenseEntry maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpenseEntry")]
	public class ExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// PropertyChanging always carries an empty property name, so one shared args instance
		/// serves every setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecID;

		private System.Nullable<int> _JobID;

		private string _VoucherNumber;

		private string _ReceiptFile;

		/// <summary>
		/// Holds the related job for deferred loading. JobID is the foreign key column behind it.
		/// </summary>
		private EntityRef<WorkBook.Server.Services.Update.Job> _Job;

		public ExpenseEntry()
		{
			// A default EntityRef has no loaded or assigned job until the context supplies one or
			// Job is set.
			this._Job = default(EntityRef<WorkBook.Server.Services.Update.Job>);
		}

		/// <summary>
		/// The database numbers RecID on insert. AutoSync.OnInsert writes the generated value back
		/// into the entity after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				// Writing an equal value raises no events, so the entity is not reported as
				// changed.
				if ((this._RecID != value))
				{
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(50)")]
		public string VoucherNumber
		{
			get
			{
				return this._VoucherNumber;
			}
			set
			{
				if ((this._VoucherNumber != value))
				{
					this.SendPropertyChanging();
					this._VoucherNumber = value;
					this.SendPropertyChanged("VoucherNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptFile", DbType="NVarChar(250)")]
		public string ReceiptFile
		{
			get
			{
				return this._ReceiptFile;
			}
			set
			{
				if ((this._ReceiptFile != value))
				{
					this.SendPropertyChanging();
					this._ReceiptFile = value;
					this.SendPropertyChanged("ReceiptFile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_ExpenseEntry", Storage="_Job", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public WorkBook.Server.Services.Update.Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				WorkBook.Server.Services.Update.Job previousValue = this._Job.Entity;
				// The second test also lets through the first assignment when nothing has been
				// loaded or assigned yet. This holds even if the value equals the current entity,
				// so the link and JobID get set.
				if (((previousValue != value) || (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared first, and then the entry is taken out of the old
						// job's ExpenseEntries, so the old job no longer lists it.
						this._Job.Entity = null;
						previousValue.ExpenseEntries.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.ExpenseEntries.Add(this);
						// JobID follows the job's key. For example, assigning a job whose JobID is
						// 42 sets the field to 42 directly, so no separate JobID notification is
						// raised.
						this._JobID = value.JobID;
					}
					else
					{
						// Assigning null clears both the link and JobID.
						this._JobID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, nothing is raised. Overriding this method changes the
			// notification for every setter at once.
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
