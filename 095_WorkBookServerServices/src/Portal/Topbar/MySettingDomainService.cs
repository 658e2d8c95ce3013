/*
 * Maps a LINQ to SQL context and three entity classes onto the wbMaster database, and exposes them
 * through a domain service that only authenticated callers in the "Portal" role can reach. The
 * service loads the calling user's own Ress row with its Portal and RessParent fetched eagerly,
 * reads one setting text from SysComp, and accepts updates to a Ress only when both the new and
 * the original copies belong to the caller. Each entity raises changing and changed notifications
 * from its setters, which LINQ to SQL uses to track edits. Portal and RessParent each hold one
 * Ress through an EntityRef and keep their key field in step with it.
 */
namespace WorkBook.Server.Services.Portal.Topbar {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Configuration;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	// using WorkBook.Server.Models; (namespace held by no part)
	// using WorkBook.Server.Utilities; (namespace held by no part)
	// using WorkBook.Report; (namespace held by no part)

    #region MySettingDataContext
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class MySettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every context instance; AttributeMappingSource builds the mapping from the
		/// Table, Column and Association attributes on the entity classes below.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		#endregion
		
		/// <summary>
		/// Reads the "ConnectionString" entry from configuration; if that entry is absent, the
		/// indexer yields null and the constructor throws NullReferenceException.
		/// </summary>
		public MySettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public MySettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public MySettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so this overload uses the caller's
		/// mapping instead.
		/// </summary>
		public MySettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public MySettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property returns a queryable Table; queries built on it run against the
		/// database only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<SysComp> SysComps
		{
			get
			{
				return this.GetTable<SysComp>();
			}
		}
		
