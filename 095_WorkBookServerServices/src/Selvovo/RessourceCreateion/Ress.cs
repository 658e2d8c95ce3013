/*
 * Maps rows of dbo.Ress as a LINQ to SQL entity: an identity key RessID, a required RessNavn, a
 * type and an active flag, and optional login columns. Setters skip unchanged values; otherwise
 * they run a hook, raise PropertyChanging, store the value, raise PropertyChanged and run a second
 * hook. Every column is marked UpdateCheck.Never, so updates and deletes find the row by key
 * alone. Edits made to the row by others in the meantime are overwritten rather than reported as
 * conflicts. ToString supplies RessNavn for display.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args for PropertyChanging, so setters allocate only the named
		/// PropertyChangedEventArgs.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private bool _RessAktiv;
		
		private System.Nullable<int> _UserAcountType;
		
		private string _UserLogin;
		
		private string _UserPW;
		
		private string _ResInitials;

        /// <summary>
        /// Used as the display text in lists. RessNavn maps to a NOT NULL column, but an instance
        /// built in code before the name is set still holds null, and ToString then returns an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            return RessNavn ?? String.Empty;
        }
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnRessTypeIDChanging(short value);
		partial void OnRessTypeIDChanged();
		partial void OnRessAktivChanging(bool value);
		partial void OnRessAktivChanged();
		partial void OnUserAcountTypeChanging(System.Nullable<int> value);
		partial void OnUserAcountTypeChanged();
		partial void OnUserLoginChanging(string value);
		partial void OnUserLoginChanged();
		partial void OnUserPWChanging(string value);
		partial void OnUserPWChanged();
		partial void OnResInitialsChanging(string value);
		partial void OnResInitialsChanged();
		#endregion
		
		public Ress()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns RessID through its IDENTITY column. IsDbGenerated keeps LINQ to SQL
		/// from sending a value on insert, and AutoSync.OnInsert reads the new key back into this
		/// property during SubmitChanges. A new Ress therefore holds 0 until it has been submitted,
		/// and a value set by hand beforehand does not reach the inserted row.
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
				if ((this._RessID != value))
				{
					// The hook sees the new value while _RessID still holds the old one.
					// PropertyChanging follows so the tracker copies the original before the
					// store.
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				// String != compares contents, so reassigning an equal name does nothing. A real
				// change raises both events, and under UpdateCheck.Never the UPDATE writes the
				// name without comparing the stored one.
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
		
		/// <summary>
		/// RessTypeID and RessAktiv are non-nullable, so a new Ress starts with type 0 and
		/// RessAktiv false. Those values are inserted if they are never set.
		/// </summary>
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
		
		/// <summary>
		/// This and the following columns are nullable, so a Ress row can exist with no account
		/// type, login, password or initials.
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
		/// The password is read with the row but never sent to clients: no screen of the resource creation shows or
		/// sets it through this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPW", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.IgnoreDataMember]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each store with the shared args. Without a handler nothing happens, and
		/// the field is still updated by the setter.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object per call carries the column name, e.g. "RessAktiv" when the active
		/// flag flips.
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
