/*
 * Maps each row of the dbo.Ress table to an Account object through LINQ to SQL attributes, with
 * one property per column and a collection of the account's ResourcePasswordLog rows. Every column
 * setter follows the same order: compare with the stored value, call the partial Changing hook,
 * raise PropertyChanging, store the value, raise PropertyChanged with the property name, then call
 * the partial Changed hook. The constructor wires attach and detach callbacks into the log
 * collection, so adding or removing a log rewrites that log's Account reference and its
 * ResourceId. Every column is declared with UpdateCheck.Never, so none of them is compared against
 * the database when an update is submitted.
 */
namespace WorkBook.Utility.Authentication.EntityModels
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Account : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging carries no property name here, so one shared instance with an empty
		/// name is reused for every change instead of allocating per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key; the database assigns it on insert, so a new Account holds 0 until
		/// it has been submitted.
		/// </summary>
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private bool _RessAktiv;
		
		private string _Email;
		
		private System.Nullable<int> _UserAcountType;
		
		private string _UserLogin;
		
		private string _UserPW;
		
		private string _ResInitials;
		
		private System.Nullable<int> _UserReleaseState;

	    /// <summary>
	    /// Unlike the other columns, this one has no partial Changing or Changed hooks declared
	    /// below.
	    /// </summary>
	    private string _DummyImageFile;

		private bool _UserPWIsHashed;
        private System.Nullable<System.DateTime> _UserPWChangeDate;

		private System.Nullable<System.DateTime> _LastLoginDate;

		private System.Nullable<System.DateTime> _UserPWExpireDate;

		private System.Nullable<int> _InterfaceLcid;

		private System.Nullable<int> _ReportLCID;

		/// <summary>
		/// Backs the LDAPLogin property; the field and the column keep the name
		/// ActiveDirectoryLogin, while events and hooks use LDAPLogin.
		/// </summary>
		private bool _ActiveDirectoryLogin;

		private System.Nullable<int> _PortalId;

		private string _UserPWNewMethod;
		
		private string _TOTPSecretKey;

		private bool _DisableTwoFactorAuthenticationOnPrivateNetwork;

		private System.Nullable<int> _ParentResId;
		
		/// <summary>
		/// Created once in the constructor and never replaced; the property setter only changes its
		/// contents.
		/// </summary>
		private EntitySet<ResourcePasswordLog> _ResourcePasswordLogs;
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks another part of this class may implement; a call to one that has no
		/// implementation is dropped, so unimplemented hooks cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnRessTypeIDChanging(short value);
		partial void OnRessTypeIDChanged();
		partial void OnRessAktivChanging(bool value);
		partial void OnRessAktivChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnUserAcountTypeChanging(System.Nullable<int> value);
		partial void OnUserAcountTypeChanged();
		partial void OnUserLoginChanging(string value);
		partial void OnUserLoginChanged();
		partial void OnUserPWChanging(string value);
		partial void OnUserPWChanged();
		partial void OnResInitialsChanging(string value);
		partial void OnResInitialsChanged();
		partial void OnUserReleaseStateChanging(System.Nullable<int> value);
		partial void OnUserReleaseStateChanged();
		partial void OnUserPWIsHashedChanging(bool value);
		partial void OnUserPWIsHashedChanged();
		partial void OnUserPWChangeDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUserPWChangeDateChanged();
		partial void OnLastLoginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastLoginDateChanged();
		partial void OnUserPWExpireDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUserPWExpireDateChanged();
		partial void OnInterfaceLcidChanging(System.Nullable<int> value);
		partial void OnInterfaceLcidChanged();
		partial void OnReportLCIDChanging(System.Nullable<int> value);
		partial void OnReportLCIDChanged();
		partial void OnLDAPLoginChanging(bool value);
		partial void OnLDAPLoginChanged();
		partial void OnPortalIdChanging(System.Nullable<int> value);
		partial void OnPortalIdChanged();
		partial void OnUserPWNewMethodChanging(string value);
		partial void OnUserPWNewMethodChanged();
		partial void OnTOTPSecretKeyChanging(string value);
		partial void OnTOTPSecretKeyChanged();
		partial void OnDisableTwoFactorAuthenticationOnPrivateNetworkChanging(bool value);
		partial void OnDisableTwoFactorAuthenticationOnPrivateNetworkChanged();
		partial void OnParentResIdChanging(System.Nullable<int> value);
		partial void OnParentResIdChanged();
		#endregion
		
		/// <summary>
		/// Passing the attach and detach callbacks here means every Add or Remove on
		/// ResourcePasswordLogs also updates the log's back-reference, so both ends of the relation
		/// stay in step without extra calls.
		/// </summary>
		public Account()
		{
			this._ResourcePasswordLogs = new EntitySet<ResourcePasswordLog>(new Action<ResourcePasswordLog>(this.attach_ResourcePasswordLogs), new Action<ResourcePasswordLog>(this.detach_ResourcePasswordLogs));
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert reads the generated identity back into this property after the row is
		/// inserted, and that value is what attached logs copy into their ResourceId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				// The inequality guard means assigning the current value raises no events and
				// calls no hooks, so the entity is not marked as changed.
				if ((this._RessID != value))
				{
					// The Changing hook runs first and receives the new value while the field
					// still holds the old one.
					this.OnRessIDChanging(value);
					// PropertyChanging is raised before the field is written so a listener can
					// still read the original value.
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so the mapping treats this string as
		/// required.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.OnRessAktivChanging(value);
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
					this.OnRessAktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable because the column allows NULL; null and a number compare unequal, so switching
		/// between them raises events like any other change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
					this.OnUserAcountTypeChanging(value);
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
					this.OnUserAcountTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserLogin
		{
			get
			{
				return this._UserLogin;
			}
			set
			{
				if ((this._UserLogin != value))
				{
					this.OnUserLoginChanging(value);
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
					this.OnUserLoginChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as nvarchar(50); whether the stored text is hashed is recorded separately in
		/// UserPWIsHashed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserPW
		{
			get
			{
				return this._UserPW;
			}
			set
			{
				if ((this._UserPW != value))
				{
					this.OnUserPWChanging(value);
					this.SendPropertyChanging();
					this._UserPW = value;
					this.SendPropertyChanged("UserPW");
					this.OnUserPWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.OnResInitialsChanging(value);
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
					this.OnResInitialsChanged();
				}
			}
		}
		
		/// <summary>
		/// The Name setting maps this property to the column AppMenuReleaseState, so queries on
		/// UserReleaseState read that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AppMenuReleaseState", Storage="_UserReleaseState", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserReleaseState
		{
			get
			{
				return this._UserReleaseState;
			}
			set
			{
				if ((this._UserReleaseState != value))
				{
					this.OnUserReleaseStateChanging(value);
					this.SendPropertyChanging();
					this._UserReleaseState = value;
					this.SendPropertyChanged("UserReleaseState");
					this.OnUserReleaseStateChanged();
				}
			}
		}

        /// <summary>
        /// The setter raises both property events but calls no partial hooks, because none are
        /// declared for this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DummyImageFile", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        public string DummyImageFile
        {
            get
            {
                return this._DummyImageFile;
            }
            set
            {
                if ((this._DummyImageFile != value))
                {
                    // Events are still raised here, so a change to this column is noticed like a
                    // change to any other.
                    this.SendPropertyChanging();
                    this._DummyImageFile = value;
                    this.SendPropertyChanged("DummyImageFile");
                }
            }
        }
		
		/// <summary>
		/// Non-nullable bool on a Bit NOT NULL column; a new Account starts with false until it is
		/// set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWIsHashed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UserPWIsHashed
		{
			get
			{
				return this._UserPWIsHashed;
			}
			set
			{
				if ((this._UserPWIsHashed != value))
				{
					this.OnUserPWIsHashedChanging(value);
					this.SendPropertyChanging();
					this._UserPWIsHashed = value;
					this.SendPropertyChanged("UserPWIsHashed");
					this.OnUserPWIsHashedChanged();
				}
			}
		}
		
		/// <summary>
		/// These three datetime columns are nullable, so an unset date stays null rather than
		/// becoming DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWChangeDate", DbType="datetime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserPWChangeDate
		{
			get
			{
				return this._UserPWChangeDate;
			}
			set
			{
				if ((this._UserPWChangeDate != value))
				{
					this.OnUserPWChangeDateChanging(value);
					this.SendPropertyChanging();
					this._UserPWChangeDate = value;
					this.SendPropertyChanged("UserPWChangeDate");
					this.OnUserPWChangeDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoginDate", DbType="datetime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastLoginDate
		{
			get
			{
				return this._LastLoginDate;
			}
			set
			{
				if ((this._LastLoginDate != value))
				{
					this.OnLastLoginDateChanging(value);
					this.SendPropertyChanging();
					this._LastLoginDate = value;
					this.SendPropertyChanged("LastLoginDate");
					this.OnLastLoginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWExpireDate", DbType="datetime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UserPWExpireDate
		{
			get
			{
				return this._UserPWExpireDate;
			}
			set
			{
				if ((this._UserPWExpireDate != value))
				{
					this.OnUserPWExpireDateChanging(value);
					this.SendPropertyChanging();
					this._UserPWExpireDate = value;
					this.SendPropertyChanged("UserPWExpireDate");
					this.OnUserPWExpireDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterfaceLcid", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> InterfaceLcid
		{
			get
			{
				return this._InterfaceLcid;
			}
			set
			{
				if ((this._InterfaceLcid != value))
				{
					this.OnInterfaceLcidChanging(value);
					this.SendPropertyChanging();
					this._InterfaceLcid = value;
					this.SendPropertyChanged("InterfaceLcid");
					this.OnInterfaceLcidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReportLCID
		{
			get
			{
				return this._ReportLCID;
			}
			set
			{
				if ((this._ReportLCID != value))
				{
					this.OnReportLCIDChanging(value);
					this.SendPropertyChanging();
					this._ReportLCID = value;
					this.SendPropertyChanged("ReportLCID");
					this.OnReportLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name ActiveDirectoryLogin differs from the property name, so LINQ queries use
		/// LDAPLogin while the database column keeps its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ActiveDirectoryLogin", Storage="_ActiveDirectoryLogin", DbType="bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool LDAPLogin
		{
			get
			{
				return this._ActiveDirectoryLogin;
			}
			set
			{
				if ((this._ActiveDirectoryLogin != value))
				{
					this.OnLDAPLoginChanging(value);
					this.SendPropertyChanging();
					this._ActiveDirectoryLogin = value;
					// The event reports the property name LDAPLogin, not the column name, so bound
					// listeners see the name they query by.
					this.SendPropertyChanged("LDAPLogin");
					this.OnLDAPLoginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					this.OnPortalIdChanging(value);
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
					this.OnPortalIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) lifts the 50-character limit that applies to UserPW.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPWNewMethod", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string UserPWNewMethod
		{
			get
			{
				return this._UserPWNewMethod;
			}
			set
			{
				if ((this._UserPWNewMethod != value))
				{
					this.OnUserPWNewMethodChanging(value);
					this.SendPropertyChanging();
					this._UserPWNewMethod = value;
					this.SendPropertyChanged("UserPWNewMethod");
					this.OnUserPWNewMethodChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar(MAX) and passed through without change; the class does no encoding of
		/// its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTPSecretKey", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TOTPSecretKey
		{
			get
			{
				return this._TOTPSecretKey;
			}
			set
			{
				if ((this._TOTPSecretKey != value))
				{
					this.OnTOTPSecretKeyChanging(value);
					this.SendPropertyChanging();
					this._TOTPSecretKey = value;
					this.SendPropertyChanged("TOTPSecretKey");
					this.OnTOTPSecretKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, so it defaults to false on a new Account.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableTwoFactorAuthenticationOnPrivateNetwork", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DisableTwoFactorAuthenticationOnPrivateNetwork
		{
			get
			{
				return this._DisableTwoFactorAuthenticationOnPrivateNetwork;
			}
			set
			{
				if ((this._DisableTwoFactorAuthenticationOnPrivateNetwork != value))
				{
					this.OnDisableTwoFactorAuthenticationOnPrivateNetworkChanging(value);
					this.SendPropertyChanging();
					this._DisableTwoFactorAuthenticationOnPrivateNetwork = value;
					this.SendPropertyChanged("DisableTwoFactorAuthenticationOnPrivateNetwork");
					this.OnDisableTwoFactorAuthenticationOnPrivateNetworkChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null means the column holds no value for this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				if ((this._ParentResId != value))
				{
					this.OnParentResIdChanging(value);
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
					this.OnParentResIdChanged();
				}
			}
		}

        
        /// <summary>
        /// Joins RessID on this side to ResourceId on ResourcePasswordLog; the same association
        /// name appears on the log's Account property, so the two describe one relation.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Account_ResourcePasswordLog", Storage = "_ResourcePasswordLogs", ThisKey = "RessID", OtherKey = "ResourceId")]
        public EntitySet<ResourcePasswordLog> ResourcePasswordLogs
        {
            get
            {
                return this._ResourcePasswordLogs;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the field, so the
                // attach and detach callbacks wired in the constructor remain in effect for the
                // new items.
                this._ResourcePasswordLogs.Assign(value);
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is subscribed, always passing the shared
		/// empty-name arguments, so listeners cannot tell which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because each one carries its own
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


        /// <summary>
        /// Called when a log is added to ResourcePasswordLogs; setting entity.Account runs the
        /// log's Account setter, which also copies this account's RessID into the log's ResourceId.
        /// </summary>
        private void attach_ResourcePasswordLogs(ResourcePasswordLog entity)
        {
            this.SendPropertyChanging();
            entity.Account = this;
        }
        
        /// <summary>
        /// Called when a log is removed; clearing the log's Account makes its setter reset
        /// ResourceId to 0.
        /// </summary>
        private void detach_ResourcePasswordLogs(ResourcePasswordLog entity)
        {
            this.SendPropertyChanging();
            entity.Account = null;
        }

    }
}
