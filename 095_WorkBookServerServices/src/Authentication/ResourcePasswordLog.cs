/*
 * Maps one stored password hash of a resource, with the date of the change, and links it to its
 * Account. RecId is an identity key that is read back after insert. ResourceId and the Account
 * reference are kept in step. Once the reference is loaded or assigned, the id can no longer be
 * set directly, and assigning an account copies its RessID into the id and adds this row to the
 * account's ResourcePasswordLogs.
 */
namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.ResourcePasswordLog: a past password hash of a resource (the password history of Account).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourcePasswordLog")]
	public partial class ResourcePasswordLog : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;

		private int _ResourceId;

		private string _PasswordHash;

		private System.DateTime _ChangeDate;

		/// <summary>
		/// This is a deferred reference to the owning account. HasLoadedOrAssignedValue turns true
		/// once it is loaded or assigned, and from then on ResourceId is locked.
		/// </summary>
		private EntityRef<Account> _Account;

		public ResourcePasswordLog()
		{
			this._Account = default(EntityRef<Account>);
		}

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
					// Changing the id under a loaded or assigned account would let the two
					// disagree, so the setter throws. Move the row by setting Account instead.
					if (this._Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordHash", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string PasswordHash
		{
			get
			{
				return this._PasswordHash;
			}
			set
			{
				if ((this._PasswordHash != value))
				{
					this.SendPropertyChanging();
					this._PasswordHash = value;
					this.SendPropertyChanged("PasswordHash");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL")]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_ResourcePasswordLog", Storage="_Account", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Account Account
		{
			get
			{
				return this._Account.Entity;
			}
			set
			{
				Account previousValue = this._Account.Entity;
				// The block also runs when the value is unchanged but nothing was loaded or
				// assigned yet, so a first assignment of null still marks the reference as
				// assigned.
				if (((previousValue != value) || (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the previous account's collection is
						// changed. If that removal leads back into this setter, it finds no
						// previous value.
						this._Account.Entity = null;
						previousValue.ResourcePasswordLogs.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						value.ResourcePasswordLogs.Add(this);
						// The id is written to the field, not the property, so the foreign-key
						// check above does not throw. An account with RessID 42 sets ResourceId to
						// 42, and null sets it to 0.
						this._ResourceId = value.RessID;
					}
					else
					{
						this._ResourceId = default(int);
					}
					this.SendPropertyChanged("Account");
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
