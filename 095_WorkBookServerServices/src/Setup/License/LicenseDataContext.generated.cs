/*
 * Maps two database tables to LINQ to SQL entity classes: menu items, and a link table that pairs
 * a license module id with a menu item id. The setters skip work when the value is unchanged.
 * Otherwise they raise PropertyChanging before writing the field and PropertyChanged after it,
 * which lets a DataContext track edits without snapshotting every entity. The one-to-many link
 * between the classes is kept in step from both sides. The parent's EntitySet calls attach and
 * detach callbacks that set the child's back-reference. The child's AppMenuItem setter adds itself
 * to or removes itself from the parent's set and copies the parent's key.
 */
namespace WorkBook.Server.Services.Setup.License {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppMenuItem")]
	public class AppMenuItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging carries no useful property name here, so one shared instance with an
		/// empty name serves every notification from this class and avoids an allocation per
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemId;
		
		private int _MenuId;
		
		private System.Nullable<int> _ParentId;
		
		private int _ItemIndex;
		
		private string _ItemName;
		
		private System.Nullable<int> _IconId;
		
		private int _ReleaseState;
		
		private string _CodeReference;
		
		private System.Nullable<int> _RefNum1;
		
		private string _DummyImage;
		
		private string _AppUrl;
		
		private System.Nullable<int> _GroupId;
		
		private System.Nullable<int> _BuildNo;
		
		private string _DevComment;
		
		private System.Nullable<int> _ObjectType;
		
		private bool _BasicUserAccess;
		
		private bool _ConsolidationCompanyEnabled;
		
		private System.Nullable<int> _SysVarEnabled;
		
		private EntitySet<LicenseModuleToAppMenuItem> _LicenseModuleToAppMenuItems;
		
