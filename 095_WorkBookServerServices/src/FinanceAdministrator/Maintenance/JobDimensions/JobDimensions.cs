 /*
  * Maps two linked tables, dbo.RessProjekter and dbo.Cust, for LINQ to SQL, using the
  * compare-notify-assign setters of plain entity classes. The association setters on each side
  * call each other to keep both ends pointing at one another and to copy keys. Cust.CustId follows
  * RessProjekter.RessID, and RessProjekter.ProjektID follows Job.ProjektID. A nested metadata
  * class adds the RIA Services Include attribute so that a RessProjekter sent to a client carries
  * its Cust.
  */
 using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
	/// <summary>
	/// MetadataType makes the attributes declared on RessProjekterMetaData apply to the same-named
	/// properties of this class.
	/// </summary>
	[MetadataType(typeof(RessProjekter.RessProjekterMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;
		
		private string _ProjektNavn;
		
		private EntityRef<Cust> _Cust;
		
		private EntityRef<Job> _Job;

        /// <summary>
        /// Default EntityRefs are neither loaded nor assigned, and the key setters test exactly
        /// that state before allowing a direct key change.
        /// </summary>
        public RessProjekter()
		{
			this._Cust = default(EntityRef<Cust>);
			this._Job = default(EntityRef<Job>);
		}
		
		/// <summary>
		/// RessID is the key this row offers the Cust association; a linked Cust copies it into
		/// CustId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once a Job is loaded or assigned, ProjektID must come from it, so setting
					// the key directly throws. Change the Job property instead, which rewrites
					// _ProjektID.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ProjektNavn
		{
			get
			{
				return this._ProjektNavn;
			}
			set
			{
				if ((this._ProjektNavn != value))
				{
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged("ProjektNavn");
				}
			}
		}
		
		/// <summary>
		/// This is the non-foreign-key end of a one-to-one link: RessID is matched against
		/// Cust.CustId, and the key copy is done by the Cust side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_Cust", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
		public Cust Cust
		{
			get
			{
				return this._Cust.Entity;
			}
			set
			{
				Cust previousValue = this._Cust.Entity;
				// The second test lets assigning null to a never-loaded reference still go
				// through, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Cust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this end first makes the old Cust's back-call find null here
						// and stop instead of recursing. Switching from c1 to c2: this end becomes
						// null, and c1.RessProjekter = null calls this.Cust = null. That call
						// finds null already assigned and returns, and c1.CustId resets to 0.
						this._Cust.Entity = null;
						previousValue.RessProjekter = null;
					}
					this._Cust.Entity = value;
					if ((value != null))
					{
						// The new Cust's setter calls back into this property, which now finds the
						// value already assigned and returns. The setter then copies RessID into
						// CustId, so RessID 42 gives CustId 42.
						value.RessProjekter = this;
					}
					this.SendPropertyChanged("Cust");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.RessProjekter = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
						// Keeps the foreign key in step with the Job by writing the field
						// directly, bypassing the guarded setter; a Job with ProjektID 7 makes
						// this ProjektID 7.
						this._ProjektID = value.ProjektID;
					}
					else
					{
						// Unlinking the Job resets the key to 0.
						this._ProjektID = default(int);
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
				this.PropertyChanging(this, RessProjekter.emptyChangingEventArgs);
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
        /// Holds only attributes; the private constructor means it is never instantiated.
        /// </summary>
        internal sealed class RessProjekterMetaData
        {

            private RessProjekterMetaData()
            {
            }

            /// <summary>
            /// Include makes the domain service send the related Cust along with each RessProjekter
            /// instead of leaving the association out.
            /// </summary>
            [IncludeAttribute()]
            public Cust Cust
            {
                get;
                set;
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
    public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CustId;
        
        private string _CustName;
        
        private EntityRef<RessProjekter> _RessProjekter;

        public Cust()
        {
            this._RessProjekter = default(EntityRef<RessProjekter>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
					// Same guard as RessProjekter.ProjektID: while a RessProjekter is linked,
					// CustId is derived from its RessID and cannot be set directly.
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// This is the foreign-key end of the link, so this side copies the key; IsUnique on the
        /// other end makes the link one-to-one.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_RessProjekter", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter
        {
            get
            {
                return this._RessProjekter.Entity;
            }
            set
            {
                RessProjekter previousValue = this._RessProjekter.Entity;
                if (((previousValue != value) 
                            || (this._RessProjekter.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RessProjekter.Entity = null;
                        previousValue.Cust = null;
                    }
                    this._RessProjekter.Entity = value;
                    if ((value != null))
                    {
                        value.Cust = this;
                        this._CustId = value.RessID;
                    }
                    else
                    {
                        // Clearing the link sets CustId to 0 rather than keeping the old RessID.
                        this._CustId = default(int);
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
                this.PropertyChanging(this, Cust.emptyChangingEventArgs);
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
