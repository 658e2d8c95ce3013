namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using System.Xml.Schema;
    using System.ServiceModel.DomainServices.Server;
    
    [Table(Name="")]
    [MetadataTypeAttribute(typeof(FollowUpListUserView.FollowUpListUserViewMetadata))]
	public partial class FollowUpListUserView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so no allocation happens per setter call. LINQ to SQL change tracking only needs
		/// to know that some member is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _ItemId;
		
		private string _ItemTitle;
		
		private System.Nullable<int> _ImportanceLevel;
		
		private System.Nullable<bool> _IsFollowUpReq;
		
		private System.Nullable<int> _DisplayType;
		
		private string _Icon;
		
		private string _DescriptionText;
		
		private System.Nullable<int> _RefId;
		
		private string _RefType;
		
		private System.Nullable<int> _ResourceId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<bool> _ShowApprove;
		
		private System.Nullable<bool> _ShowReject;
		
		private int _Id;
		
		private string _GroupDescription;
		
		private int _Records;
		
		private EntityRef<FollowUpListUserGroup> _FollowUpListUserGroup;
		
		private EntityRef<FollowUpItemStructure> _FollowUpItemStructure;

		/// <summary>
		/// There are no comments for WorkBook.Server.Services.Topbar.FollowUpListUserView.FollowUpListUserViewMetadata in the schema.
		/// </summary>
        internal sealed class FollowUpListUserViewMetadata
        {
	
            /// <summary>
            /// There are no comments for property FollowUpItemStructure in the schema.
            /// </summary>
            [IncludeAttribute()]
            public FollowUpItemStructure FollowUpItemStructure
            {
                get;
                set;
            }
            
        }
        
		/// <summary>
		/// The default EntityRef values count as neither loaded nor assigned. Until one of the
		/// association setters runs, the key setters for ItemId and GroupDescription may still be
		/// used freely.
		/// </summary>
		public FollowUpListUserView()
		{
			this._FollowUpListUserGroup = default(EntityRef<FollowUpListUserGroup>);
			this._FollowUpItemStructure = default(EntityRef<FollowUpItemStructure>);
			// OnCreated runs last, so a partial implementation already sees both references set
			// up.
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for ItemId in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				// Nullable comparison treats null and null as equal, so setting null over null
				// raises no events. Setting null over a number, or a number over null, counts as a
				// change.
				if ((this._ItemId != value))
				{
					// Once the FollowUpItemStructure reference is loaded or assigned, ItemId may
					// not be changed directly. Otherwise the key and the referenced entity would
					// disagree. Change the item through the FollowUpItemStructure property
					// instead, which updates the key itself.
					if (this._FollowUpItemStructure.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order matters. The partial hook goes first, then PropertyChanging so the
					// tracker can capture the old state, then the write, then PropertyChanged with
					// the property name, then the after hook. Writing before SendPropertyChanging
					// would let the tracker miss the original value.
					this.OnItemIdChanging(value);
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
					this.OnItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for ItemTitle in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemTitle", DbType="NVarChar(255)")]
		public string ItemTitle
		{
			get
			{
				return this._ItemTitle;
			}
			set
			{
				if ((this._ItemTitle != value))
				{
					this.OnItemTitleChanging(value);
					this.SendPropertyChanging();
					this._ItemTitle = value;
					this.SendPropertyChanged("ItemTitle");
					this.OnItemTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for ImportanceLevel in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportanceLevel", DbType="Int")]
		public System.Nullable<int> ImportanceLevel
		{
			get
			{
				return this._ImportanceLevel;
			}
			set
			{
				if ((this._ImportanceLevel != value))
				{
					this.OnImportanceLevelChanging(value);
					this.SendPropertyChanging();
					this._ImportanceLevel = value;
					this.SendPropertyChanged("ImportanceLevel");
					this.OnImportanceLevelChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IsFollowUpReq in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFollowUpReq", DbType="Bit")]
		public System.Nullable<bool> IsFollowUpReq
		{
			get
			{
				return this._IsFollowUpReq;
			}
			set
			{
				if ((this._IsFollowUpReq != value))
				{
					this.OnIsFollowUpReqChanging(value);
					this.SendPropertyChanging();
					this._IsFollowUpReq = value;
					this.SendPropertyChanged("IsFollowUpReq");
					this.OnIsFollowUpReqChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for DisplayType in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayType", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> DisplayType
		{
			get
			{
				return this._DisplayType;
			}
			set
			{
				if ((this._DisplayType != value))
				{
					this.OnDisplayTypeChanging(value);
					this.SendPropertyChanging();
					this._DisplayType = value;
					this.SendPropertyChanged("DisplayType");
					this.OnDisplayTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Icon in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="VarChar(128)")]
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				if ((this._Icon != value))
				{
					this.OnIconChanging(value);
					this.SendPropertyChanging();
					this._Icon = value;
					this.SendPropertyChanged("Icon");
					this.OnIconChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for DescriptionText in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionText", DbType="NVarChar(MAX)")]
		public string DescriptionText
		{
			get
			{
				return this._DescriptionText;
			}
			set
			{
				if ((this._DescriptionText != value))
				{
					this.OnDescriptionTextChanging(value);
					this.SendPropertyChanging();
					this._DescriptionText = value;
					this.SendPropertyChanged("DescriptionText");
					this.OnDescriptionTextChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for RefId in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for RefType in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType")]
		public string RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.OnRefTypeChanging(value);
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
					this.OnRefTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for ResourceId in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CompId in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for JobId in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for ShowApprove in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowApprove", DbType="Bit")]
		public System.Nullable<bool> ShowApprove
		{
			get
			{
				return this._ShowApprove;
			}
			set
			{
				if ((this._ShowApprove != value))
				{
					this.OnShowApproveChanging(value);
					this.SendPropertyChanging();
					this._ShowApprove = value;
					this.SendPropertyChanged("ShowApprove");
					this.OnShowApproveChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for ShowReject in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowReject", DbType="Bit")]
		public System.Nullable<bool> ShowReject
		{
			get
			{
				return this._ShowReject;
			}
			set
			{
				if ((this._ShowReject != value))
				{
					this.OnShowRejectChanging(value);
					this.SendPropertyChanging();
					this._ShowReject = value;
					this.SendPropertyChanged("ShowReject");
					this.OnShowRejectChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for GroupDescription in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupDescription", CanBeNull=false)]
		public string GroupDescription
		{
			get
			{
				return this._GroupDescription;
			}
			set
			{
				if ((this._GroupDescription != value))
				{
					// As with ItemId, the group key is locked once the group reference is loaded
					// or assigned. Assign a different FollowUpListUserGroup to move the row to
					// another group.
					if (this._FollowUpListUserGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGroupDescriptionChanging(value);
					this.SendPropertyChanging();
					this._GroupDescription = value;
					this.SendPropertyChanged("GroupDescription");
					this.OnGroupDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Records in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Records")]
		public int Records
		{
			get
			{
				return this._Records;
			}
			set
			{
				if ((this._Records != value))
				{
					this.OnRecordsChanging(value);
					this.SendPropertyChanging();
					this._Records = value;
					this.SendPropertyChanged("Records");
					this.OnRecordsChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for FollowUpListUserGroup in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FollowUpListUserGroup_FollowUpListUserView", Storage="_FollowUpListUserGroup", ThisKey="GroupDescription", OtherKey="GroupDescription", IsForeignKey=true)]
		public FollowUpListUserGroup FollowUpListUserGroup
		{
			get
			{
				return this._FollowUpListUserGroup.Entity;
			}
			set
			{
				// The condition also passes when nothing was assigned yet, so even a first
				// assignment of null marks the reference as assigned. After that, the
				// GroupDescription setter throws.
				FollowUpListUserGroup previousValue = this._FollowUpListUserGroup.Entity;
				if (((previousValue != value) 
							|| (this._FollowUpListUserGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove calls the group's detach
						// callback, which sets this property to null again. With Entity already
						// null, that nested call finds no change and returns instead of recursing.
						this._FollowUpListUserGroup.Entity = null;
						previousValue.FollowUpListUserViews.Remove(this);
					}
					// The new entity is stored before Add for the same reason. The attach callback
					// assigns this group back, sees the same value and does nothing.
					this._FollowUpListUserGroup.Entity = value;
					if ((value != null))
					{
						value.FollowUpListUserViews.Add(this);
						// The backing field is written directly because the GroupDescription
						// setter would throw now that the reference has a value. The key is copied
						// at the moment of assignment.
						this._GroupDescription = value.GroupDescription;
					}
					else
					{
						// Clearing the group leaves the key null, even though the column is mapped
						// CanBeNull=false.
						this._GroupDescription = default(string);
					}
					this.SendPropertyChanged("FollowUpListUserGroup");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for FollowUpItemStructure in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FollowUpItemStructure_FollowUpListUserView", Storage="_FollowUpItemStructure", ThisKey="ItemId", OtherKey="ItemId", IsForeignKey=true)]
		public FollowUpItemStructure FollowUpItemStructure
		{
			get
			{
				return this._FollowUpItemStructure.Entity;
			}
			set
			{
				FollowUpItemStructure previousValue = this._FollowUpItemStructure.Entity;
				if (((previousValue != value) 
							|| (this._FollowUpItemStructure.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This follows the same order as the group association. The reference is
						// cleared before Remove and set before Add, so the structure's attach and
						// detach callbacks find no change and do not recurse.
						this._FollowUpItemStructure.Entity = null;
						previousValue.FollowUpListUserViews.Remove(this);
					}
					this._FollowUpItemStructure.Entity = value;
					if ((value != null))
					{
						value.FollowUpListUserViews.Add(this);
						// The structure's ItemId is copied when it is assigned. For a structure
						// that has not been inserted yet, the identity has not been generated, so
						// the copied value is the int default 0.
						this._ItemId = value.ItemId;
					}
					else
					{
						// Clearing the structure sets ItemId to null. ItemId is part of this row's
						// composite key.
						this._ItemId = default(Nullable<int>);
					}
					this.SendPropertyChanged("FollowUpItemStructure");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for OnLoaded in the schema.
		/// </summary>
		partial void OnLoaded();
		
		/// <summary>
		/// There are no comments for OnValidate in the schema.
		/// </summary>
		partial void OnValidate(global::System.Data.Linq.ChangeAction action);
		
		/// <summary>
		/// There are no comments for OnCreated in the schema.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// There are no comments for OnItemIdChanging in the schema.
		/// </summary>
		partial void OnItemIdChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnItemIdChanged in the schema.
		/// </summary>
		partial void OnItemIdChanged();
		
		/// <summary>
		/// There are no comments for OnItemTitleChanging in the schema.
		/// </summary>
		partial void OnItemTitleChanging(string value);
		
		/// <summary>
		/// There are no comments for OnItemTitleChanged in the schema.
		/// </summary>
		partial void OnItemTitleChanged();
		
		/// <summary>
		/// There are no comments for OnImportanceLevelChanging in the schema.
		/// </summary>
		partial void OnImportanceLevelChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnImportanceLevelChanged in the schema.
		/// </summary>
		partial void OnImportanceLevelChanged();
		
		/// <summary>
		/// There are no comments for OnIsFollowUpReqChanging in the schema.
		/// </summary>
		partial void OnIsFollowUpReqChanging(System.Nullable<bool> value);
		
		/// <summary>
		/// There are no comments for OnIsFollowUpReqChanged in the schema.
		/// </summary>
		partial void OnIsFollowUpReqChanged();
		
		/// <summary>
		/// There are no comments for OnDisplayTypeChanging in the schema.
		/// </summary>
		partial void OnDisplayTypeChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnDisplayTypeChanged in the schema.
		/// </summary>
		partial void OnDisplayTypeChanged();
		
		/// <summary>
		/// There are no comments for OnIconChanging in the schema.
		/// </summary>
		partial void OnIconChanging(string value);
		
		/// <summary>
		/// There are no comments for OnIconChanged in the schema.
		/// </summary>
		partial void OnIconChanged();
		
		/// <summary>
		/// There are no comments for OnDescriptionTextChanging in the schema.
		/// </summary>
		partial void OnDescriptionTextChanging(string value);
		
		/// <summary>
		/// There are no comments for OnDescriptionTextChanged in the schema.
		/// </summary>
		partial void OnDescriptionTextChanged();
		
		/// <summary>
		/// There are no comments for OnRefIdChanging in the schema.
		/// </summary>
		partial void OnRefIdChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnRefIdChanged in the schema.
		/// </summary>
		partial void OnRefIdChanged();
		
		/// <summary>
		/// There are no comments for OnRefTypeChanging in the schema.
		/// </summary>
		partial void OnRefTypeChanging(string value);
		
		/// <summary>
		/// There are no comments for OnRefTypeChanged in the schema.
		/// </summary>
		partial void OnRefTypeChanged();
		
		/// <summary>
		/// There are no comments for OnResourceIdChanging in the schema.
		/// </summary>
		partial void OnResourceIdChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnResourceIdChanged in the schema.
		/// </summary>
		partial void OnResourceIdChanged();
		
		/// <summary>
		/// There are no comments for OnCompIdChanging in the schema.
		/// </summary>
		partial void OnCompIdChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnCompIdChanged in the schema.
		/// </summary>
		partial void OnCompIdChanged();
		
		/// <summary>
		/// There are no comments for OnJobIdChanging in the schema.
		/// </summary>
		partial void OnJobIdChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnJobIdChanged in the schema.
		/// </summary>
		partial void OnJobIdChanged();
		
		/// <summary>
		/// There are no comments for OnShowApproveChanging in the schema.
		/// </summary>
		partial void OnShowApproveChanging(System.Nullable<bool> value);
		
		/// <summary>
		/// There are no comments for OnShowApproveChanged in the schema.
		/// </summary>
		partial void OnShowApproveChanged();
		
		/// <summary>
		/// There are no comments for OnShowRejectChanging in the schema.
		/// </summary>
		partial void OnShowRejectChanging(System.Nullable<bool> value);
		
		/// <summary>
		/// There are no comments for OnShowRejectChanged in the schema.
		/// </summary>
		partial void OnShowRejectChanged();
		
		/// <summary>
		/// There are no comments for OnIdChanging in the schema.
		/// </summary>
		partial void OnIdChanging(int value);
		
		/// <summary>
		/// There are no comments for OnIdChanged in the schema.
		/// </summary>
		partial void OnIdChanged();
		
		/// <summary>
		/// There are no comments for OnGroupDescriptionChanging in the schema.
		/// </summary>
		partial void OnGroupDescriptionChanging(string value);
		
		/// <summary>
		/// There are no comments for OnGroupDescriptionChanged in the schema.
		/// </summary>
		partial void OnGroupDescriptionChanged();
		
		/// <summary>
		/// There are no comments for OnRecordsChanging in the schema.
		/// </summary>
		partial void OnRecordsChanging(int value);
		
		/// <summary>
		/// There are no comments for OnRecordsChanged in the schema.
		/// </summary>
		partial void OnRecordsChanged();
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter raises this with the shared empty-name args before it writes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created for each call because it carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
