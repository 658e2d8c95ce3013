namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    
    [Table(Name="")]
	public partial class FollowUpListUserGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name instance is reused for every PropertyChanging raise, so setters
		/// allocate nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GroupId;
		
		/// <summary>
		/// This text, not GroupId, is the key that the views' GroupDescription matches. Changing it
		/// on a loaded group does not rewrite the keys already copied into its views.
		/// </summary>
		private string _GroupDescription;
		
		/// <summary>
		/// GroupItemCount is a mapped column stored separately from FollowUpListUserViews. Nothing
		/// here keeps it equal to the size of that set.
		/// </summary>
		private int _GroupItemCount;
		
		private bool _IsRequiredGroup;
		
		private EntitySet<FollowUpListUserView> _FollowUpListUserViews;

		public FollowUpListUserGroup()
		{
			// The attach and detach callbacks run whenever a view is added to or removed from this
			// set. They keep each view's FollowUpListUserGroup reference, and so its
			// GroupDescription key, in step with the set.
			this._FollowUpListUserViews = new EntitySet<FollowUpListUserView>(new Action<FollowUpListUserView>(this.attach_FollowUpListUserViews), new Action<FollowUpListUserView>(this.detach_FollowUpListUserViews));
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for GroupId in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", IsPrimaryKey=true)]
		public int GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.OnGroupIdChanging(value);
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
					this.OnGroupIdChanged();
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
					this.OnGroupDescriptionChanging(value);
					this.SendPropertyChanging();
					this._GroupDescription = value;
					this.SendPropertyChanged("GroupDescription");
					this.OnGroupDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for GroupItemCount in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupItemCount")]
		public int GroupItemCount
		{
			get
			{
				return this._GroupItemCount;
			}
			set
			{
				if ((this._GroupItemCount != value))
				{
					this.OnGroupItemCountChanging(value);
					this.SendPropertyChanging();
					this._GroupItemCount = value;
					this.SendPropertyChanged("GroupItemCount");
					this.OnGroupItemCountChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IsRequiredGroup in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequiredGroup")]
		public bool IsRequiredGroup
		{
			get
			{
				return this._IsRequiredGroup;
			}
			set
			{
				if ((this._IsRequiredGroup != value))
				{
					this.OnIsRequiredGroupChanging(value);
					this.SendPropertyChanging();
					this._IsRequiredGroup = value;
					this.SendPropertyChanged("IsRequiredGroup");
					this.OnIsRequiredGroupChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for FollowUpListUserViews in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FollowUpListUserGroup_FollowUpListUserView", Storage="_FollowUpListUserViews", ThisKey="GroupDescription", OtherKey="GroupDescription")]
		public EntitySet<FollowUpListUserView> FollowUpListUserViews
		{
			get
			{
				return this._FollowUpListUserViews;
			}
			set
			{
				// Assign replaces the set's contents with the given views. Removed items go
				// through detach and added items go through attach.
				this._FollowUpListUserViews.Assign(value);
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
		/// There are no comments for OnGroupIdChanging in the schema.
		/// </summary>
		partial void OnGroupIdChanging(int value);
		
		/// <summary>
		/// There are no comments for OnGroupIdChanged in the schema.
		/// </summary>
		partial void OnGroupIdChanged();
		
		/// <summary>
		/// There are no comments for OnGroupDescriptionChanging in the schema.
		/// </summary>
		partial void OnGroupDescriptionChanging(string value);
		
		/// <summary>
		/// There are no comments for OnGroupDescriptionChanged in the schema.
		/// </summary>
		partial void OnGroupDescriptionChanged();
		
		/// <summary>
		/// There are no comments for OnGroupItemCountChanging in the schema.
		/// </summary>
		partial void OnGroupItemCountChanging(int value);
		
		/// <summary>
		/// There are no comments for OnGroupItemCountChanged in the schema.
		/// </summary>
		partial void OnGroupItemCountChanged();
		
		/// <summary>
		/// There are no comments for OnIsRequiredGroupChanging in the schema.
		/// </summary>
		partial void OnIsRequiredGroupChanging(bool value);
		
		/// <summary>
		/// There are no comments for OnIsRequiredGroupChanged in the schema.
		/// </summary>
		partial void OnIsRequiredGroupChanged();
		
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
		/// Setting the back reference copies this group's GroupDescription into the view. The
		/// view's own setter stops the loop, because it sees the reference already equal to this
		/// group.
		/// </summary>
		private void attach_FollowUpListUserViews(FollowUpListUserView entity)
		{
			// This raises PropertyChanging on the group, so the tracker records the group as
			// touched before the view changes.
			this.SendPropertyChanging();
			entity.FollowUpListUserGroup = this;
		}
		
		/// <summary>
		/// Setting the view's reference to null also sets the view's GroupDescription to null.
		/// </summary>
		private void detach_FollowUpListUserViews(FollowUpListUserView entity)
		{
			this.SendPropertyChanging();
			entity.FollowUpListUserGroup = null;
		}
	}
}
