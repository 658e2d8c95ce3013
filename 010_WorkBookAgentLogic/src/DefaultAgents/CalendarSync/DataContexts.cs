/*
 * Maps six SQL Server tables to LINQ to SQL entity classes, so a System.Data.Linq DataContext can
 * query, track and save their rows. Every mapped property setter follows the same steps: compare
 * the new value with the stored one, raise PropertyChanging, write the backing field, then raise
 * PropertyChanged with the property name. The change tracker uses this sequence to find modified
 * rows. Three associations are mapped: LoginSession to SessionNotificationSubscription,
 * SessionNotificationSubscription to SessionNotification, and Ress to CalendarSyncSetting. Their
 * setters and EntitySet callbacks keep each foreign key column, the child's reference and the
 * parent's collection in step whichever side the caller changes.
 */
#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.ResourceActivityExternalLink pairing a ResourceId and a RessourceActivityId with
	/// an EventId string. No association is mapped here, so both ids are plain columns with no
	/// reference-consistency checks.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceActivityExternalLink")]
	public class ResourceActivityExternalLink : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance per class, reused for every PropertyChanging event. It carries an
		/// empty property name, so handlers learn only that some property of this entity is about
		/// to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ResourceId;
		
		private int _RessourceActivityId;
		
		private string _EventId;
		
		public ResourceActivityExternalLink()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity value.
		/// After an insert is submitted, LINQ to SQL reads that value back into _Id, so a new
		/// object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Events fire only when the value really differs. Assigning 5 to an Id that is
				// already 5 raises nothing, and the tracker does not treat the row as modified.
				if ((this._Id != value))
				{
					// PropertyChanging must come before the field write so a listening change
					// tracker can record the original value before it is overwritten.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceActivityId", DbType="Int NOT NULL")]
		public int RessourceActivityId
		{
			get
			{
				return this._RessourceActivityId;
			}
			set
			{
				if ((this._RessourceActivityId != value))
				{
					this.SendPropertyChanging();
					this._RessourceActivityId = value;
					this.SendPropertyChanged("RessourceActivityId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means EventId needs a non-null string before the
		/// row is submitted. The column holds at most 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventId", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EventId
		{
			get
			{
				return this._EventId;
			}
			set
			{
				// For strings, != compares content, not reference. A new string with the same
				// characters as the current EventId therefore counts as no change.
				if ((this._EventId != value))
				{
					this.SendPropertyChanging();
					this._EventId = value;
					this.SendPropertyChanged("EventId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the raise when nothing is subscribed, for example an object created
		/// with new and never attached to a DataContext.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because, unlike the changing event,
		/// it carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of dbo.LoginSession holding a session's login, logout and last-seen times plus client
	/// details (OS, browser, address, build numbers). It is the parent end of the
	/// SessionNotificationSubscription association through LoginSessionId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginSession")]
	public class LoginSession : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LoginSessionId;
		
		private int _ResourceId;
		
		/// <summary>
		/// Nullable&lt;int&gt; with DbType "Int" and no NOT NULL maps a nullable column, so null
		/// here is stored as SQL NULL.
		/// </summary>
		private System.Nullable<int> _UserAccountType;
		
		/// <summary>
		/// All three timestamps are nullable, so a session can exist with no recorded login, logout
		/// or last-seen time.
		/// </summary>
		private System.Nullable<System.DateTime> _LoginDate;
		
		private System.Nullable<System.DateTime> _LogoutDate;
		
		private System.Nullable<System.DateTime> _LastSeen;
		
		private string _OSName;
		
		private string _OSVersion;
		
		private string _OSMachineName;
		
		private string _OSUserName;
		
		private string _FrontendApplication;
		
		private string _BrowserName;
		
		private string _BrowserVersion;
		
		private string _IPAddress;
		
		private string _Hostname;
		
		private System.Nullable<int> _BuildNo;
		
		private System.Nullable<int> _BuildPatch;
		
		/// <summary>
		/// Holds the child subscriptions whose SessionId equals this LoginSessionId. It is created
		/// once in the constructor and never replaced.
		/// </summary>
		private EntitySet<SessionNotificationSubscription> _SessionNotificationSubscriptions;
		
		public LoginSession()
		{
			// The attach and detach callbacks passed here run whenever a subscription is added to
			// or removed from the set. Through them, editing the collection also updates each
			// child's LoginSession reference and SessionId.
			this._SessionNotificationSubscriptions = new EntitySet<SessionNotificationSubscription>(new Action<SessionNotificationSubscription>(this.attach_SessionNotificationSubscriptions), new Action<SessionNotificationSubscription>(this.detach_SessionNotificationSubscriptions));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this.SendPropertyChanging();
					this._LoginSessionId = value;
					this.SendPropertyChanged("LoginSessionId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccountType", DbType="Int")]
		public System.Nullable<int> UserAccountType
		{
			get
			{
				return this._UserAccountType;
			}
			set
			{
				// Comparison of Nullable<int> is lifted. null versus null counts as equal and
				// raises nothing, while null versus 3 counts as different and raises both events.
				if ((this._UserAccountType != value))
				{
					this.SendPropertyChanging();
					this._UserAccountType = value;
					this.SendPropertyChanged("UserAccountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginDate
		{
			get
			{
				return this._LoginDate;
			}
			set
			{
				if ((this._LoginDate != value))
				{
					this.SendPropertyChanging();
					this._LoginDate = value;
					this.SendPropertyChanged("LoginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoutDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LogoutDate
		{
			get
			{
				return this._LogoutDate;
			}
			set
			{
				if ((this._LogoutDate != value))
				{
					this.SendPropertyChanging();
					this._LogoutDate = value;
					this.SendPropertyChanged("LogoutDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSeen", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastSeen
		{
			get
			{
				return this._LastSeen;
			}
			set
			{
				if ((this._LastSeen != value))
				{
					this.SendPropertyChanging();
					this._LastSeen = value;
					this.SendPropertyChanged("LastSeen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSName", DbType="nvarchar(128)")]
		public string OSName
		{
			get
			{
				return this._OSName;
			}
			set
			{
				if ((this._OSName != value))
				{
					this.SendPropertyChanging();
					this._OSName = value;
					this.SendPropertyChanged("OSName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSVersion", DbType="nvarchar(128)")]
		public string OSVersion
		{
			get
			{
				return this._OSVersion;
			}
			set
			{
				if ((this._OSVersion != value))
				{
					this.SendPropertyChanging();
					this._OSVersion = value;
					this.SendPropertyChanged("OSVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSMachineName", DbType="nvarchar(128)")]
		public string OSMachineName
		{
			get
			{
				return this._OSMachineName;
			}
			set
			{
				if ((this._OSMachineName != value))
				{
					this.SendPropertyChanging();
					this._OSMachineName = value;
					this.SendPropertyChanged("OSMachineName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSUserName", DbType="nvarchar(128)")]
		public string OSUserName
		{
			get
			{
				return this._OSUserName;
			}
			set
			{
				if ((this._OSUserName != value))
				{
					this.SendPropertyChanging();
					this._OSUserName = value;
					this.SendPropertyChanged("OSUserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrontendApplication", DbType="nvarchar(128)")]
		public string FrontendApplication
		{
			get
			{
				return this._FrontendApplication;
			}
			set
			{
				if ((this._FrontendApplication != value))
				{
					this.SendPropertyChanging();
					this._FrontendApplication = value;
					this.SendPropertyChanged("FrontendApplication");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowserName", DbType="NVarChar(128)")]
		public string BrowserName
		{
			get
			{
				return this._BrowserName;
			}
			set
			{
				if ((this._BrowserName != value))
				{
					this.SendPropertyChanging();
					this._BrowserName = value;
					this.SendPropertyChanged("BrowserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowserVersion", DbType="NVarChar(1000)")]
		public string BrowserVersion
		{
			get
			{
				return this._BrowserVersion;
			}
			set
			{
				if ((this._BrowserVersion != value))
				{
					this.SendPropertyChanging();
					this._BrowserVersion = value;
					this.SendPropertyChanged("BrowserVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPAddress", DbType="NVarChar(255)")]
		public string IPAddress
		{
			get
			{
				return this._IPAddress;
			}
			set
			{
				if ((this._IPAddress != value))
				{
					this.SendPropertyChanging();
					this._IPAddress = value;
					this.SendPropertyChanged("IPAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hostname", DbType="NVarChar(1000)")]
		public string Hostname
		{
			get
			{
				return this._Hostname;
			}
			set
			{
				if ((this._Hostname != value))
				{
					this.SendPropertyChanging();
					this._Hostname = value;
					this.SendPropertyChanged("Hostname");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildPatch", DbType="Int")]
		public System.Nullable<int> BuildPatch
		{
			get
			{
				return this._BuildPatch;
			}
			set
			{
				if ((this._BuildPatch != value))
				{
					this.SendPropertyChanging();
					this._BuildPatch = value;
					this.SendPropertyChanged("BuildPatch");
				}
			}
		}
		
		/// <summary>
		/// ThisKey/OtherKey join this row's LoginSessionId to the child's SessionId. The set is
		/// loaded by the DataContext when first enumerated on a tracked entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LoginSession_SessionNotificationSubscription", Storage="_SessionNotificationSubscriptions", ThisKey="LoginSessionId", OtherKey="SessionId")]
		public EntitySet<SessionNotificationSubscription> SessionNotificationSubscriptions
		{
			get
			{
				return this._SessionNotificationSubscriptions;
			}
			set
			{
				// Assign replaces the set's contents instead of swapping the EntitySet instance,
				// so the attach/detach callbacks wired in the constructor keep working for the new
				// items.
				this._SessionNotificationSubscriptions.Assign(value);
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
		/// Runs when a subscription is added to SessionNotificationSubscriptions. Setting the
		/// child's LoginSession to this makes the child's key and back-reference agree with the
		/// collection. The child's setter sees this parent already stored and stops there, which
		/// ends the round trip.
		/// </summary>
		private void attach_SessionNotificationSubscriptions(SessionNotificationSubscription entity)
		{
			this.SendPropertyChanging();
			entity.LoginSession = this;
		}
		
		/// <summary>
		/// Runs when a subscription is removed from the set. Setting the child's reference to null
		/// also resets that child's SessionId to 0 through the child's setter.
		/// </summary>
		private void detach_SessionNotificationSubscriptions(SessionNotificationSubscription entity)
		{
			this.SendPropertyChanging();
			entity.LoginSession = null;
		}
	}

	/// <summary>
	/// Row of dbo.SessionNotificationSubscriptions naming a ChannelName for one LoginSession
	/// through SessionId. It is also the parent of the SessionNotification rows that share its
	/// SubscriptionId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SessionNotificationSubscriptions")]
	public class SessionNotificationSubscription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubscriptionId;
		
		private int _SessionId;
		
		private string _ChannelName;
		
		private EntitySet<SessionNotification> _SessionNotifications;
		
		private EntityRef<LoginSession> _LoginSession;
		
		public SessionNotificationSubscription()
		{
			this._SessionNotifications = new EntitySet<SessionNotification>(new Action<SessionNotification>(this.attach_SessionNotifications), new Action<SessionNotification>(this.detach_SessionNotifications));
			// A default EntityRef has HasLoadedOrAssignedValue false. The SessionId setter and the
			// LoginSession setter both branch on that flag.
			this._LoginSession = default(EntityRef<LoginSession>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubscriptionId
		{
			get
			{
				return this._SubscriptionId;
			}
			set
			{
				if ((this._SubscriptionId != value))
				{
					this.SendPropertyChanging();
					this._SubscriptionId = value;
					this.SendPropertyChanged("SubscriptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionId", DbType="Int NOT NULL")]
		public int SessionId
		{
			get
			{
				return this._SessionId;
			}
			set
			{
				if ((this._SessionId != value))
				{
					// Once the LoginSession reference has been loaded or assigned, the raw key may
					// no longer be changed, because the two would disagree. Changing 4 to 7 here
					// throws ForeignKeyReferenceAlreadyHasValueException; the link must be changed
					// through the LoginSession property instead.
					if (this._LoginSession.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SessionId = value;
					this.SendPropertyChanged("SessionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelName", DbType="NVarChar(255)")]
		public string ChannelName
		{
			get
			{
				return this._ChannelName;
			}
			set
			{
				if ((this._ChannelName != value))
				{
					this.SendPropertyChanging();
					this._ChannelName = value;
					this.SendPropertyChanged("ChannelName");
				}
			}
		}
		
		/// <summary>
		/// Children are matched on equal SubscriptionId values on both sides. The attach/detach
		/// callbacks keep each notification's SessionNotificationSubscription reference in step
		/// with this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SessionNotificationSubscription_SessionNotification", Storage="_SessionNotifications", ThisKey="SubscriptionId", OtherKey="SubscriptionId")]
		public EntitySet<SessionNotification> SessionNotifications
		{
			get
			{
				return this._SessionNotifications;
			}
			set
			{
				this._SessionNotifications.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this as the child end. SessionId is the stored column, and this
		/// property is the object view of the same link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LoginSession_SessionNotificationSubscription", Storage="_LoginSession", ThisKey="SessionId", OtherKey="LoginSessionId", IsForeignKey=true)]
		public LoginSession LoginSession
		{
			get
			{
				return this._LoginSession.Entity;
			}
			set
			{
				LoginSession previousValue = this._LoginSession.Entity;
				// The second condition lets a first assignment run even when the value matches.
				// Example: on a new object the reference is null and unassigned, so assigning null
				// still runs, marks the reference assigned and sets SessionId to 0.
				if (((previousValue != value) 
							|| (this._LoginSession.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove, because Remove calls the old
					// parent's detach callback, which sets this property to null again. That
					// nested call finds previous null, value null and the flag already set, so it
					// does nothing instead of recursing.
					if ((previousValue != null))
					{
						this._LoginSession.Entity = null;
						previousValue.SessionNotificationSubscriptions.Remove(this);
					}
					// The new parent is stored before Add for the same reason. Add's attach
					// callback assigns this parent back, finds it equal to the stored one with the
					// flag set, and returns.
					this._LoginSession.Entity = value;
					if ((value != null))
					{
						value.SessionNotificationSubscriptions.Add(this);
						// The key is copied from the parent at assignment time. A parent not yet
						// inserted still has its default 0 identity at this point.
						this._SessionId = value.LoginSessionId;
					}
					else
					{
						// Clearing the reference also resets the key to 0, so SessionId never
						// names a session the object no longer points to.
						this._SessionId = default(int);
					}
					this.SendPropertyChanged("LoginSession");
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
		/// Runs when a notification is added to SessionNotifications and points that notification
		/// back at this subscription, which copies this SubscriptionId into it.
		/// </summary>
		private void attach_SessionNotifications(SessionNotification entity)
		{
			this.SendPropertyChanging();
			entity.SessionNotificationSubscription = this;
		}
		
		/// <summary>
		/// Runs when a notification is removed. Nulling its reference resets that notification's
		/// SubscriptionId to 0.
		/// </summary>
		private void detach_SessionNotifications(SessionNotification entity)
		{
			this.SendPropertyChanging();
			entity.SessionNotificationSubscription = null;
		}
	}

	/// <summary>
	/// Row of dbo.SessionNotifications carrying one Data string, up to 255 characters, for the
	/// subscription identified by SubscriptionId. It is the child end of the
	/// SessionNotificationSubscription association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SessionNotifications")]
	public class SessionNotification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NotificationId;
		
		private int _SubscriptionId;
		
		private string _Data;
		
		private EntityRef<SessionNotificationSubscription> _SessionNotificationSubscription;
		
		public SessionNotification()
		{
			this._SessionNotificationSubscription = default(EntityRef<SessionNotificationSubscription>);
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
					this.SendPropertyChanging();
					this._NotificationId = value;
					this.SendPropertyChanged("NotificationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionId", DbType="Int NOT NULL")]
		public int SubscriptionId
		{
			get
			{
				return this._SubscriptionId;
			}
			set
			{
				if ((this._SubscriptionId != value))
				{
					// Same guard as on the subscription's SessionId. After the subscription
					// reference is loaded or assigned, the key can only change through the
					// SessionNotificationSubscription property, and any other change throws.
					if (this._SessionNotificationSubscription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubscriptionId = value;
					this.SendPropertyChanged("SubscriptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(255)")]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SessionNotificationSubscription_SessionNotification", Storage="_SessionNotificationSubscription", ThisKey="SubscriptionId", OtherKey="SubscriptionId", IsForeignKey=true)]
		public SessionNotificationSubscription SessionNotificationSubscription
		{
			get
			{
				return this._SessionNotificationSubscription.Entity;
			}
			set
			{
				SessionNotificationSubscription previousValue = this._SessionNotificationSubscription.Entity;
				// This follows the LoginSession setter's pattern. The old subscription is cleared
				// before Remove, and the new one is stored before Add, so each side's callback
				// finds the reference already in its final state and does not recurse.
				if (((previousValue != value) 
							|| (this._SessionNotificationSubscription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SessionNotificationSubscription.Entity = null;
						previousValue.SessionNotifications.Remove(this);
					}
					this._SessionNotificationSubscription.Entity = value;
					if ((value != null))
					{
						value.SessionNotifications.Add(this);
						// The key is taken from the subscription object, so a subscription not yet
						// inserted passes its default 0 here.
						this._SubscriptionId = value.SubscriptionId;
					}
					else
					{
						this._SubscriptionId = default(int);
					}
					this.SendPropertyChanged("SessionNotificationSubscription");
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
	/// Row of dbo.OneTimeToken keyed by a Guid. The key is not database-generated, so the value set
	/// on TokenId before insert is the one written. A type number and three free-text value columns
	/// are stored with it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OneTimeToken")]
	public class OneTimeToken : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TokenId;
		
		/// <summary>
		/// TokenType is a plain int. Nothing in this class gives its values any meaning.
		/// </summary>
		private int _TokenType;
		
		private string _TokenValue1;
		
		private string _TokenValue2;
		
		private string _TokenValue3;
		
		public OneTimeToken()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid TokenId
		{
			get
			{
				return this._TokenId;
			}
			set
			{
				if ((this._TokenId != value))
				{
					this.SendPropertyChanging();
					this._TokenId = value;
					this.SendPropertyChanged("TokenId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenType", DbType="Int NOT NULL")]
		public int TokenType
		{
			get
			{
				return this._TokenType;
			}
			set
			{
				if ((this._TokenType != value))
				{
					this.SendPropertyChanging();
					this._TokenType = value;
					this.SendPropertyChanged("TokenType");
				}
			}
		}
		
		/// <summary>
		/// The three value columns are NVarChar(MAX) without NOT NULL, so any of them may be null
		/// or of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue1", DbType="NVarChar(MAX)")]
		public string TokenValue1
		{
			get
			{
				return this._TokenValue1;
			}
			set
			{
				if ((this._TokenValue1 != value))
				{
					this.SendPropertyChanging();
					this._TokenValue1 = value;
					this.SendPropertyChanged("TokenValue1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue2", DbType="NVarChar(MAX)")]
		public string TokenValue2
		{
			get
			{
				return this._TokenValue2;
			}
			set
			{
				if ((this._TokenValue2 != value))
				{
					this.SendPropertyChanging();
					this._TokenValue2 = value;
					this.SendPropertyChanged("TokenValue2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue3", DbType="NVarChar(MAX)")]
		public string TokenValue3
		{
			get
			{
				return this._TokenValue3;
			}
			set
			{
				if ((this._TokenValue3 != value))
				{
					this.SendPropertyChanging();
					this._TokenValue3 = value;
					this.SendPropertyChanged("TokenValue3");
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
	/// Row of dbo.CalendarSyncSetting holding, per resource, access and refresh token strings, an
	/// access expiry time, an update time and an invalidated flag. It is linked to a Ress through
	/// ResourceId and RessID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CalendarSyncSetting")]
	public class CalendarSyncSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ResourceId;
		
		private string _MicrosoftAuthenticationAccessToken;
		
		private string _MicrosoftAuthenticationRefreshToken;
		
		private System.Nullable<System.DateTime> _MicrosoftAuthenticationAccessExpiryDate;
		
		private System.Nullable<System.DateTime> _MicrosoftAuthenticationUpdateDate;
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new object starts with false and that is
		/// what an insert writes unless it is set.
		/// </summary>
		private bool _MicrosoftAuthenticationInvalidated;
		
		private EntityRef<Ress> _Ress;
		
		public CalendarSyncSetting()
		{
			// The reference starts unloaded and unassigned, which leaves ResourceId freely
			// settable until Ress is loaded or assigned.
			this._Ress = default(EntityRef<Ress>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// Once Ress is loaded or assigned, setting ResourceId directly throws. Change
					// the resource through the Ress property so the key and reference stay
					// consistent.
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MicrosoftAuthenticationAccessToken", DbType="NVarChar(MAX)")]
		public string MicrosoftAuthenticationAccessToken
		{
			get
			{
				return this._MicrosoftAuthenticationAccessToken;
			}
			set
			{
				if ((this._MicrosoftAuthenticationAccessToken != value))
				{
					this.SendPropertyChanging();
					this._MicrosoftAuthenticationAccessToken = value;
					this.SendPropertyChanged("MicrosoftAuthenticationAccessToken");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MicrosoftAuthenticationRefreshToken", DbType="NVarChar(MAX)")]
		public string MicrosoftAuthenticationRefreshToken
		{
			get
			{
				return this._MicrosoftAuthenticationRefreshToken;
			}
			set
			{
				if ((this._MicrosoftAuthenticationRefreshToken != value))
				{
					this.SendPropertyChanging();
					this._MicrosoftAuthenticationRefreshToken = value;
					this.SendPropertyChanged("MicrosoftAuthenticationRefreshToken");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MicrosoftAuthenticationAccessExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MicrosoftAuthenticationAccessExpiryDate
		{
			get
			{
				return this._MicrosoftAuthenticationAccessExpiryDate;
			}
			set
			{
				// Nullable<DateTime> comparison is lifted, so going from null to a time, or from a
				// time back to null, counts as a change and is tracked.
				if ((this._MicrosoftAuthenticationAccessExpiryDate != value))
				{
					this.SendPropertyChanging();
					this._MicrosoftAuthenticationAccessExpiryDate = value;
					this.SendPropertyChanged("MicrosoftAuthenticationAccessExpiryDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MicrosoftAuthenticationUpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MicrosoftAuthenticationUpdateDate
		{
			get
			{
				return this._MicrosoftAuthenticationUpdateDate;
			}
			set
			{
				if ((this._MicrosoftAuthenticationUpdateDate != value))
				{
					this.SendPropertyChanging();
					this._MicrosoftAuthenticationUpdateDate = value;
					this.SendPropertyChanged("MicrosoftAuthenticationUpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MicrosoftAuthenticationInvalidated", DbType="Bit NOT NULL")]
		public bool MicrosoftAuthenticationInvalidated
		{
			get
			{
				return this._MicrosoftAuthenticationInvalidated;
			}
			set
			{
				if ((this._MicrosoftAuthenticationInvalidated != value))
				{
					this.SendPropertyChanging();
					this._MicrosoftAuthenticationInvalidated = value;
					this.SendPropertyChanged("MicrosoftAuthenticationInvalidated");
				}
			}
		}
		
		/// <summary>
		/// This is the child end of the Ress_CalendarSyncSetting association. ResourceId here
		/// matches RessID on Ress, whose CalendarSyncSettings collection this setter keeps updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_CalendarSyncSetting", Storage="_Ress", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// As in the other reference setters, the first assignment always runs. Assigning a
				// new Ress detaches this setting from the old one's CalendarSyncSettings and adds
				// it to the new one's.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.CalendarSyncSettings.Remove(this);
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.CalendarSyncSettings.Add(this);
						// ResourceId is copied from the Ress object at assignment time. Later
						// changes to that object's RessID are not copied here by this setter.
						this._ResourceId = value.RessID;
					}
					else
					{
						// Assigning null clears the link and resets ResourceId to 0, so the key
						// never keeps pointing at a resource the reference no longer holds.
						this._ResourceId = default(int);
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
}
#pragma warning restore 1591
