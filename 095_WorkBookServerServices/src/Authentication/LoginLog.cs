/*
 * Maps one row of the dbo.LoginLog table for LINQ to SQL, recording a login session's resource,
 * account type, login and logout times, and client operating system, application, browser and
 * network details. Every mapped property follows one pattern: the setter compares the new value
 * with the stored field, and only when they differ does it raise PropertyChanging, store the value
 * and raise PropertyChanged with the property's name. These notifications let the DataContext
 * track edits. The column attributes name the private backing fields, so loading rows writes those
 * fields directly without raising events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace WorkBook.Server.Services.Authentication
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginLog")]
    public class LoginLog : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// A single instance with an empty property name serves every setter, so raising
		/// PropertyChanging allocates nothing; the name is not needed for the tracker to capture
		/// the entity's original values before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _LoginSessionId;

		private int _ResourceId;

		private System.Nullable<int> _UserAccountType;

		private System.Nullable<System.DateTime> _LoginDate;

		private System.Nullable<System.DateTime> _LogoutDate;

		private string _OSName;

		private string _OSVersion;

		private string _OSMachineName;

		private string _OSUserName;

		private string _FrontendApplication;

		private string _BrowserName;

		private string _BrowserVersion;

		private string _IPAddress;

		private string _Hostname;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances when
        /// materializing query results; new rows start with every field at its default, null for
        /// the nullable and string columns.
        /// </summary>
        public LoginLog()
		{
		}

        /// <summary>
        /// The database assigns this IDENTITY key on insert, and AutoSync.OnInsert copies the
        /// generated value back into _LoginSessionId after SubmitChanges inserts the row, so a new
        /// LoginLog reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", AutoSync = AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				// Assigning the value already held raises no events, so the entity is not marked
				// as changed and no needless UPDATE is produced.
				if ((this._LoginSessionId != value))
				{
					// PropertyChanging fires before the field is written so listeners still see
					// the old value, and PropertyChanged fires after, carrying the property name.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserAccountType", DbType = "Int")]
		public System.Nullable<int> UserAccountType
		{
			get
			{
				return this._UserAccountType;
			}
			set
			{
				// This is a lifted comparison of nullables: null against null counts as equal and
				// raises nothing, while null against 5 counts as different.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSName", DbType="VarChar(128)")]
		public string OSName
		{
			get
			{
				return this._OSName;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// raises no events, while null and an empty string count as different.
				if ((this._OSName != value))
				{
					this.SendPropertyChanging();
					this._OSName = value;
					this.SendPropertyChanged("OSName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSVersion", DbType="VarChar(128)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSMachineName", DbType="VarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSUserName", DbType="VarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrontendApplication", DbType="VarChar(128)")]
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

		/// <summary>
		/// The VarChar columns above are non-Unicode and these NVarChar columns are Unicode; no
		/// setter checks a value's length against the declared column sizes.
		/// </summary>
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null and nothing is raised.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Virtual, so a derived class can change how notifications are sent; every setter calls it
        /// after storing the new value.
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
