/*
 * Maps the missing-dimension rows, keyed by the pair of job id and dimension number, each
 * optionally holding a dimension detail id. Each row links one-to-one to a job and to a dimension.
 * The association setters update the partner's back-reference after storing the new entity, so the
 * mutual calls stop after one round. Toward the job, this class is not the foreign-key side, so
 * its key columns can be set freely while associations are loaded.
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
	/// The metadata type marks which related objects the domain service sends to the client with
	/// each row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobWithMissingDimensions")]
	[MetadataType(typeof(JobWithMissingDimension.JobWithMissingDimensionMetadata))]
	public class JobWithMissingDimension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobID;

		private int _ProjectManagerId;

		private int _DimNum;

		private System.Nullable<int> _DimDtlId;

		private EntityRef<Job2> _Job2;

		private EntityRef<Dimension> _Dimensions;

		public JobWithMissingDimension()
		{
			this._Job2 = default(EntityRef<Job2>);
			this._Dimensions = default(EntityRef<Dimension>);
		}

		/// <summary>
		/// JobID and DimNum are both marked as primary key, so a row is identified by the pair; one
		/// job can have a row for each dimension number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			// Unlike Job2.JobID, this setter does not check the association, because here the job
			// holds the foreign key, not this row.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectManagerId", DbType = "Int NOT NULL")]
		public int ProjectManagerId
		{
			get
			{
				return this._ProjectManagerId;
			}
			set
			{
				if ((this._ProjectManagerId != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerId = value;
					this.SendPropertyChanged("ProjectManagerId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		/// <summary>
		/// Nullable column: a row can exist with no detail id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimDtlId", DbType = "Int")]
		public System.Nullable<int> DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				// Comparison uses nullable equality: null against 5 differs and raises events,
				// while null against null is treated as unchanged.
				if ((this._DimDtlId != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}

		/// <summary>
		/// IsForeignKey=false: Job2 carries the matching JobID as its foreign key, and IsUnique
		/// makes it one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "JobWithMissingDimension_Job2", Storage = "_Job2", ThisKey = "JobID", OtherKey = "JobID", IsUnique = true, IsForeignKey = false)]
		public Job2 Job2
		{
			get
			{
				return this._Job2.Entity;
			}
			set
			{
				Job2 previousValue = this._Job2.Entity;
				if (((previousValue != value)
							|| (this._Job2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job2.Entity = null;
						previousValue.JobWithMissingDimension = null;
					}
					// Stored before the back-reference call, so when Job2's setter calls back here
					// previousValue already equals value and the exchange ends.
					this._Job2.Entity = value;
					if ((value != null))
					{
						// Job2's setter also copies this row's JobID into the job's key.
						value.JobWithMissingDimension = this;
					}
					this.SendPropertyChanged("Job2");
				}
			}
		}

		/// <summary>
		/// Links by DimNum to a single dimension object, whose back-reference property is updated
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "JobWithMissingDimension_Dimension", Storage = "_Dimensions", ThisKey = "DimNum", OtherKey = "DimNum", IsUnique = true, IsForeignKey = false)]
		public Dimension Dimension
		{
			get
			{
				return this._Dimensions.Entity;
			}
			set
			{
				Dimension previousValue = this._Dimensions.Entity;
				if (((previousValue != value)
							|| (this._Dimensions.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dimensions.Entity = null;
						// Detaches the old dimension so it no longer points at this row.
						previousValue.JobWithMissingDimension = null;
					}
					this._Dimensions.Entity = value;
					if ((value != null))
					{
						value.JobWithMissingDimension = this;
					}
					this.SendPropertyChanged("Dimension");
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
		/// Include marks Dimension for serialization with each row sent to the client.
		/// </summary>
		internal sealed class JobWithMissingDimensionMetadata
		{
			[Include]
			public Dimension Dimension
			{
				get;
				set;
			}

			[Include]
			public DimensionDetailNameListWithKey DimensionDetailNameListWithKey
			{
				get;
				set;
			}
		}
	}
}
