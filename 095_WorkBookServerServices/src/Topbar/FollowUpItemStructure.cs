namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    
    [Table(Name="dbo.FollowUpItemStructure")]
	public partial class FollowUpItemStructure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name instance is reused for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemId;
		
		private string _RefTypeCode;
		
		private EntitySet<FollowUpListUserView> _FollowUpListUserViews;

		public FollowUpItemStructure()
		{
			// These callbacks keep each view's FollowUpItemStructure reference and its ItemId in
			// step with membership in this set.
			this._FollowUpListUserViews = new EntitySet<FollowUpListUserView>(new Action<FollowUpListUserView>(this.attach_FollowUpListUserViews), new Action<FollowUpListUserView>(this.detach_FollowUpListUserViews));
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for ItemId in the schema.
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
				if ((this._ItemId != value))
				{
					this.OnItemIdChanging(value);
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
					this.OnItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for RefTypeCode in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTypeCode", DbType="VarChar(128)")]
		public string RefTypeCode
		{
			get
			{
				return this._RefTypeCode;
			}
			set
			{
				if ((this._RefTypeCode != value))
				{
					this.OnRefTypeCodeChanging(value);
					this.SendPropertyChanging();
					this._RefTypeCode = value;
					this.SendPropertyChanged("RefTypeCode");
					this.OnRefTypeCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for FollowUpListUserViews in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FollowUpItemStructure_FollowUpListUserView", Storage="_FollowUpListUserViews", ThisKey="ItemId", OtherKey="ItemId")]
		public EntitySet<FollowUpListUserView> FollowUpListUserViews
		{
			get
			{
				return this._FollowUpListUserViews;
			}
			set
			{
				// Assign replaces the contents, running detach for each removed view and attach
				// for each added one.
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
		/// There are no comments for OnItemIdChanging in the schema.
		/// </summary>
		partial void OnItemIdChanging(int value);
		
		/// <summary>
		/// There are no comments for OnItemIdChanged in the schema.
		/// </summary>
		partial void OnItemIdChanged();
		
		/// <summary>
		/// There are no comments for OnRefTypeCodeChanging in the schema.
		/// </summary>
		partial void OnRefTypeCodeChanging(string value);
		
		/// <summary>
		/// There are no comments for OnRefTypeCodeChanged in the schema.
		/// </summary>
		partial void OnRefTypeCodeChanged();
		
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
		/// Setting the back reference copies the current ItemId into the view. Before insert this
		/// is 0. The view's setter returns early because the reference already matches, so there is
		/// no recursion.
		/// </summary>
		private void attach_FollowUpListUserViews(FollowUpListUserView entity)
		{
			this.SendPropertyChanging();
			entity.FollowUpItemStructure = this;
		}
		
		/// <summary>
		/// Setting the view's reference to null also sets the view's ItemId to null, and that value
		/// is part of the view's key.
		/// </summary>
		private void detach_FollowUpListUserViews(FollowUpListUserView entity)
		{
			this.SendPropertyChanging();
			entity.FollowUpItemStructure = null;
		}
	}
}
