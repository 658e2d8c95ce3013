/*
 * Maps dbo.IPBlacklist for LINQ to SQL. Each row holds an address and user name with a failure
 * count, the time of the last attempt, and optional user agent and address text. Every setter
 * raises PropertyChanging before writing and PropertyChanged after, and only when the value
 * differs. A tracking DataContext therefore records edits, such as raising FailedAttempts, without
 * copying the whole row up front.
 */
namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.IPBlacklist: failed sign-in attempts from an address for a user name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IPBlacklist")]
	public partial class IPBlacklist : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static args instance with an empty property name is reused for every
		/// PropertyChanging event, so nothing is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;

		private string _IPAddress;

		private string _Username;

		private int _FailedAttempts;

		private System.DateTime _LastAttemp;

		private string _UserAgent;

		private string _Address;

		public IPBlacklist()
		{
		}

		/// <summary>
		/// The identity key is generated by the database. AutoSync.OnInsert reads it back into
		/// RecId after insert only, so a new object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// IPAddress and Username are both required and limited to 255 characters in the column.
		/// CanBeNull = false marks them non-null, though the setters themselves do not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPAddress", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}

		/// <summary>
		/// A plain counter whose setter raises events only when the count actually moves, for
		/// example from 3 to 4 but not from 4 to 4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FailedAttempts", DbType="Int NOT NULL")]
		public int FailedAttempts
		{
			get
			{
				return this._FailedAttempts;
			}
			set
			{
				if ((this._FailedAttempts != value))
				{
					this.SendPropertyChanging();
					this._FailedAttempts = value;
					this.SendPropertyChanged("FailedAttempts");
				}
			}
		}

		/// <summary>
		/// Maps to SQL datetime, so the default DateTime.MinValue fails on insert. A new row needs
		/// a real time set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAttemp", DbType="DateTime NOT NULL")]
		public System.DateTime LastAttemp
		{
			get
			{
				return this._LastAttemp;
			}
			set
			{
				if ((this._LastAttemp != value))
				{
					this.SendPropertyChanging();
					this._LastAttemp = value;
					this.SendPropertyChanged("LastAttemp");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) stores a user agent string of any length, and null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAgent", DbType="NVarChar(MAX)")]
		public string UserAgent
		{
			get
			{
				return this._UserAgent;
			}
			set
			{
				if ((this._UserAgent != value))
				{
					this.SendPropertyChanging();
					this._UserAgent = value;
					this.SendPropertyChanged("UserAgent");
				}
			}
		}

		/// <summary>
		/// Optional text of at most 250 characters, kept separately from IPAddress.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raising is skipped when no one subscribes. The shared empty-name args mean listeners
		/// cannot tell which column will change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the field is written and names the property, so bound listeners can refresh
		/// that one value.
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
