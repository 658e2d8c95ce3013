/*
 * Maps rows of the dbo.Ress table for LINQ to SQL and exposes three collections keyed by RessID:
 * Tasks matched on TaskResponsibleResouceId, Jobs matched on JobAnsvarID and Jobs1 matched on
 * KonID. Jobs and Jobs1 both hold Job entities but through different foreign keys, so one Job can
 * appear in the collections of two different Ress rows. Each collection's attach and detach
 * callbacks set or clear the matching property on the child (Ress, JobAnsvarRess or
 * JobContactRess), keeping both sides consistent. Column setters raise PropertyChanging before and
 * PropertyChanged after each real change.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused for every PropertyChanging
		/// raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private string _ResInitials;
		
		private string _Email;
		
		private string _Tel1;
		
		private string _Tel2;
		
		private string _TelMobil;
		
		private EntitySet<Task> _Tasks;
		
		private EntitySet<Job> _Jobs;

		private EntitySet<Job> _Jobs1;
		
		public Ress()
		{
			// Each EntitySet gets its own callback pair; swapping the pairs between Jobs and Jobs1
			// would set the wrong property on the Job.
			this._Tasks = new EntitySet<Task>(new Action<Task>(this.attach_Tasks), new Action<Task>(this.detach_Tasks));
			this._Jobs = new EntitySet<Job>(new Action<Job>(this.attach_Jobs), new Action<Job>(this.detach_Jobs));
			this._Jobs1 = new EntitySet<Job>(new Action<Job>(this.attach_Jobs1), new Action<Job>(this.detach_Jobs1));
		}
		
		/// <summary>
		/// IDENTITY key generated by the database and read back after insert by AutoSync.OnInsert;
		/// UpdateCheck.Never leaves it out of the optimistic concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never: a concurrent change to this column does not make an update fail,
		/// while columns without that setting, such as Email, keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated, so the database supplies this value instead of the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVARCHAR(50)", IsDbGenerated=true)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel1", DbType="nvarchar(255)")]
		public string Tel1
		{
			get
			{
				return this._Tel1;
			}
			set
			{
				if ((this._Tel1 != value))
				{
					this.SendPropertyChanging();
					this._Tel1 = value;
					this.SendPropertyChanged("Tel1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel2", DbType="nvarchar(255)")]
		public string Tel2
		{
			get
			{
				return this._Tel2;
			}
			set
			{
				if ((this._Tel2 != value))
				{
					this.SendPropertyChanging();
					this._Tel2 = value;
					this.SendPropertyChanged("Tel2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelMobil", DbType="nvarchar(255)")]
		public string TelMobil
		{
			get
			{
				return this._TelMobil;
			}
			set
			{
				if ((this._TelMobil != value))
				{
					this.SendPropertyChanging();
					this._TelMobil = value;
					this.SendPropertyChanged("TelMobil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Task", Storage="_Tasks", ThisKey="RessID", OtherKey="TaskResponsibleResouceId")]
		public EntitySet<Task> Tasks
		{
			get
			{
				return this._Tasks;
			}
			set
			{
				// Assign swaps the contents, keeping the same EntitySet and its callbacks.
				this._Tasks.Assign(value);
			}
		}
		
		/// <summary>
		/// Same Job type as Jobs1 but matched on JobAnsvarID, so the two collections hold different
		/// links.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Job", Storage="_Jobs", ThisKey="RessID", OtherKey="JobAnsvarID")]
		public EntitySet<Job> Jobs
		{
			get
			{
				return this._Jobs;
			}
			set
			{
				this._Jobs.Assign(value);
			}
		}	
		
		/// <summary>
		/// Matched on KonID; its callbacks set JobContactRess rather than JobAnsvarRess.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Job1", Storage="_Jobs1", ThisKey="RessID", OtherKey="KonID")]
		public EntitySet<Job> Jobs1
		{
			get
			{
				return this._Jobs1;
			}
			set
			{
				this._Jobs1.Assign(value);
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
		
		private void attach_Tasks(Task entity)
		{
			// Raised before the child is changed so listeners see this object before the link
			// exists.
			this.SendPropertyChanging();
			entity.Ress = this;
		}
		
		private void detach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.Ress = null;
		}
		
		private void attach_Jobs(Job entity)
		{
			this.SendPropertyChanging();
			// Sets only JobAnsvarRess; the JobContactRess of the same Job is left as it is.
			entity.JobAnsvarRess = this;
		}
		
		private void detach_Jobs(Job entity)
		{
			this.SendPropertyChanging();
			entity.JobAnsvarRess = null;
		}

		private void attach_Jobs1(Job entity)
		{
			this.SendPropertyChanging();
			// Sets only JobContactRess, leaving JobAnsvarRess of the same Job unchanged.
			entity.JobContactRess = this;
		}
		
		private void detach_Jobs1(Job entity)
		{
			this.SendPropertyChanging();
			entity.JobContactRess = null;
		}
	}
}
