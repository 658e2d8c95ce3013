namespace WorkBook.Server.Services.Setup.Notifications {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class NotificationDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		public NotificationDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public NotificationDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public NotificationDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public NotificationDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public NotificationDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Notification> Notifications
		{
			get
			{
				return this.GetTable<Notification>();
			}
		}
		
		public System.Data.Linq.Table<NotificationsItem> NotificationsItems
		{
			get
			{
				return this.GetTable<NotificationsItem>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NotificationsInitialize")]
		public int NotificationsInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NotificationsDelete")]
		public int NotificationsDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NotificationId", DbType="Int")] System.Nullable<int> notificationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, notificationId);
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Notifications")]
	public partial class Notification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NotificationId;

		private string _NotificationTitle;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnNotificationIdChanging(int value);
		partial void OnNotificationIdChanged();
		partial void OnNotificationTitleChanging(string value);
		partial void OnNotificationTitleChanged();
		#endregion
		
		public Notification()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NotificationId
		{
			get
			{
				return this._NotificationId;
			}
			set
			{
				if ((this._NotificationId != value))
				{
					this.OnNotificationIdChanging(value);
					this.SendPropertyChanging();
					this._NotificationId = value;
					this.SendPropertyChanged("NotificationId");
					this.OnNotificationIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationTitle", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string NotificationTitle
		{
			get
			{
				return this._NotificationTitle;
			}
			set
			{
				if ((this._NotificationTitle != value))
				{
					this.OnNotificationTitleChanging(value);
					this.SendPropertyChanging();
					this._NotificationTitle = value;
					this.SendPropertyChanged("NotificationTitle");
					this.OnNotificationTitleChanged();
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
        public override string ToString()
        {
            return NotificationTitle;
        }
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.NotificationsItem")]
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(NotificationsItem.NotificationsItemMetaData))]
    public partial class NotificationsItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NotificationItemId;

        private System.Nullable<int> _NotificationId;

        private System.Nullable<int> _ItemId;

        private System.Nullable<int> _ResourceId;

        private bool _InstantScreenNotification;

        private bool _InstantEmailNotification;

        private bool _FollowupEmailNotification;

        private System.Nullable<System.DateTime> _FollowupEmailDailyStartTime;

        private System.Nullable<System.DateTime> _FollowupEmailDailyEndTime;

        private System.Nullable<int> _FollowupEmailRepeatLevel;

        private System.Nullable<int> _FollowupEmailRepeatInterval;

        private bool _AllowUserOverride;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnNotificationItemIdChanging(int value);
        partial void OnNotificationItemIdChanged();
        partial void OnNotificationIdChanging(System.Nullable<int> value);
        partial void OnNotificationIdChanged();
        partial void OnItemIdChanging(System.Nullable<int> value);
        partial void OnItemIdChanged();
        partial void OnResourceIdChanging(System.Nullable<int> value);
        partial void OnResourceIdChanged();
        partial void OnInstantScreenNotificationChanging(bool value);
        partial void OnInstantScreenNotificationChanged();
        partial void OnInstantEmailNotificationChanging(bool value);
        partial void OnInstantEmailNotificationChanged();
        partial void OnFollowupEmailNotificationChanging(bool value);
        partial void OnFollowupEmailNotificationChanged();
        partial void OnFollowupEmailDailyStartTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnFollowupEmailDailyStartTimeChanged();
        partial void OnFollowupEmailDailyEndTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnFollowupEmailDailyEndTimeChanged();
        partial void OnFollowupEmailRepeatLevelChanging(System.Nullable<int> value);
        partial void OnFollowupEmailRepeatLevelChanged();
        partial void OnFollowupEmailRepeatIntervalChanging(System.Nullable<int> value);
        partial void OnFollowupEmailRepeatIntervalChanged();
        partial void OnAllowUserOverrideChanging(bool value);
        partial void OnAllowUserOverrideChanged();
        #endregion

        public NotificationsItem()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NotificationItemId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int NotificationItemId
        {
            get
            {
                return this._NotificationItemId;
            }
            set
            {
                if ((this._NotificationItemId != value))
                {
                    this.OnNotificationItemIdChanging(value);
                    this.SendPropertyChanging();
                    this._NotificationItemId = value;
                    this.SendPropertyChanged("NotificationItemId");
                    this.OnNotificationItemIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NotificationId", DbType = "Int")]
        public System.Nullable<int> NotificationId
        {
            get
            {
                return this._NotificationId;
            }
            set
            {
                if ((this._NotificationId != value))
                {
                    this.OnNotificationIdChanging(value);
                    this.SendPropertyChanging();
                    this._NotificationId = value;
                    this.SendPropertyChanged("NotificationId");
                    this.OnNotificationIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemId", DbType = "Int")]
        public System.Nullable<int> ItemId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InstantScreenNotification", DbType = "Bit NOT NULL")]
        public bool InstantScreenNotification
        {
            get
            {
                return this._InstantScreenNotification;
            }
            set
            {
                if ((this._InstantScreenNotification != value))
                {
                    this.OnInstantScreenNotificationChanging(value);
                    this.SendPropertyChanging();
                    this._InstantScreenNotification = value;
                    this.SendPropertyChanged("InstantScreenNotification");
                    this.OnInstantScreenNotificationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InstantEmailNotification", DbType = "Bit NOT NULL")]
        public bool InstantEmailNotification
        {
            get
            {
                return this._InstantEmailNotification;
            }
            set
            {
                if ((this._InstantEmailNotification != value))
                {
                    this.OnInstantEmailNotificationChanging(value);
                    this.SendPropertyChanging();
                    this._InstantEmailNotification = value;
                    this.SendPropertyChanged("InstantEmailNotification");
                    this.OnInstantEmailNotificationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FollowupEmailNotification", DbType = "Bit not null")]
        public bool FollowupEmailNotification
        {
            get
            {
                return this._FollowupEmailNotification;
            }
            set
            {
                if ((this._FollowupEmailNotification != value))
                {
                    this.OnFollowupEmailNotificationChanging(value);
                    this.SendPropertyChanging();
                    this._FollowupEmailNotification = value;
                    this.SendPropertyChanged("FollowupEmailNotification");
                    this.OnFollowupEmailNotificationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FollowupEmailDailyStartTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> FollowupEmailDailyStartTime
        {
            get
            {
                return this._FollowupEmailDailyStartTime;
            }
            set
            {
                if ((this._FollowupEmailDailyStartTime != value))
                {
                    this.OnFollowupEmailDailyStartTimeChanging(value);
                    this.SendPropertyChanging();
                    this._FollowupEmailDailyStartTime = value;
                    this.SendPropertyChanged("FollowupEmailDailyStartTime");
                    this.OnFollowupEmailDailyStartTimeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FollowupEmailDailyEndTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> FollowupEmailDailyEndTime
        {
            get
            {
                return this._FollowupEmailDailyEndTime;
            }
            set
            {
                if ((this._FollowupEmailDailyEndTime != value))
                {
                    this.OnFollowupEmailDailyEndTimeChanging(value);
                    this.SendPropertyChanging();
                    this._FollowupEmailDailyEndTime = value;
                    this.SendPropertyChanged("FollowupEmailDailyEndTime");
                    this.OnFollowupEmailDailyEndTimeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FollowupEmailRepeatLevel", DbType = "Int")]
        public System.Nullable<int> FollowupEmailRepeatLevel
        {
            get
            {
                return this._FollowupEmailRepeatLevel;
            }
            set
            {
                if ((this._FollowupEmailRepeatLevel != value))
                {
                    this.OnFollowupEmailRepeatLevelChanging(value);
                    this.SendPropertyChanging();
                    this._FollowupEmailRepeatLevel = value;
                    this.SendPropertyChanged("FollowupEmailRepeatLevel");
                    this.OnFollowupEmailRepeatLevelChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FollowupEmailRepeatInterval", DbType = "Int")]
        public System.Nullable<int> FollowupEmailRepeatInterval
        {
            get
            {
                return this._FollowupEmailRepeatInterval;
            }
            set
            {
                if ((this._FollowupEmailRepeatInterval != value))
                {
                    this.OnFollowupEmailRepeatIntervalChanging(value);
                    this.SendPropertyChanging();
                    this._FollowupEmailRepeatInterval = value;
                    this.SendPropertyChanged("FollowupEmailRepeatInterval");
                    this.OnFollowupEmailRepeatIntervalChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowUserOverride", DbType = "Bit NOT NULL")]
        public bool AllowUserOverride
        {
            get
            {
                return this._AllowUserOverride;
            }
            set
            {
                if ((this._AllowUserOverride != value))
                {
                    this.OnAllowUserOverrideChanging(value);
                    this.SendPropertyChanging();
                    this._AllowUserOverride = value;
                    this.SendPropertyChanged("AllowUserOverride");
                    this.OnAllowUserOverrideChanged();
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
        public string EnumShit { get; set; }
        internal sealed class NotificationsItemMetaData
        {

            private NotificationsItemMetaData()
            {
            } 

        }
    }
}
