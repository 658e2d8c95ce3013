/*
 * Maps rows of dbo.Ress for LINQ to SQL with the resource's name, type, active flag, account
 * fields and mail import settings. The mail sync domain service queries it by RessTypeID and
 * RessAktiv and saves grid edits by attaching a changed instance together with its original. Every
 * setter acts only when the value differs: it raises PropertyChanging, stores the value and raises
 * PropertyChanged by name. validateMailSetting and validateMailFailedErrorMessage follow the same
 * notifying pattern but carry no ColumnAttribute, so they exist only on the object and are never
 * read from or written to the table.
 */
namespace WorkBook.Server.Services.Setup.MailSyncSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A resource (dbo.Ress) with its mail import settings, as the mail sync setup lists and edits them (MailSyncSetupDataClassesDataContext); the members and key the client proxy in 083 shows. validateMailSetting / validateMailFailedErrorMessage are no columns: the screen sets them from its mail test.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class RessSimple : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging raised by this
		/// type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The column attributes in this class give no DbType, so LINQ to SQL takes the types from
		/// the properties. Here null and 0 are distinct values, and changing one to the other
		/// raises both events.
		/// </summary>
		private System.Nullable<int> _EmailImportAction;

		private string _EmailImportActionDestination;

		private string _EmailImportFolder;

		private string _EmailImportPassword;

		private string _EmailImportServer;

		private string _EmailImportUser;

		private bool _RessAktiv;

		private int _RessID;

		private string _RessNavn;

		private short _RessTypeID;

		private System.Nullable<int> _UserAcountType;

		private System.Nullable<DateTime> _UserExpireDate;

		private string _validateMailFailedErrorMessage;

		private bool _validateMailSetting;

		public RessSimple()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportAction")]
		public System.Nullable<int> EmailImportAction
		{
			get
			{
				return this._EmailImportAction;
			}
			set
			{
				if ((this._EmailImportAction != value))
				{
					this.SendPropertyChanging();
					this._EmailImportAction = value;
					this.SendPropertyChanged("EmailImportAction");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportActionDestination")]
		public string EmailImportActionDestination
		{
			get
			{
				return this._EmailImportActionDestination;
			}
			set
			{
				if ((this._EmailImportActionDestination != value))
				{
					this.SendPropertyChanging();
					this._EmailImportActionDestination = value;
					this.SendPropertyChanged("EmailImportActionDestination");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportFolder")]
		public string EmailImportFolder
		{
			get
			{
				return this._EmailImportFolder;
			}
			set
			{
				if ((this._EmailImportFolder != value))
				{
					this.SendPropertyChanging();
					this._EmailImportFolder = value;
					this.SendPropertyChanged("EmailImportFolder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportPassword")]
		public string EmailImportPassword
		{
			get
			{
				return this._EmailImportPassword;
			}
			set
			{
				if ((this._EmailImportPassword != value))
				{
					this.SendPropertyChanging();
					this._EmailImportPassword = value;
					this.SendPropertyChanged("EmailImportPassword");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportServer")]
		public string EmailImportServer
		{
			get
			{
				return this._EmailImportServer;
			}
			set
			{
				if ((this._EmailImportServer != value))
				{
					this.SendPropertyChanging();
					this._EmailImportServer = value;
					this.SendPropertyChanged("EmailImportServer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailImportUser")]
		public string EmailImportUser
		{
			get
			{
				return this._EmailImportUser;
			}
			set
			{
				if ((this._EmailImportUser != value))
				{
					this.SendPropertyChanging();
					this._EmailImportUser = value;
					this.SendPropertyChanged("EmailImportUser");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv")]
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
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}

		/// <summary>
		/// The key is database-generated, so an insert leaves it out. On update it identifies the
		/// row that Attach with the original writes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares the name non-nullable, and GetEmployees sorts its result by
		/// this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}

		/// <summary>
		/// Declared short; the domain service's filter compares it with an int literal, which C#
		/// does by widening this value to int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID")]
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
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType")]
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
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserExpireDate")]
		public System.Nullable<DateTime> UserExpireDate
		{
			get
			{
				return this._UserExpireDate;
			}
			set
			{
				// Lifted != on Nullable<DateTime>: null and a date differ, while two equal dates
				// raise nothing, so setting the same expiry twice fires the events only the first
				// time.
				if ((this._UserExpireDate != value))
				{
					this.SendPropertyChanging();
					this._UserExpireDate = value;
					this.SendPropertyChanged("UserExpireDate");
				}
			}
		}

		/// <summary>
		/// Not mapped to a column, so LINQ to SQL leaves it out of queries and updates. Its value
		/// lives only on this object, and a freshly loaded instance holds null here.
		/// </summary>
		public string validateMailFailedErrorMessage
		{
			get
			{
				return this._validateMailFailedErrorMessage;
			}
			set
			{
				if ((this._validateMailFailedErrorMessage != value))
				{
					this.SendPropertyChanging();
					this._validateMailFailedErrorMessage = value;
					this.SendPropertyChanged("validateMailFailedErrorMessage");
				}
			}
		}

		/// <summary>
		/// Also unmapped, so a freshly loaded instance holds false until something sets it.
		/// </summary>
		public bool validateMailSetting
		{
			get
			{
				return this._validateMailSetting;
			}
			set
			{
				if ((this._validateMailSetting != value))
				{
					this.SendPropertyChanging();
					this._validateMailSetting = value;
					this.SendPropertyChanged("validateMailSetting");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised with the shared empty-name args before the field changes, so a listener still
		/// sees the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Sends the member's exact name, including the two unmapped validation members, so any
		/// PropertyChanged listener hears of changes to those as well.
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
