/*
 * Maps one user's own conversation group: a generated id, a colour text, a name and the owning
 * resource's id. The domain service filters reads by ResourceId against the signed-in user, so the
 * value stored there decides whose list a row appears in. A setter that gets an equal value does
 * nothing; otherwise it raises PropertyChanging before writing its field and PropertyChanged
 * after, as the data context's tracking needs.
 */
namespace WorkBook.Server.Services.Setup.ConversationSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A user's own coloured conversation group (dbo.ConversationsUserGroup) (ConversationGroupSettingDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsUserGroup")]
	public partial class ConversationsUserGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging event, so listeners
		/// cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ConversationsUserGroupId;

		private string _GroupColorHTML;

		private string _GroupName;

		private int _ResourceId;

		public ConversationsUserGroup()
		{
		}

		/// <summary>
		/// Generated by the database on insert and copied back into the field, so it is 0 on a new,
		/// unsaved group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationsUserGroupId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConversationsUserGroupId
		{
			get
			{
				return this._ConversationsUserGroupId;
			}
			set
			{
				if ((this._ConversationsUserGroupId != value))
				{
					this.SendPropertyChanging();
					this._ConversationsUserGroupId = value;
					this.SendPropertyChanged("ConversationsUserGroupId");
				}
			}
		}

		/// <summary>
		/// Declared non-nullable for the database; the setter checks neither null nor the format of
		/// the colour text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupColorHTML", CanBeNull=false)]
		public string GroupColorHTML
		{
			get
			{
				return this._GroupColorHTML;
			}
			set
			{
				if ((this._GroupColorHTML != value))
				{
					this.SendPropertyChanging();
					this._GroupColorHTML = value;
					this.SendPropertyChanged("GroupColorHTML");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
				}
			}
		}

		/// <summary>
		/// Neither generated by the database nor filled in by this class, so an inserted row
		/// carries whatever ResourceId the caller set, or 0 if none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId")]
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
