/*
 * Maps a row of dbo.SenderEmailAccount: a sender name and address plus the SMTP server, port, SSL
 * flag and credentials. A row belongs to one company through CompId, or to none when CompId is
 * null. MiscellaneousDomainService only reads these rows and attaches client edits against their
 * originals; it has no insert or delete method. Each setter raises PropertyChanging and
 * PropertyChanged only on a real change, which is how LINQ to SQL learns which columns an update
 * must write.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.Misc
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A sender e-mail account (dbo.SenderEmailAccount), global (no CompId) or of one company, with its SMTP settings (Misc MiscellaneousDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SenderEmailAccount")]
	public partial class SenderEmailAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One empty-name args object, shared by every PropertyChanging this class raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable, so a row can belong to no company.
		/// </summary>
		private System.Nullable<int> _CompId;

		private string _EmailAddress;

		private string _EmailName;

		private bool _EmailOverwrite;

		private int _SenderEmailAccountId;

		private int _SenderEmailRefId;

		private string _SmtpLogin;

		private string _SmtpPassword;

		private string _SmtpPort;

		private string _SmtpServer;

		private bool _SmtpSSL;

		private string _SmtpUsername;

		public SenderEmailAccount()
		{
		}

		/// <summary>
		/// With Nullable&lt;int&gt;, != treats null and a value as different and two nulls as
		/// equal, so assigning null to a null CompId raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId")]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAddress")]
		public string EmailAddress
		{
			get
			{
				return this._EmailAddress;
			}
			set
			{
				if ((this._EmailAddress != value))
				{
					this.SendPropertyChanging();
					this._EmailAddress = value;
					this.SendPropertyChanged("EmailAddress");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailName")]
		public string EmailName
		{
			get
			{
				return this._EmailName;
			}
			set
			{
				if ((this._EmailName != value))
				{
					this.SendPropertyChanging();
					this._EmailName = value;
					this.SendPropertyChanged("EmailName");
				}
			}
		}

		/// <summary>
		/// A plain bool; a NULL in the column would make loading the row throw rather than give
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailOverwrite")]
		public bool EmailOverwrite
		{
			get
			{
				return this._EmailOverwrite;
			}
			set
			{
				if ((this._EmailOverwrite != value))
				{
					this.SendPropertyChanging();
					this._EmailOverwrite = value;
					this.SendPropertyChanged("EmailOverwrite");
				}
			}
		}

		/// <summary>
		/// The database generates the key on insert. Updates find the row by this value, so the
		/// client must send it back unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderEmailAccountId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SenderEmailAccountId
		{
			get
			{
				return this._SenderEmailAccountId;
			}
			set
			{
				if ((this._SenderEmailAccountId != value))
				{
					this.SendPropertyChanging();
					this._SenderEmailAccountId = value;
					this.SendPropertyChanged("SenderEmailAccountId");
				}
			}
		}

		/// <summary>
		/// A non-nullable int, so a NULL in this column would fail to load.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderEmailRefId")]
		public int SenderEmailRefId
		{
			get
			{
				return this._SenderEmailRefId;
			}
			set
			{
				if ((this._SenderEmailRefId != value))
				{
					this.SendPropertyChanging();
					this._SenderEmailRefId = value;
					this.SendPropertyChanged("SenderEmailRefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpLogin")]
		public string SmtpLogin
		{
			get
			{
				return this._SmtpLogin;
			}
			set
			{
				if ((this._SmtpLogin != value))
				{
					this.SendPropertyChanging();
					this._SmtpLogin = value;
					this.SendPropertyChanged("SmtpLogin");
				}
			}
		}

		/// <summary>
		/// Stored and moved as plain text by this class, the same as the other SMTP string fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpPassword")]
		public string SmtpPassword
		{
			get
			{
				return this._SmtpPassword;
			}
			set
			{
				if ((this._SmtpPassword != value))
				{
					this.SendPropertyChanging();
					this._SmtpPassword = value;
					this.SendPropertyChanged("SmtpPassword");
				}
			}
		}

		/// <summary>
		/// The port is a string here, so no number check happens in this class; any conversion is
		/// up to whatever sends mail with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpPort")]
		public string SmtpPort
		{
			get
			{
				return this._SmtpPort;
			}
			set
			{
				if ((this._SmtpPort != value))
				{
					this.SendPropertyChanging();
					this._SmtpPort = value;
					this.SendPropertyChanged("SmtpPort");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpServer")]
		public string SmtpServer
		{
			get
			{
				return this._SmtpServer;
			}
			set
			{
				if ((this._SmtpServer != value))
				{
					this.SendPropertyChanging();
					this._SmtpServer = value;
					this.SendPropertyChanged("SmtpServer");
				}
			}
		}

		/// <summary>
		/// A plain bool; NULL in the column can't be loaded into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpSSL")]
		public bool SmtpSSL
		{
			get
			{
				return this._SmtpSSL;
			}
			set
			{
				if ((this._SmtpSSL != value))
				{
					this.SendPropertyChanging();
					this._SmtpSSL = value;
					this.SendPropertyChanged("SmtpSSL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpUsername")]
		public string SmtpUsername
		{
			get
			{
				return this._SmtpUsername;
			}
			set
			{
				if ((this._SmtpUsername != value))
				{
					this.SendPropertyChanging();
					this._SmtpUsername = value;
					this.SendPropertyChanged("SmtpUsername");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each write so the change tracker can keep the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after each write, naming the property that changed.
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
