/*
 * These are LINQ to SQL entity classes: Job maps the dbo.Job table and Cust maps dbo.Cust, and
 * both report changes through INotifyPropertyChanging and INotifyPropertyChanged. Each column
 * setter does nothing when the value is unchanged. Otherwise it calls the partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged with the property name and
 * calls the partial Changed hook. Association setters keep both ends linked and copy the related
 * key into this entity's foreign key field. Nested metadata classes, attached through
 * MetadataTypeAttribute, mark which navigation properties WCF RIA Services sends along with the
 * entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Portal
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	[MetadataTypeAttribute(typeof(Job.JobMetaData))]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance with an empty property name is reused for every PropertyChanging
		/// event, so handlers cannot tell from these args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;

		private int _ProjektID;

		private int _JobStatusID;
		
		private short _JobTypeID;
		
		private string _Statusnote;
		
		private string _NextStepnote;
		
		private System.Nullable<System.DateTime> _NextStepDato;
		
		private System.Nullable<System.DateTime> _LeveringsDato;
		
		private System.DateTime _AfslutningsDato;
		
		private int _JobAnsvarID;
		
		private int _SelID;
		
		private bool _Public;
		
		/// <summary>
		/// Holds the one-to-one JobTeam row that points back at this job; default(EntityRef) is
		/// empty and counts as neither loaded nor assigned.
		/// </summary>
		private EntityRef<JobTeam> _JobTeam;

		/// <summary>
		/// Holds the parent project; its ProjektID has to agree with _ProjektID, which the
		/// RessProjekter setter maintains.
		/// </summary>
		private EntityRef<RessProjekter> _RessProjekter;
        #region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks have no body here; when no other part of the class implements one,
		/// calls to it are dropped and their arguments are not evaluated.
		/// </summary>
		partial void OnCreated();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnJobNavnChanging(string value);
		partial void OnJobNavnChanged();
		partial void OnProjektIDChanging(int value);
		partial void OnProjektIDChanged();
		partial void OnJobStatusIDChanging(int value);
		partial void OnJobStatusIDChanged();
		partial void OnJobTypeIDChanging(short value);
		partial void OnJobTypeIDChanged();
		partial void OnStatusnoteChanging(string value);
		partial void OnStatusnoteChanged();
		partial void OnNextStepnoteChanging(string value);
		partial void OnNextStepnoteChanged();
		partial void OnNextStepDatoChanging(System.Nullable<System.DateTime> value);
		partial void OnNextStepDatoChanged();
		partial void OnLeveringsDatoChanging(System.Nullable<System.DateTime> value);
		partial void OnLeveringsDatoChanged();
		partial void OnAfslutningsDatoChanging(System.DateTime value);
		partial void OnAfslutningsDatoChanged();
		partial void OnJobAnsvarIDChanging(int value);
		partial void OnJobAnsvarIDChanged();
		partial void OnSelIDChanging(int value);
		partial void OnSelIDChanged();
		partial void OnPublicChanging(bool value);
		partial void OnPublicChanged();
		#endregion

		/// <summary>
		/// Both references start out empty and unloaded, and the OnCreated hook then runs as the
		/// last step of construction.
		/// </summary>
		public Job()
		{
			this._JobTeam = default(EntityRef<JobTeam>);
			this._RessProjekter = default(EntityRef<RessProjekter>);
			OnCreated();
		}

		/// <summary>
		/// IsPrimaryKey makes JobID the row identity; UpdateCheck.Never on every Job column leaves
		/// them all out of the optimistic concurrency comparison when an update is written.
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
				// The equality guard keeps no-op assignments from raising events or marking the
				// entity as modified.
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					// PropertyChanging is raised before the field is written so that a change
					// tracker listening to it can capture the original value first.
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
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
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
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
					// Once a project entity is loaded or assigned, the key can only change through
					// the RessProjekter property. For example, setting ProjektID from 3 to 5 while
					// RessProjekter is loaded throws here, with no events raised and the field
					// left at 3.
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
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
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.OnJobTypeIDChanging(value);
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
					this.OnJobTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Statusnote
		{
			get
			{
				return this._Statusnote;
			}
			set
			{
				if ((this._Statusnote != value))
				{
					this.OnStatusnoteChanging(value);
					this.SendPropertyChanging();
					this._Statusnote = value;
					this.SendPropertyChanged("Statusnote");
					this.OnStatusnoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string NextStepnote
		{
			get
			{
				return this._NextStepnote;
			}
			set
			{
				if ((this._NextStepnote != value))
				{
					this.OnNextStepnoteChanging(value);
					this.SendPropertyChanging();
					this._NextStepnote = value;
					this.SendPropertyChanged("NextStepnote");
					this.OnNextStepnoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> NextStepDato
		{
			get
			{
				return this._NextStepDato;
			}
			set
			{
				if ((this._NextStepDato != value))
				{
					this.OnNextStepDatoChanging(value);
					this.SendPropertyChanging();
					this._NextStepDato = value;
					this.SendPropertyChanged("NextStepDato");
					this.OnNextStepDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.OnLeveringsDatoChanging(value);
					this.SendPropertyChanging();
					this._LeveringsDato = value;
					this.SendPropertyChanged("LeveringsDato");
					this.OnLeveringsDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AfslutningsDato
		{
			get
			{
				return this._AfslutningsDato;
			}
			set
			{
				if ((this._AfslutningsDato != value))
				{
					this.OnAfslutningsDatoChanging(value);
					this.SendPropertyChanging();
					this._AfslutningsDato = value;
					this.SendPropertyChanged("AfslutningsDato");
					this.OnAfslutningsDatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobAnsvarID
		{
			get
			{
				return this._JobAnsvarID;
			}
			set
			{
				if ((this._JobAnsvarID != value))
				{
					this.OnJobAnsvarIDChanging(value);
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
					this.OnJobAnsvarIDChanged();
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
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because PUBLIC is a reserved word in T-SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Public]", Storage="_Public", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Public
		{
			get
			{
				return this._Public;
			}
			set
			{
				if ((this._Public != value))
				{
					this.OnPublicChanging(value);
					this.SendPropertyChanging();
					this._Public = value;
					this.SendPropertyChanged("Public");
					this.OnPublicChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=false means the JobTeam row carries the JobID key, and IsUnique makes the
		/// link one-to-one, so this side never copies a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobTeam", Storage="_JobTeam", ThisKey="JobID", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public JobTeam JobTeam
		{
			get
			{
				return this._JobTeam.Entity;
			}
			set
			{
				JobTeam previousValue = this._JobTeam.Entity;
				// The setter also proceeds when the reference was never loaded, even if both
				// values are null. Assigning null to an unloaded reference therefore still marks
				// it as assigned.
				if (((previousValue != value) 
							|| (this._JobTeam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old team is detached on this side before its back-reference is
						// cleared. The new team is then stored and pointed back at this job, so
						// both ends end up describing the same link.
						this._JobTeam.Entity = null;
						previousValue.Job = null;
					}
					this._JobTeam.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("JobTeam");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=true makes this the dependent side: Job.ProjektID stores the key of the
		/// RessProjekter row with the same ProjektID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Job", Storage="_RessProjekter", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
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
						// The previous project's Job back-reference is cleared so that it no
						// longer claims this job once it is replaced.
						previousValue.Job = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Job = this;
						// The field is written directly, which bypasses the ProjektID setter and
						// its loaded-reference exception and raises no ProjektID events. For
						// example, assigning a project whose ProjektID is 7 sets _ProjektID to 7.
						this._ProjektID = value.ProjektID;
					}
					else
					{
						// Clearing the project resets the key to 0, not to a missing value,
						// because the column is a non-nullable int.
						this._ProjektID = default(int);
					}
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared empty-name args are used, so every column and association setter reports the
		/// same payload here.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the property name is built for each notification, and only
		/// when a handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// The Include attribute on JobTeam tells RIA Services to serialize the related JobTeam
        /// together with each Job. RessProjekter has no entry here, so it is not included this way.
        /// </summary>
        internal sealed class JobMetaData
        {
            #region Include for navigation properties
            [global::System.ServiceModel.DomainServices.Server.Include]
            public JobTeam JobTeam { get; set; }
            #endregion
        }
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Cust")]
    [MetadataTypeAttribute(typeof(Cust.CustMetaData))]
    public partial class Cust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// As in Job, one empty-name args object serves every PropertyChanging event raised by
        /// Cust.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The key is held as a nullable int although the column is declared NOT NULL, so a new
        /// Cust has a null CustId until a value is assigned or copied from PortalUserAccess.
        /// </summary>
        private System.Nullable<int> _CustId;

        private string _CustName;

        private short _CustTypeId;

        private bool _IsActive;

        private EntityRef<RessProjekter> _RessProjekter;

        private EntityRef<PortalUserAccess> _PortalUserAccess;

        /// <summary>
        /// Returns the customer name as the display text; this is null when CustName has not been
        /// set.
        /// </summary>
        public override string ToString()
        {
            return this.CustName;
        }

        /// <summary>
        /// No Column attribute is present, so this value is neither loaded from nor saved to the
        /// table and does not raise change events.
        /// </summary>
        public string JobText { get; set; }
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnCustIdChanging(System.Nullable<int> value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        #endregion

        public Cust()
        {
            this._RessProjekter = default(EntityRef<RessProjekter>);
            this._PortalUserAccess = default(EntityRef<PortalUserAccess>);
            OnCreated();
        }

        /// <summary>
        /// UpdateCheck is not set on the Cust columns, so they take the LINQ to SQL default of
        /// Always and take part in concurrency checks, unlike the Job columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    // CustId doubles as the foreign key to PortalUserAccess, so it cannot be
                    // changed directly once that reference is loaded or assigned. In that case the
                    // key must change through the PortalUserAccess property.
                    if (this._PortalUserAccess.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCustIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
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
                    this.OnCustNameChanging(value);
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this.OnCustTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustTypeId = value;
                    this.SendPropertyChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// This association joins Cust.CustId to RessProjekter.RessID as a unique, non-foreign-key
        /// link, so the setter only fixes up back-references and never copies a key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Cust_RessProjekter", Storage = "_RessProjekter", ThisKey = "CustId", OtherKey = "RessID", IsUnique = true, IsForeignKey = false)]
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
                        // The replaced project's Cust back-reference is cleared before the new
                        // project is linked and pointed back at this customer.
                        previousValue.Cust = null;
                    }
                    this._RessProjekter.Entity = value;
                    if ((value != null))
                    {
                        value.Cust = this;
                    }
                    this.SendPropertyChanged("RessProjekter");
                }
            }
        }

        /// <summary>
        /// This is the dependent side: the setter writes the access row's CustId straight into
        /// _CustId, bypassing the guarded CustId setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PortalUserAccess_Cust", Storage = "_PortalUserAccess", ThisKey = "CustId", OtherKey = "CustId", IsForeignKey = true)]
        public PortalUserAccess PortalUserAccess
        {
            get
            {
                return this._PortalUserAccess.Entity;
            }
            set
            {
                PortalUserAccess previousValue = this._PortalUserAccess.Entity;
                if (((previousValue != value)
                            || (this._PortalUserAccess.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PortalUserAccess.Entity = null;
                        previousValue.Cust = null;
                    }
                    this._PortalUserAccess.Entity = value;
                    if ((value != null))
                    {
                        value.Cust = this;
                        // For example, assigning an access row whose CustId is 12 sets _CustId to
                        // 12 without raising a CustId change event.
                        this._CustId = value.CustId;
                    }
                    else
                    {
                        // Clearing the access row sets the key back to null, because the default
                        // of a nullable int is null.
                        this._CustId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PortalUserAccess");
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
        /// Only RessProjekter is marked for inclusion, so RIA Services sends the related project
        /// with each Cust but not its PortalUserAccess.
        /// </summary>
        internal sealed class CustMetaData
        {
            #region Include for navigation properties
            [global::System.ServiceModel.DomainServices.Server.Include]
            public RessProjekter RessProjekter { get; set; }
            #endregion
        }
    }
}
