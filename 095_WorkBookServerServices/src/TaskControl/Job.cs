/*
 * Maps rows of the dbo.Job table to objects that LINQ to SQL can track and RIA domain services can
 * return. Every scalar setter follows one sequence: it skips an unchanged value, runs the partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged, then runs the
 * Changed hook. The two association properties keep both ends of a one-to-one link in step.
 * JobPlan copies its JobId into JobID, and RessProjekter calls RessProjekter.Job, which copies
 * ProjektID onto the RessProjekter.
 */
using System;
using System.Web.Configuration;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.TaskControl {
	[Table(Name="dbo.Job")]
	[MetadataTypeAttribute(typeof(Job.JobMetaData))]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance is shared by every Job. Its empty name tells listeners that the object as a
		/// whole is about to change, and reusing it avoids an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;

		private string _JobNavn;

		private int _JobStatusID;

		private int _ProjektID;

		private EntityRef<RessProjekter> _RessProjekter;

		/// <summary>
		/// Holds the JobPlan whose JobId supplies this row's JobID. Once it is loaded or assigned,
		/// JobID can no longer be set directly.
		/// </summary>
		private EntityRef<JobPlan> _JobPlan;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Calls to any hook without a body are removed at compile time. Each Changing hook sees
		/// the new value before it is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnJobNavnChanging(string value);
		partial void OnJobNavnChanged();
		partial void OnJobStatusIDChanging(int value);
		partial void OnJobStatusIDChanged();
		partial void OnProjektIDChanging(int value);
		partial void OnProjektIDChanged();
		partial void OnRessProjekterChanging(RessProjekter value);
		partial void OnRessProjekterChanged();
		partial void OnJobPlanChanging(JobPlan value);
		partial void OnJobPlanChanged();
		#endregion

		public Job() 
		{
			// default leaves both references empty and unassigned, so the first assignment of
			// either association passes its setter's guard, even when the value is null.
			this._RessProjekter = default(EntityRef<RessProjekter>);
			this._JobPlan = default(EntityRef<JobPlan>);
			OnCreated();
		}


		/// <summary>
		/// UpdateCheck.Never keeps this column out of the original-value comparison LINQ to SQL
		/// makes when it submits an update. The other Job columns do the same.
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
				if ((this._JobID != value))
				{
					// JobID is the foreign-key side of the JobPlan link. While a JobPlan is loaded
					// or assigned, the key may change only through the JobPlan property, so a
					// direct set throws.
					if (this._JobPlan.HasLoadedOrAssignedValue)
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
		
		[Column(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		[Column(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		[System.Data.Linq.Mapping.Association(Name="Job_RessProjekter", Storage="_RessProjekter", ThisKey="ProjektID", OtherKey="ProjektID", IsUnique=true, IsForeignKey=false)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				// The second test lets a first assignment of null still run and mark the reference
				// as assigned, even though old and new values are both null.
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.OnRessProjekterChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Our side is cleared before the old RessProjekter is told. When its Job
						// setter calls back with null, this setter sees null against null on an
						// assigned reference and returns, which ends the recursion.
						this._RessProjekter.Entity = null;
						previousValue.Job = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						// Entity is already stored, so the callback from RessProjekter.Job finds
						// the same value and stops. That setter also copies this Job's ProjektID
						// onto the RessProjekter. For example, with ProjektID 15 the RessProjekter
						// ends with ProjektID 15.
						value.Job = this;
					}
					this.SendPropertyChanged("RessProjekter");
					this.OnRessProjekterChanged();
				}
			}
		}
		
		[System.Data.Linq.Mapping.Association(Name="JobPlan_Job", Storage="_JobPlan", ThisKey="JobID", OtherKey="JobId", IsForeignKey=true)]
		public JobPlan JobPlan
		{
			get
			{
				return this._JobPlan.Entity;
			}
			set
			{
				JobPlan previousValue = this._JobPlan.Entity;
				if (((previousValue != value) 
							|| (this._JobPlan.HasLoadedOrAssignedValue == false)))
				{
					this.OnJobPlanChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobPlan.Entity = null;
						previousValue.Job = null;
					}
					this._JobPlan.Entity = value;
					if ((value != null))
					{
						value.Job = this;
						// The key is written to the field, not to JobID, because the JobID setter
						// would now throw. No JobID event is raised. A JobPlan with JobId 42
						// leaves JobID at 42, and null resets it to 0.
						this._JobID = value.JobId;
					}
					else
					{
						this._JobID = default(int);
					}
					this.SendPropertyChanged("JobPlan");
					this.OnJobPlanChanged();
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
		
		#region Nested Types
		
		/// <summary>
		/// Attached through MetadataTypeAttribute. IncludeAttribute on RessProjekter lets RIA
		/// Services serialize the linked RessProjekter together with the Job.
		/// </summary>
		internal sealed class JobMetaData
		{

			[IncludeAttribute()]
			public RessProjekter RessProjekter { get; set; }
		}
		
		#endregion
	}
	#pragma warning restore 1591
}
