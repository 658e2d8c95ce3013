/*
 * Maps a row of dbo.Job to a LINQ to SQL entity that raises change notifications and keeps two
 * one-to-one links in step from both ends. A setter does nothing when the new value equals the
 * stored one. Otherwise it raises PropertyChanging, stores the field, then raises PropertyChanged,
 * so a change tracker sees the old value before the write. The JobMatExp reference supplies JobID
 * when assigned. RessProjekter is matched on ProjektID and is kept in step by the RessProjekter
 * class's own Job setter.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Job.JobMetadata))]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
        /// <summary>Needed by the system for change tracking</summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
        /// <summary>Storage for the JobID property.</summary>
		private System.Nullable<int> _JobID;
		
        /// <summary>Storage for the JobNavn property.</summary>
		private string _JobNavn;
		
        /// <summary>Storage for the ProjektID property.</summary>
		private int _ProjektID;
		
        /// <summary>Storage for the RessProjekter property.</summary>
		private EntityRef<RessProjekter> _RessProjekter;
		
        /// <summary>Storage for the JobMatExp property.</summary>
		private EntityRef<JobMatExp> _JobMatExp;

        /// <summary>Constructor</summary>
		public Job()
		{
			// Both references start neither loaded nor assigned, so the first set of either
			// association runs the setter body even if the value is null.
			this._RessProjekter = default(EntityRef<RessProjekter>);
			this._JobMatExp = default(EntityRef<JobMatExp>);
		}
		
		/// <summary>
		/// JobID is also the key used to reach JobMatExp. Once that reference is loaded or
		/// assigned, changing JobID throws ForeignKeyReferenceAlreadyHasValueException, so the key
		/// and the reference cannot disagree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._JobMatExp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
        /// <summary>
        /// Name of Job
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
		
		/// <summary>
		/// Job holds no key for this link. The RessProjekter is found by matching ProjektID on both
		/// sides, and setting it here leaves this ProjektID unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_RessProjekter", ThisKey="ProjektID", OtherKey="ProjektID", IsUnique=true, IsForeignKey=false)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment through even when it
				// equals what is stored, such as null over an unloaded null.
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The own reference is cleared before the old partner is told. Its Job
						// setter then calls back here with null, finds null already stored, and
						// stops.
						this._RessProjekter.Entity = null;
						previousValue.Job = null;
					}
					// The new value is stored before value.Job is set, which keeps the round trip
					// finite. That setter calls back RessProjekter = r, finds r already stored and
					// assigned, and returns.
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_Job", Storage="_JobMatExp", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public JobMatExp JobMatExp
		{
			get
			{
				return this._JobMatExp.Entity;
			}
			set
			{
				JobMatExp previousValue = this._JobMatExp.Entity;
				if (((previousValue != value) 
							|| (this._JobMatExp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobMatExp.Entity = null;
						previousValue.Job = null;
					}
					this._JobMatExp.Entity = value;
					if ((value != null))
					{
						value.Job = this;
						// The key is written to the field, not through JobID, so no JobID events
						// fire and the JobID guard is skipped. For example, assigning a JobMatExp
						// whose JobID is 12 gives JobID 12 with only a JobMatExp notification.
						this._JobID = value.JobID;
					}
					else
					{
						// Removing the JobMatExp resets JobID to null.
						this._JobID = default(Nullable<int>);
					}
					this.SendPropertyChanged("JobMatExp");
				}
			}
		}
		
        /// <summary>
        /// Property change event handler
        /// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
        /// <summary>
        /// Property change event handler
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Scaffolding code for property change notifications; implemented by the framework to be called before a property is changed.
        /// </summary>    
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every changing notification shares one argument with an empty property name, so
				// listeners learn only that some property is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        /// <summary>
        /// Scaffolding code for property change notifications; implemented by the framework to be called after a property is changed.
        /// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
        /// <summary>Encapsulates metadata for the Job type</summary>
		internal sealed class JobMetadata
		{

			/// <summary>
			/// Marks the RessProjekter association for inclusion when a Job is returned by a domain
			/// service. This class only carries attributes and is tied to Job through
			/// MetadataTypeAttribute.
			/// </summary>
			[IncludeAttribute()]
			public EntitySet<RessProjekter> RessProjekter { get; set; }
		}
	}
}
