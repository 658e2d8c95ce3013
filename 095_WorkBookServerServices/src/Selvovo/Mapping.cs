/*
 * Maps three SQL tables to LINQ to SQL entities, so a DataContext can query them and track
 * changes. ResourceProfile rows are children: each can point to one SetupProfileTypeRef through
 * ProfileID and to one SetupResProfileSub through SubjectId. The parent side holds an EntitySet,
 * and the child side holds an EntityRef. Both sides update each other through attach/detach
 * callbacks and the reference setters. Every setter raises PropertyChanging before writing its
 * field and PropertyChanged after, so change tracking sees the old value first. A nested metadata
 * class asks the domain service to send both parent references to the client with each profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// Keyed by the pair ProfileId and ResTypeId; its ResourceProfiles are the rows whose ProfileID
	/// equals this ProfileId.
	/// </summary>
	[Table(Name="")]
	public class SetupProfileTypeRef : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners learn
		/// only that some member of this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ProfileId;
		private int _ResTypeId;
		private string _Title;
		private EntitySet<ResourceProfile> _ResourceProfiles;
        /// <summary>
        /// Returns Title, so lists and bindings that call ToString show the title text.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
		public SetupProfileTypeRef()
		{
			// The callbacks run when an item enters or leaves the set, so Add or Remove on the
			// collection also moves the child's back-reference and key.
			this._ResourceProfiles = new EntitySet<ResourceProfile>(new Action<ResourceProfile>(this.attach_ResourceProfiles), new Action<ResourceProfile>(this.detach_ResourceProfiles));
		}
		/// <summary>
		/// Half of the composite key; ResTypeId is the other half.
		/// </summary>
		[Column(Storage="_ProfileId", IsPrimaryKey=true)]
		public int ProfileId
		{
			get
			{
				return this._ProfileId;
			}
			set
			{
				// Assigning an equal value raises no events, so the object is not marked as
				// changed; every setter below follows the same rule.
				if ((this._ProfileId != value))
				{
					this.SendPropertyChanging();
					this._ProfileId = value;
					this.SendPropertyChanged("ProfileId");
				}
			}
		}
		[Column(Storage="_ResTypeId", IsPrimaryKey=true)]
		public int ResTypeId
		{
			get
			{
				return this._ResTypeId;
			}
			set
			{
				if ((this._ResTypeId != value))
				{
					this.SendPropertyChanging();
					this._ResTypeId = value;
					this.SendPropertyChanged("ResTypeId");
				}
			}
		}
		[Column(Storage="_Title", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		/// <summary>
		/// ProfileId here is matched against the child's ProfileID member; the two names differ
		/// only in casing and name members on each side.
		/// </summary>
		[Association(Name="SetupProfileTypeRef_ResourceProfile", Storage="_ResourceProfiles", ThisKey="ProfileId", OtherKey="ProfileID")]
		public EntitySet<ResourceProfile> ResourceProfiles
		{
			get
			{
				return this._ResourceProfiles;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach/detach callbacks fire for each item moved.
				this._ResourceProfiles.Assign(value);
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Runs before each field write so a subscribed DataContext can keep the original values;
		/// virtual so a subclass can add behaviour.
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
		/// <summary>
		/// Setting the child's reference runs its setter, which links it to this parent and copies
		/// ProfileId into the child's ProfileID.
		/// </summary>
		private void attach_ResourceProfiles(ResourceProfile entity)
		{
			this.SendPropertyChanging();
			entity.SetupProfileTypeRef = this;
		}
		/// <summary>
		/// Setting the child's reference to null also resets the child's ProfileID to null.
		/// </summary>
		private void detach_ResourceProfiles(ResourceProfile entity)
		{
			this.SendPropertyChanging();
			entity.SetupProfileTypeRef = null;
		}
	}
}
namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// Subject rows; each one groups the ResourceProfile rows whose SubjectId equals its own.
	/// </summary>
	[Table(Name="dbo.SetupResProfileSub")]
	public class SetupResProfileSub : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _SubjectId;
		private int _ProfileId;
		private string _Title;
		private System.Nullable<int> _SubjectNum;
		private bool _IsActive;
		private EntitySet<ResourceProfile> _ResourceProfiles;
        public override string ToString()
        {
            return this.Title;
        }
		public SetupResProfileSub()
		{
			this._ResourceProfiles = new EntitySet<ResourceProfile>(new Action<ResourceProfile>(this.attach_ResourceProfiles), new Action<ResourceProfile>(this.detach_ResourceProfiles));
		}
		/// <summary>
		/// The database assigns the identity. A new object holds 0 here until the insert runs and
		/// AutoSync reads the generated value back.
		/// </summary>
		[Column(Storage="_SubjectId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubjectId
		{
			get
			{
				return this._SubjectId;
			}
			set
			{
				if ((this._SubjectId != value))
				{
					this.SendPropertyChanging();
					this._SubjectId = value;
					this.SendPropertyChanged("SubjectId");
				}
			}
		}
		[Column(Storage="_ProfileId", DbType="Int NOT NULL")]
		public int ProfileId
		{
			get
			{
				return this._ProfileId;
			}
			set
			{
				if ((this._ProfileId != value))
				{
					this.SendPropertyChanging();
					this._ProfileId = value;
					this.SendPropertyChanged("ProfileId");
				}
			}
		}
		[Column(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		[Column(Storage="_SubjectNum", DbType="Int")]
		public System.Nullable<int> SubjectNum
		{
			get
			{
				return this._SubjectNum;
			}
			set
			{
				if ((this._SubjectNum != value))
				{
					this.SendPropertyChanging();
					this._SubjectNum = value;
					this.SendPropertyChanged("SubjectNum");
				}
			}
		}
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		/// <summary>
		/// The child's SubjectId is matched against this SubjectId.
		/// </summary>
		[Association(Name="SetupResProfileSub_ResourceProfile", Storage="_ResourceProfiles", ThisKey="SubjectId", OtherKey="SubjectId")]
		public EntitySet<ResourceProfile> ResourceProfiles
		{
			get
			{
				return this._ResourceProfiles;
			}
			set
			{
				this._ResourceProfiles.Assign(value);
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
		/// The child setter copies SubjectId into the child. For a parent that has not been
		/// inserted yet, that value is still 0.
		/// </summary>
		private void attach_ResourceProfiles(ResourceProfile entity)
		{
			this.SendPropertyChanging();
			entity.SetupResProfileSub = this;
		}
		private void detach_ResourceProfiles(ResourceProfile entity)
		{
			this.SendPropertyChanging();
			entity.SetupResProfileSub = null;
		}
	}
}
namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// MetadataType points attribute lookups at ResourceProfileMetaData, where the Include markers
	/// for the two references are kept.
	/// </summary>
	[Table(Name="dbo.ResourceProfile")]
	[global::System.ComponentModel.DataAnnotations.MetadataType(typeof(ResourceProfile.ResourceProfileMetaData))]
	public class ResourceProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private int _RessID;
		private System.Nullable<int> _ProfileID;
		private System.Nullable<int> _SubjectId;
		private string _SubjectTitle;
		private string _ProfileText;
		private System.Nullable<decimal> _ProfileValue;
		private System.Nullable<int> _UpdateResId;
		private System.Nullable<System.DateTime> _UpdateDate;
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// it is loaded or assigned.
		/// </summary>
		private EntityRef<SetupProfileTypeRef> _SetupProfileTypeRef;
		private EntityRef<SetupResProfileSub> _SetupResProfileSub;
		public ResourceProfile()
		{
			this._SetupProfileTypeRef = default(EntityRef<SetupProfileTypeRef>);
			this._SetupResProfileSub = default(EntityRef<SetupResProfileSub>);
		}
		/// <summary>
		/// The Name gives the database column; the ID member and the ResourceProfileID column are
		/// the same key.
		/// </summary>
		[Column(Name="ResourceProfileID", Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[Column(Name="ResourceID", Storage="_RessID", DbType="Int NOT NULL")]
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
		[Column(Storage="_ProfileID", DbType="Int")]
		public System.Nullable<int> ProfileID
		{
			get
			{
				return this._ProfileID;
			}
			set
			{
				if ((this._ProfileID != value))
				{
					// Once the parent object is loaded or assigned, a raw key write throws. This
					// stops ProfileID and SetupProfileTypeRef from disagreeing; to relink, assign
					// SetupProfileTypeRef instead.
					if (this._SetupProfileTypeRef.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProfileID = value;
					this.SendPropertyChanged("ProfileID");
				}
			}
		}
		[Column(Name="SubjectID", Storage="_SubjectId", DbType="Int")]
		public System.Nullable<int> SubjectId
		{
			get
			{
				return this._SubjectId;
			}
			set
			{
				if ((this._SubjectId != value))
				{
					this.SendPropertyChanging();
					this._SubjectId = value;
					this.SendPropertyChanged("SubjectId");
				}
			}
		}
		[Column(Storage="_SubjectTitle", DbType="NVarChar(255)")]
		public string SubjectTitle
		{
			get
			{
				return this._SubjectTitle;
			}
			set
			{
				if ((this._SubjectTitle != value))
				{
					this.SendPropertyChanging();
					this._SubjectTitle = value;
					this.SendPropertyChanged("SubjectTitle");
				}
			}
		}
		[Column(Storage="_ProfileText", DbType="NVarChar(MAX)")]
		public string ProfileText
		{
			get
			{
				return this._ProfileText;
			}
			set
			{
				if ((this._ProfileText != value))
				{
					this.SendPropertyChanging();
					this._ProfileText = value;
					this.SendPropertyChanged("ProfileText");
				}
			}
		}
		[Column(Storage="_ProfileValue", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> ProfileValue
		{
			get
			{
				return this._ProfileValue;
			}
			set
			{
				if ((this._ProfileValue != value))
				{
					this.SendPropertyChanging();
					this._ProfileValue = value;
					this.SendPropertyChanged("ProfileValue");
				}
			}
		}
		[Column(Name="UpdateResourceId", Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		[Column(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		[Association(Name="SetupProfileTypeRef_ResourceProfile", Storage="_SetupProfileTypeRef", ThisKey="ProfileID", OtherKey="ProfileId", IsForeignKey=true)]
		public SetupProfileTypeRef SetupProfileTypeRef
		{
			get
			{
				return this._SetupProfileTypeRef.Entity;
			}
			set
			{
				SetupProfileTypeRef previousValue = this._SetupProfileTypeRef.Entity;
				// The second test lets the first assignment through even when it repeats the
				// current value, such as null onto a never-loaded reference. That assignment marks
				// the reference as assigned, which from then on blocks direct ProfileID writes.
				if (((previousValue != value) 
							|| (this._SetupProfileTypeRef.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove's detach callback sets
						// this property to null again, and at that point the equality guard sees
						// no change and stops the recursion.
						this._SetupProfileTypeRef.Entity = null;
						previousValue.ResourceProfiles.Remove(this);
					}
					this._SetupProfileTypeRef.Entity = value;
					if ((value != null))
					{
						// Add's attach callback assigns this same parent back. Entity already
						// equals value, so the guard returns at once. The key is written straight
						// to the field, because the ProfileID setter would now throw. For example,
						// a parent with ProfileId 7 gives _ProfileID 7.
						value.ResourceProfiles.Add(this);
						this._ProfileID = value.ProfileId;
					}
					else
					{
						// With no parent, the key becomes null; the column allows null.
						this._ProfileID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SetupProfileTypeRef");
				}
			}
		}
		[Association(Name="SetupResProfileSub_ResourceProfile", Storage="_SetupResProfileSub", ThisKey="SubjectId", OtherKey="SubjectId", IsForeignKey=true)]
		public SetupResProfileSub SetupResProfileSub
		{
			get
			{
				return this._SetupResProfileSub.Entity;
			}
			set
			{
				SetupResProfileSub previousValue = this._SetupResProfileSub.Entity;
				if (((previousValue != value) 
							|| (this._SetupResProfileSub.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first for the same reason as above: the detach callback's
						// reassignment then finds nothing to change.
						this._SetupResProfileSub.Entity = null;
						previousValue.ResourceProfiles.Remove(this);
					}
					this._SetupResProfileSub.Entity = value;
					if ((value != null))
					{
						value.ResourceProfiles.Add(this);
						// The key is copied directly into the field; for a parent not yet
						// inserted, it copies 0.
						this._SubjectId = value.SubjectId;
					}
					else
					{
						// Detaching from the subject leaves SubjectId null.
						this._SubjectId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SetupResProfileSub");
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
        /// Never instantiated because the constructor is private; only the attributes on its
        /// properties are read, by matching property names to ResourceProfile.
        /// </summary>
        internal sealed class ResourceProfileMetaData
        {
            private ResourceProfileMetaData()
            {
            }
            /// <summary>
            /// Include makes the domain service send the related SetupResProfileSub to the client
            /// with each profile, if the server query loaded it.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public WorkBook.Server.Services.Selvovo.SetupResProfileSub SetupResProfileSub
            {
                get;
                set;
            }
            /// <summary>
            /// Include does the same for SetupProfileTypeRef, so client code can reach the profile
            /// type from a ResourceProfile.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public WorkBook.Server.Services.Selvovo.SetupProfileTypeRef SetupProfileTypeRef
            {
                get;
                set;
            }
        }
	}
}
