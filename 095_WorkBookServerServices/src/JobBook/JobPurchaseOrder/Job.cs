/*
 * Maps one row of dbo.Job to a LINQ to SQL entity. Every real change to a mapped property raises
 * PropertyChanging before the field is written and PropertyChanged after it, so a DataContext can
 * track edits. The RessProjekter association links the job to the RessProjekter row with the same
 * ProjektID. Assigning either side keeps the back-reference on the other in step. A nested
 * metadata class marks that association for inclusion, so the domain service sends the linked
 * project along with the job.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder {


	/// <summary>
	/// MetadataTypeAttribute sends attribute lookups to JobMetadata, so an attribute on a
	/// same-named member there applies to the matching property here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    [MetadataTypeAttribute(typeof(Job.JobMetadata))]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is passed for every property, so PropertyChanging
		/// handlers cannot tell from the arguments which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL fills these fields directly through the Storage names when it reads rows, so
		/// loading raises no events; only edits made through the properties do.
		/// </summary>
		private int _JobID;
		
        private string _JobNavn;
		
		private int _ProjektID;
		
		private System.Nullable<int> _PricelistID;
		
		private int _SelID;
		
		private System.Nullable<System.DateTime> _LeveringsDato;
		
		private int _JobTypeId;
		
		private int _JobStatusID;
		
		private EntityRef<RessProjekter> _RessProjekter;
		
        /// <summary>
        /// Produces text such as "7 - Name, Customer". RessProjekter and its Cust are dereferenced
        /// without checks, so both must be set or this throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return JobID + " - " + JobNavn + ", " + RessProjekter.Cust.CustName;
        }

		public Job()
		{
			this._RessProjekter = default(EntityRef<RessProjekter>);
		}

		/// <summary>
		/// UpdateCheck.Never leaves a column out of the optimistic concurrency check on update;
		/// LeveringsDato and JobTypeId omit it and so keep the default check.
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
				// Assigning the current value raises no events, so the entity is not marked as
				// changed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PricelistID
		{
			get
			{
				return this._PricelistID;
			}
			set
			{
				if ((this._PricelistID != value))
				{
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsDato", DbType="DateTime")]
		public System.Nullable<System.DateTime> LeveringsDato
		{
			get
			{
				return this._LeveringsDato;
			}
			set
			{
				if ((this._LeveringsDato != value))
				{
					this.SendPropertyChanging();
					this._LeveringsDato = value;
					this.SendPropertyChanged("LeveringsDato");
				}
			}
		}
		
		/// <summary>
		/// The column is named JobTypeID and is SmallInt, so values read from it always fit the int
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobTypeID", Storage="_JobTypeId", DbType="SmallInt NOT NULL")]
		public int JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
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
		
		/// <summary>
		/// IsForeignKey=false puts the key on the RessProjekter side; rows match on equal ProjektID
		/// values, and IsUnique allows at most one project per job.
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
				// HasLoadedOrAssignedValue is false on a fresh reference, so even a first
				// assignment of null passes and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The field is cleared before previousValue.Job is set, so the reciprocal
					// setter finds nothing to change here and returns instead of recursing.
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						previousValue.Job = null;
					}
					// The field is set before value.Job for the same reason; that call copies this
					// job's ProjektID into the project's key and detaches any job the project held
					// before.
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("RessProjekter");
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

        internal sealed class JobMetadata
        {

            private JobMetadata()
            {
            }

            /// <summary>
            /// Include makes the domain service send the associated RessProjekter with each Job;
            /// the private constructor leaves the class only as a carrier of attributes.
            /// </summary>
            [Include]
            public RessProjekter RessProjekter { get; set; }
        }
	}
}
