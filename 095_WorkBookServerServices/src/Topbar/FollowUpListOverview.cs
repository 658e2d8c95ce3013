namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
	
    /// <summary>
    /// There are no comments for WorkBook.Server.Services.Topbar.FollowUpListOverview in the schema.
    /// </summary>
    [Table(Name="")]
	public partial class FollowUpListOverview : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is reused for every PropertyChanging raise, since
		/// the tracker only needs notice that something will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// SumItems is nullable, so an aggregate that yields no value reads as null rather than 0.
		/// </summary>
		private System.Nullable<int> _SumItems;
		
		/// <summary>
		/// This is a nullable bit, so it has three states. A null value should be treated as
		/// neither true nor false.
		/// </summary>
		private System.Nullable<bool> _FollowUpRequired;
		
		private int _Id;
		
		/// <summary>
		/// There are no references to set up here, so the constructor only runs the OnCreated hook.
		/// </summary>
		public FollowUpListOverview()
		{
			this.OnCreated();
		}
		
		/// <summary>
		/// There are no comments for SumItems in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumItems", DbType="Int")]
		public System.Nullable<int> SumItems
		{
			get
			{
				return this._SumItems;
			}
			set
			{
				// Nothing is raised when the value is the same, including null over null.
				if ((this._SumItems != value))
				{
					// The order is the partial hook, then PropertyChanging before the write so the
					// tracker sees the old state, then the write, then PropertyChanged and the
					// after hook.
					this.OnSumItemsChanging(value);
					this.SendPropertyChanging();
					this._SumItems = value;
					this.SendPropertyChanged("SumItems");
					this.OnSumItemsChanged();
				}
			}
		}
		
		/// <summary>
		/// There are no comments for FollowUpRequired in the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpRequired", DbType="Bit")]
		public System.Nullable<bool> FollowUpRequired
		{
			get
			{
				return this._FollowUpRequired;
			}
			set
			{
				if ((this._FollowUpRequired != value))
				{
					this.OnFollowUpRequiredChanging(value);
					this.SendPropertyChanging();
					this._FollowUpRequired = value;
					this.SendPropertyChanged("FollowUpRequired");
					this.OnFollowUpRequiredChanged();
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
		/// There are no comments for OnSumItemsChanging in the schema.
		/// </summary>
		partial void OnSumItemsChanging(System.Nullable<int> value);
		
		/// <summary>
		/// There are no comments for OnSumItemsChanged in the schema.
		/// </summary>
		partial void OnSumItemsChanged();
		
		/// <summary>
		/// There are no comments for OnFollowUpRequiredChanging in the schema.
		/// </summary>
		partial void OnFollowUpRequiredChanging(System.Nullable<bool> value);
		
		/// <summary>
		/// There are no comments for OnFollowUpRequiredChanged in the schema.
		/// </summary>
		partial void OnFollowUpRequiredChanged();
		
		/// <summary>
		/// There are no comments for OnIdChanging in the schema.
		/// </summary>
		partial void OnIdChanging(int value);
		
		/// <summary>
		/// There are no comments for OnIdChanged in the schema.
		/// </summary>
		partial void OnIdChanged();
		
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