		public System.Data.Linq.Table<Portal> Portals
		{
			get
			{
				return this.GetTable<Portal>();
			}
		}
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<RessParent> RessParents
		{
			get
			{
				return this.GetTable<RessParent>();
			}
		}
	}
	#endregion

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysComp")]
	public partial class SysComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing notification, so PropertyChanging never names the property;
		/// the changed event does.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SysCompinf;
		
		private string _SysCompset;
		
		private int _RecId;
		/// <summary>
		/// SysCompinf and SysCompset are both marked IsPrimaryKey, so a row is identified by the
		/// pair, not by either column alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysCompinf", DbType="nvarchar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SysCompinf
		{
			get
			{
				return this._SysCompinf;
			}
			set
			{
				// Setting an equal value does nothing; otherwise the order is hook, changing
				// event, store, changed event, hook, so trackers see the old state before it is
				// overwritten.
				if ((this._SysCompinf != value))
				{
					this.OnSysCompinfChanging(value);
					this.SendPropertyChanging();
					this._SysCompinf = value;
					this.SendPropertyChanged("SysCompinf");
					this.OnSysCompinfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysCompset", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SysCompset
		{
			get
			{
				return this._SysCompset;
			}
			set
			{
				if ((this._SysCompset != value))
				{
					this.OnSysCompsetChanging(value);
					this.SendPropertyChanging();
					this._SysCompset = value;
					this.SendPropertyChanged("SysCompset");
					this.OnSysCompsetChanged();
				}
			}
		}
		
		/// <summary>
		/// Database identity with AutoSync.Always: the value is read back after both inserts and
		/// updates, so values set in code are replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial methods with no implementation are dropped by the compiler, along with every
		/// call to them.
		/// </summary>
		partial void OnSysCompinfChanging(string value);
		partial void OnSysCompinfChanged();
		partial void OnSysCompsetChanging(string value);
		partial void OnSysCompsetChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion

		/// <summary>
		/// Raises the event only when a handler is attached; LINQ to SQL attaches one to detect
		/// that an entity is about to change.
		/// </summary>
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Portal")]
	public partial class Portal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _PortalId;
		
		private string _PortalName;
		
		private System.Data.Linq.Binary _PortalIcon;
		
		private bool _IsActive;
		
		/// <summary>
		/// Holds the related Ress, whether loaded from the database or assigned in code.
		/// </summary>
		private EntityRef<Ress> _Ress;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnPortalIdChanging(System.Nullable<int> value);
		partial void OnPortalIdChanged();
		partial void OnPortalNameChanging(string value);
		partial void OnPortalNameChanged();
		partial void OnPortalIconChanging(System.Data.Linq.Binary value);
		partial void OnPortalIconChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public Portal()
		{
			this._Ress = default(EntityRef<Ress>);
			OnCreated();
		}
		/// <summary>
		/// PortalId is both this row's identity key and the key that links it to Ress through the
		/// Ress_Portal association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					// Once a Ress is loaded or assigned, the key may only change through the Ress
					// property; changing it directly throws.
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPortalIdChanging(value);
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
					this.OnPortalIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalName", DbType="NVarChar(200)")]
		public string PortalName
		{
			get
			{
				return this._PortalName;
			}
			set
			{
				if ((this._PortalName != value))
				{
					this.OnPortalNameChanging(value);
					this.SendPropertyChanging();
					this._PortalName = value;
					this.SendPropertyChanged("PortalName");
					this.OnPortalNameChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the image column out of the optimistic concurrency comparison
		/// on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalIcon", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PortalIcon
		{
			get
			{
				return this._PortalIcon;
			}
			set
			{
				if ((this._PortalIcon != value))
				{
					this.OnPortalIconChanging(value);
					this.SendPropertyChanging();
					this._PortalIcon = value;
					this.SendPropertyChanged("PortalIcon");
					this.OnPortalIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Portal", Storage="_Ress", ThisKey="PortalId", OtherKey="PortalId", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// Also runs when the reference was never loaded, so assigning null still marks it
				// as assigned.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old Ress first by clearing both sides of the link, so the
					// previous Ress no longer points back here.
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.Portal = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						// Links the new Ress back to this Portal and copies its PortalId into the
						// field directly, bypassing the PortalId setter, which would throw now
						// that _Ress has a value.
						value.Portal = this;
						this._PortalId = value.PortalId;
					}
					else
					{
						// Clearing the association also clears the key to null.
						this._PortalId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ress");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class RessParent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// RessParent maps onto the same dbo.Ress table as Ress, but it exposes only the ID, the
		/// name and the link to a child.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _RessID;
		
		private string _RessNavn;
		
		private EntityRef<Ress> _Ress;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnRessIDChanging(System.Nullable<int> value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		#endregion
		
		public RessParent()
		{
			this._Ress = default(EntityRef<Ress>);
			OnCreated();
		}

        /// <summary>
        /// Identity key, read back on insert and excluded from concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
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
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// Links through the child's ParentResId: this row's RessID equals the ParentResId of the
		/// Ress it holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_RessParent", Storage="_Ress", ThisKey="RessID", OtherKey="ParentResId", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.RessParent = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.RessParent = this;
						// The key comes from the child's ParentResId, e.g. assigning a Ress whose
						// ParentResId is 7 sets this RessID to 7.
						this._RessID = value.ParentResId;
					}
					else
					{
						this._RessID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ress");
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

	/// <summary>
	/// Clients can call the service, but only when authenticated and in the "Portal" role.
	/// </summary>
	[RequiresAuthentication, EnableClientAccess()]
    [RequiresRole("Portal")]
	public class MySettingDomainService : WorkBookDomainService<MySettingDataClassesDataContext>
	{
		public Ress GetRess()
		{
			// Load options must be set before the context returns any query results; setting them
			// afterwards throws InvalidOperationException.
			System.Data.Linq.DataLoadOptions opts = new System.Data.Linq.DataLoadOptions();
			opts.LoadWith<Ress>(x => x.Portal);
			opts.LoadWith<Ress>(x => x.RessParent);
			this.DataContext.LoadOptions = opts;

			// Restricted to the current user's own row with RessTypeID 10; returns null when no
			// such row exists.
			Ress rtv = (from x in this.DataContext.Resses
			            where x.RessID == CurrentUser.UserID && x.RessTypeID == 10
						select x).FirstOrDefault();
			return rtv;
		}

        public string GetSysCompinf()
        {
            // Takes the first SysComp row without any ordering; on an empty table FirstOrDefault
            // yields null, and reading SysCompinf from it throws.
            return this.DataContext.SysComps.FirstOrDefault().SysCompinf;
        }

        public void UpdateRess(Ress entity)
        {
            // The original copy the client sent with the change set; it may be null.
            Ress original = this.ChangeSet.GetOriginal(entity);
            // Rejects a null entity, an entity that is not the caller's, or an original that is
            // not the caller's, so a client cannot reach another user's row by rewriting RessID.
            if (entity == null || entity.RessID != CurrentUser.UserID
                || (original != null && original.RessID != CurrentUser.UserID))
            {
                throw new UnauthorizedAccessException();
            }
            // Attaching with the original lets LINQ to SQL compare the two copies to find changed
            // columns; nothing is written here.
            this.DataContext.Resses.Attach(entity, original);
        }
	}
	
}
