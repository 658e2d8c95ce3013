/*
 * Maps four tables or views of the wbmaster database to LINQ to SQL entity classes, which
 * PortalDataClassesDataContext exposes as tables. Every mapped property follows one pattern. Its
 * setter returns early when the value is unchanged; otherwise it raises PropertyChanging, writes
 * the backing field named by the column's Storage and raises PropertyChanged with the property
 * name, which lets the DataContext track edits until SubmitChanges.
 * ResourceCompanyAccessPortalSetup and Portal also hold one associated entity in an EntityRef and
 * keep both ends linked when it is reassigned. The other two classes are flat rows with a declared
 * primary key so each row can be tracked by identity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Portal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Row of dbo.ResourceCompanyAccess holding CompId, ResourceId and two permission flags;
    /// MetadataType lets RIA Services read extra attributes from the nested class, since this
    /// class's own CompPortalSetup property carries none.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ResourceCompanyAccess")]
    [MetadataType(typeof(ResourceCompanyAccessPortalSetup.ResourceCompanyAccessPortalSetupMetaData))]
    public class ResourceCompanyAccessPortalSetup : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
        /// <summary>
        /// Metadata-only class: its properties are never used for data, only their attributes,
        /// which WCF RIA Services applies to the same-named properties of the entity.
        /// </summary>
        internal sealed class ResourceCompanyAccessPortalSetupMetaData
        {
            
            
            /// <summary>
            /// Include makes the domain service send the associated CompPortalSetup together with
            /// this entity when a query loads it; without it the client would get only CompId.
            /// </summary>
            [Include]
            public CompPortalSetup CompPortalSetup { get; set; }
            

        }
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so listeners learn that some property is about to change but not which one; the
		/// LINQ to SQL change tracker only needs that signal to copy original values.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceCompanyAccessId;
		private int _CompId;
		
		private int _ResourceId;
		
		private bool _AllowJobAccess;
		
		private bool _AllowCreateJob;
		
		/// <summary>
		/// Holds the CompPortalSetup joined on CompId; default(EntityRef) starts with nothing
		/// loaded or assigned.
		/// </summary>
		private EntityRef<CompPortalSetup> _CompPortalSetup;

		public ResourceCompanyAccessPortalSetup()
		{
			this._CompPortalSetup = default(EntityRef<CompPortalSetup>);
		}
		
		/// <summary>
		/// Identity column: the database produces the value and AutoSync.OnInsert reads it back
		/// into this property after the row is inserted, so a new object shows 0 until
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCompanyAccessId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ResourceCompanyAccessId
		{
			get
			{
				return this._ResourceCompanyAccessId;
			}
			set
			{
				// Assigning the same value returns here without events, so the change tracker does
				// not mark the row as modified.
				if ((this._ResourceCompanyAccessId != value))
				{
					// Changing must fire before the field is written so the tracker can copy the
					// original values first.
					this.SendPropertyChanging();
					this._ResourceCompanyAccessId = value;
					this.SendPropertyChanged("ResourceCompanyAccessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowJobAccess", DbType="Bit NOT NULL")]
		public bool AllowJobAccess
		{
			get
			{
				return this._AllowJobAccess;
			}
			set
			{
				if ((this._AllowJobAccess != value))
				{
					this.SendPropertyChanging();
					this._AllowJobAccess = value;
					this.SendPropertyChanged("AllowJobAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCreateJob", DbType="Bit NOT NULL")]
		public bool AllowCreateJob
		{
			get
			{
				return this._AllowCreateJob;
			}
			set
			{
				if ((this._AllowCreateJob != value))
				{
					this.SendPropertyChanging();
					this._AllowCreateJob = value;
					this.SendPropertyChanged("AllowCreateJob");
				}
			}
		}
		
		/// <summary>
		/// One-to-one association on the non-foreign-key side: this row's CompId matches CompID of
		/// CompPortalSetup, and assigning the entity never changes CompId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceCompanyAccessPortalSetup_CompPortalSetup", Storage="_CompPortalSetup", ThisKey="CompId", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
		public CompPortalSetup CompPortalSetup
		{
			get
			{
				return this._CompPortalSetup.Entity;
			}
			set
			{
				CompPortalSetup previousValue = this._CompPortalSetup.Entity;
				// Proceeds when the entity differs or when nothing has been loaded or assigned
				// yet, so even a first assignment of null is recorded.
				if (((previousValue != value) 
							|| (this._CompPortalSetup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old partner is detached first by clearing its back-reference; e.g.
					// moving from setup A to setup B leaves A.ResourceCompanyAccessPortalSetup
					// null instead of still pointing here.
					if ((previousValue != null))
					{
						this._CompPortalSetup.Entity = null;
						previousValue.ResourceCompanyAccessPortalSetup = null;
					}
					this._CompPortalSetup.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this row so navigation works from either
						// side.
						value.ResourceCompanyAccessPortalSetup = this;
					}
					this.SendPropertyChanged("CompPortalSetup");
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
	/// Row of dbo.Portal; PortalId is both its identity key and the key of the Ress association, so
	/// the setters below keep the two in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Portal")]
	public class Portal : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int? _PortalId;
		
		private string _PortalName;
		
		private System.Data.Linq.Binary _PortalIcon;
		
		private bool _IsActive;
		
		private int? _DefaultCustId;

		/// <summary>
		/// Holds the Ress matched on PortalId; because this side is the foreign key, assigning it
		/// rewrites _PortalId.
		/// </summary>
		private EntityRef<Ress> _Ress;
		
		#region 拡張メソッド
          /// <summary>
          /// Shows the portal name in lists and bindings; returns null when PortalName is unset.
          /// </summary>
          public override string ToString()
            {
                return this.PortalName;
            }
		#endregion

		public Portal()
		{
			this._Ress = default(EntityRef<Ress>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int? PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					// Once Ress is loaded or assigned, PortalId belongs to that association, so a
					// direct change throws; change the key by assigning Ress, or null, instead.
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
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
					this.SendPropertyChanging();
					this._PortalName = value;
					this.SendPropertyChanged("PortalName");
				}
			}
		}
		
		/// <summary>
		/// Image column holding the icon bytes; UpdateCheck.Never leaves it out of the optimistic
		/// concurrency check when updates are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalIcon", DbType="Image", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PortalIcon = value;
					this.SendPropertyChanged("PortalIcon");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCustId", DbType="Int")]
		public int? DefaultCustId
		{
			get
			{
				return this._DefaultCustId;
			}
			set
			{
				if ((this._DefaultCustId != value))
				{
					this.SendPropertyChanging();
					this._DefaultCustId = value;
					this.SendPropertyChanged("DefaultCustId");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of Ress_Portal: this row's PortalId refers to Ress.PortalId.
		/// </summary>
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
				// Same rule as the other association setter: runs on a changed entity or on the
				// first assignment, including null.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.Portal_ = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.Portal_ = this;
						// Writes the field rather than the PortalId property, so the guard in that
						// setter is bypassed and no PortalId event is raised; e.g. assigning a
						// Ress whose PortalId is 7 leaves this.PortalId at 7.
						this._PortalId = value.PortalId;
					}
					else
					{
						// Clearing the association clears the key too, leaving PortalId null.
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
	
	/// <summary>
	/// Row of dbo.PortalAddUserResourceList with no associations; ResourceId is declared the
	/// primary key so the context can track each row by identity.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PortalAddUserResourceList")]
	public class PortalAddUserResourceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceId;
		
		private string _ResourceUser;

		#region 拡張メソッド

/// <summary>
/// Returns ResourceUser, which the mapping declares non-null.
/// </summary>
public override string ToString()
            {
                return this.ResourceUser;
            }

		#endregion

		public PortalAddUserResourceList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceUser", DbType="NVarChar(512) NOT NULL", CanBeNull=false)]
		public string ResourceUser
		{
			get
			{
				return this._ResourceUser;
			}
			set
			{
				if ((this._ResourceUser != value))
				{
					this.SendPropertyChanging();
					this._ResourceUser = value;
					this.SendPropertyChanged("ResourceUser");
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
	/// Row of dbo.NewContactListView; RessId is mapped as primary key for identity tracking, and
	/// PortalId is a plain nullable column here, not an association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NewContactListView")]
	public class NewContactListView : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessId;

		private string _ResourceName;
		
		private int? _PortalId;

		#region 拡張メソッド

/// <summary>
/// Returns ResourceName, which may be null because the column allows NULL.
/// </summary>
public override string ToString()
            {
                return this.ResourceName;
            }

		#endregion

		public NewContactListView()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				if ((this._RessId != value))
				{
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(512)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="Int")]
		public int? PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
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
}
#pragma warning restore 1591
