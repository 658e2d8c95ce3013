/*
 * Maps the job table for LINQ to SQL and links each job one-to-one to a project row and to a
 * missing-dimension row. Association setters keep both ends consistent: they detach the old
 * partner's back-reference, store the new entity, then set the new partner's back-reference. That
 * back-call re-enters this setter but stops at once, because the stored entity already equals the
 * value. Toward the missing-dimension row, this class holds the foreign key, so JobID follows that
 * association and can no longer be set directly once it is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.ConversationCenter
{
	/// <summary>
	/// The metadata type tells the domain service which association properties to send along with
	/// each job.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	[MetadataType(typeof(Job2.Job2Metadata))]	
	public class Job2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _ProjektID;
		
		private int _JobStatusID;
		
		private int _SelID;
		
		private EntityRef<RessProjekter2> _RessProjekters;
		
		private EntityRef<JobWithMissingDimension> _JobWithMissingDimension;
		
		public Job2()
		{
			this._RessProjekters = default(EntityRef<RessProjekter2>);
			this._JobWithMissingDimension = default(EntityRef<JobWithMissingDimension>);
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check when an
		/// update is submitted, as for every column of this class.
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
					// Once the missing-dimension reference is loaded or assigned, JobID is derived
					// from it; changing the key directly would leave it out of step with that
					// reference, so the setter throws.
					if (this._JobWithMissingDimension.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=false: the project row holds the key matching this job's ProjektID, and
		/// IsUnique makes it a single related object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job2_RessProjekter2", Storage="_RessProjekters", ThisKey="ProjektID", OtherKey="ProjektID", IsUnique=true, IsForeignKey=false)]
		public RessProjekter2 RessProjekter2
		{
			get
			{
				return this._RessProjekters.Entity;
			}
			set
			{
				// Assigning the same object is a no-op unless the reference has never been loaded
				// or assigned; the second test lets a first assignment, even of null, mark it as
				// assigned.
				RessProjekter2 previousValue = this._RessProjekters.Entity;
				if (((previousValue != value) 
							|| (this._RessProjekters.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clearing the stored entity before telling the old partner keeps that
					// partner's reverse call from touching this job again.
					if ((previousValue != null))
					{
						this._RessProjekters.Entity = null;
						previousValue.Job2 = null;
					}
					// The entity is stored before the back-reference is set, so when value.Job2 =
					// this calls back into this setter, previousValue equals value and the
					// recursion ends.
					this._RessProjekters.Entity = value;
					if ((value != null))
					{
						value.Job2 = this;
					}
					this.SendPropertyChanged("RessProjekter2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobWithMissingDimension_Job2", Storage="_JobWithMissingDimension", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public JobWithMissingDimension JobWithMissingDimension
		{
			get
			{
				return this._JobWithMissingDimension.Entity;
			}
			set
			{
				JobWithMissingDimension previousValue = this._JobWithMissingDimension.Entity;
				if (((previousValue != value) 
							|| (this._JobWithMissingDimension.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobWithMissingDimension.Entity = null;
						previousValue.Job2 = null;
					}
					// Trace: assigning row R stores R, R.Job2 setter sees a new job and calls back
					// here, finds R already stored, and returns; then JobID is copied from R.
					this._JobWithMissingDimension.Entity = value;
					if ((value != null))
					{
						value.Job2 = this;
						// Writes the field, not the property, because the JobID setter would throw
						// now that the reference is assigned; no separate JobID change event is
						// raised.
						this._JobID = value.JobID;
					}
					else
					{
						// Removing the missing-dimension row resets the key to 0.
						this._JobID = default(int);
					}
					this.SendPropertyChanged("JobWithMissingDimension");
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
	
		/// <summary>
		/// Holds only attributes for the domain service; Include makes the marked associations
		/// travel with the job to the client.
		/// </summary>
		internal sealed class Job2Metadata
		{
			[Include]
			public RessProjekter2 RessProjekter2
			{
				get;
				set;
			}

			[Include]
			public JobWithMissingDimension JobWithMissingDimension
			{
				get;
				set;
			}
		}
	}
}