		public AppMenuItem()
		{
			// The callbacks passed here make adding or removing a link row in this set also update
			// that row's AppMenuItem reference; without them the two ends of the association would
			// disagree.
			this._LicenseModuleToAppMenuItems = new EntitySet<LicenseModuleToAppMenuItem>(new Action<LicenseModuleToAppMenuItem>(this.attach_LicenseModuleToAppMenuItems), new Action<LicenseModuleToAppMenuItem>(this.detach_LicenseModuleToAppMenuItems));
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the property after submit; a new, unsaved item holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				// Assigning the current value again raises no events, so the tracker does not see
				// the entity as changed.
				if ((this._ItemId != value))
				{
					// The notification must come before the field is overwritten so the tracker
					// can still capture the original value.
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuId", DbType="Int NOT NULL")]
		public int MenuId
		{
			get
			{
				return this._MenuId;
			}
			set
			{
				if ((this._MenuId != value))
				{
					this.SendPropertyChanging();
					this._MenuId = value;
					this.SendPropertyChanged("MenuId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Nullable comparison treats null and a number as unequal and two nulls as equal,
				// so setting null on a null field does nothing.
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemIndex", DbType="Int NOT NULL")]
		public int ItemIndex
		{
			get
			{
				return this._ItemIndex;
			}
			set
			{
				if ((this._ItemIndex != value))
				{
					this.SendPropertyChanging();
					this._ItemIndex = value;
					this.SendPropertyChanged("ItemIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(255)")]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				// String inequality compares contents, so an equal string with the same text
				// raises nothing, while null and an empty string count as different.
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconId", DbType="Int")]
		public System.Nullable<int> IconId
		{
			get
			{
				return this._IconId;
			}
			set
			{
				if ((this._IconId != value))
				{
					this.SendPropertyChanging();
					this._IconId = value;
					this.SendPropertyChanged("IconId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseState", DbType="Int NOT NULL")]
		public int ReleaseState
		{
			get
			{
				return this._ReleaseState;
			}
			set
			{
				if ((this._ReleaseState != value))
				{
					this.SendPropertyChanging();
					this._ReleaseState = value;
					this.SendPropertyChanged("ReleaseState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeReference", DbType="nvarchar(128)")]
		public string CodeReference
		{
			get
			{
				return this._CodeReference;
			}
			set
			{
				if ((this._CodeReference != value))
				{
					this.SendPropertyChanging();
					this._CodeReference = value;
					this.SendPropertyChanged("CodeReference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum1", DbType="Int")]
		public System.Nullable<int> RefNum1
		{
			get
			{
				return this._RefNum1;
			}
			set
			{
				if ((this._RefNum1 != value))
				{
					this.SendPropertyChanging();
					this._RefNum1 = value;
					this.SendPropertyChanged("RefNum1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImage", DbType="nvarchar(128)")]
		public string DummyImage
		{
			get
			{
				return this._DummyImage;
			}
			set
			{
				if ((this._DummyImage != value))
				{
					this.SendPropertyChanging();
					this._DummyImage = value;
					this.SendPropertyChanged("DummyImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppUrl", DbType="nvarchar(250)")]
		public string AppUrl
		{
			get
			{
				return this._AppUrl;
			}
			set
			{
				if ((this._AppUrl != value))
				{
					this.SendPropertyChanging();
					this._AppUrl = value;
					this.SendPropertyChanged("AppUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int")]
		public System.Nullable<int> GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevComment", DbType="NVarChar(200)")]
		public string DevComment
		{
			get
			{
				return this._DevComment;
			}
			set
			{
				if ((this._DevComment != value))
				{
					this.SendPropertyChanging();
					this._DevComment = value;
					this.SendPropertyChanged("DevComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int")]
		public System.Nullable<int> ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicUserAccess", DbType="Bit NOT NULL")]
		public bool BasicUserAccess
		{
			get
			{
				return this._BasicUserAccess;
			}
			set
			{
				if ((this._BasicUserAccess != value))
				{
					this.SendPropertyChanging();
					this._BasicUserAccess = value;
					this.SendPropertyChanged("BasicUserAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidationCompanyEnabled", DbType="Bit NOT NULL")]
		public bool ConsolidationCompanyEnabled
		{
			get
			{
				return this._ConsolidationCompanyEnabled;
			}
			set
			{
				if ((this._ConsolidationCompanyEnabled != value))
				{
					this.SendPropertyChanging();
					this._ConsolidationCompanyEnabled = value;
					this.SendPropertyChanged("ConsolidationCompanyEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysVarEnabled", DbType="Int")]
		public System.Nullable<int> SysVarEnabled
		{
			get
			{
				return this._SysVarEnabled;
			}
			set
			{
				if ((this._SysVarEnabled != value))
				{
					this.SendPropertyChanging();
					this._SysVarEnabled = value;
					this.SendPropertyChanged("SysVarEnabled");
				}
			}
		}
		
		/// <summary>
		/// One-to-many association matching this item's ItemId to the link rows' ItemId; the link
		/// row side is marked as the foreign key, making this the parent side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppMenuItem_LicenseModuleToAppMenuItem", Storage="_LicenseModuleToAppMenuItems", ThisKey="ItemId", OtherKey="ItemId")]
		public EntitySet<LicenseModuleToAppMenuItem> LicenseModuleToAppMenuItems
		{
			get
			{
				return this._LicenseModuleToAppMenuItems;
			}
			set
			{
				// Assign fills the existing set rather than replacing the reference, so the attach
				// and detach callbacks wired in the constructor stay in place.
				this._LicenseModuleToAppMenuItems.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers; otherwise it passes the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds new arguments carrying the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a row is added to LicenseModuleToAppMenuItems; assigning the back-reference
		/// goes through the child's setter, which also copies this item's ItemId into the row.
		/// </summary>
		private void attach_LicenseModuleToAppMenuItems(LicenseModuleToAppMenuItem entity)
		{
			// Raising the changing event on the parent tells the tracker the parent's association
			// changed.
			this.SendPropertyChanging();
			entity.AppMenuItem = this;
		}
		
		/// <summary>
		/// Runs when a row is removed from the set; setting the reference to null makes the child's
		/// setter reset its ItemId to 0.
		/// </summary>
		private void detach_LicenseModuleToAppMenuItems(LicenseModuleToAppMenuItem entity)
		{
			this.SendPropertyChanging();
			entity.AppMenuItem = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LicenseModuleToAppMenuItem")]
	public class LicenseModuleToAppMenuItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _ItemId this forms a composite primary key, since both columns are marked
		/// IsPrimaryKey.
		/// </summary>
		private int _LicenseModuleId;
		
		private int _ItemId;
		
		private EntityRef<AppMenuItem> _AppMenuItem;
		
		public LicenseModuleToAppMenuItem()
		{
			// A default EntityRef has no loaded or assigned value, which is what lets ItemId be
			// set directly until the reference is used.
			this._AppMenuItem = default(EntityRef<AppMenuItem>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenseModuleId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LicenseModuleId
		{
			get
			{
				return this._LicenseModuleId;
			}
			set
			{
				if ((this._LicenseModuleId != value))
				{
					this.SendPropertyChanging();
					this._LicenseModuleId = value;
					this.SendPropertyChanged("LicenseModuleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if ((this._ItemId != value))
				{
					// Once the reference is loaded or assigned, the key may only change through
					// AppMenuItem. For example, if the row points to item 5 and ItemId is set to
					// 6, this throws, so the key and the reference cannot point at different
					// items.
					if (this._AppMenuItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppMenuItem_LicenseModuleToAppMenuItem", Storage="_AppMenuItem", ThisKey="ItemId", OtherKey="ItemId", IsForeignKey=true)]
		public AppMenuItem AppMenuItem
		{
			get
			{
				return this._AppMenuItem.Entity;
			}
			set
			{
				AppMenuItem previousValue = this._AppMenuItem.Entity;
				// The second condition lets the first assignment go through even when it matches
				// the current empty value, so assigning null to an unloaded reference still marks
				// it as assigned.
				if (((previousValue != value) 
							|| (this._AppMenuItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal because Remove fires the
						// parent's detach callback, which sets AppMenuItem to null again; that
						// nested call then sees null against null with a value already assigned
						// and returns at once instead of recursing.
						this._AppMenuItem.Entity = null;
						previousValue.LicenseModuleToAppMenuItems.Remove(this);
					}
					// The entity is stored before Add for the same reason: the attach callback
					// sets AppMenuItem back to this parent, and the nested call finds
					// previousValue equal to value and does nothing.
					this._AppMenuItem.Entity = value;
					if ((value != null))
					{
						value.LicenseModuleToAppMenuItems.Add(this);
						// Writing the field directly bypasses the ItemId setter, which would throw
						// now that the reference is assigned; a parent with ItemId 12 gives this
						// row _ItemId 12.
						this._ItemId = value.ItemId;
					}
					else
					{
						// With no parent the key falls back to 0.
						this._ItemId = default(int);
					}
					// Only the AppMenuItem change is announced, even though the ItemId field
					// changed as well.
					this.SendPropertyChanged("AppMenuItem");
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
