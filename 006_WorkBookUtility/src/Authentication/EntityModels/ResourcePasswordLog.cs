/*
 * Maps each row of dbo.ResourcePasswordLog, which holds a password hash and its change date for
 * one account, and links it back to that Account. ResourceId and the Account reference describe
 * the same link: setting Account copies the account's RessID, and ResourceId cannot be set
 * directly once Account has been loaded or assigned. The Account setter also moves the log between
 * the old and the new account's ResourcePasswordLogs sets. These columns do not set UpdateCheck,
 * so they take part in LINQ to SQL's concurrency check when an update is submitted.
 */
namespace WorkBook.Utility.Authentication.EntityModels
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourcePasswordLog")]
	public partial class ResourcePasswordLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances because the changing event never carries a property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _ResourceId;
		
		private string _PasswordHash;
		
		private System.DateTime _ChangeDate;
		
		/// <summary>
		/// Holds the owning Account; it stays empty until the association is loaded or the Account
		/// property is set.
		/// </summary>
		private EntityRef<Account> _Account;
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnPasswordHashChanging(string value);
		partial void OnPasswordHashChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		#endregion
		
		public ResourcePasswordLog()
		{
			// Starts as an empty reference with no value loaded or assigned, which leaves
			// ResourceId free to be set directly.
			this._Account = default(EntityRef<Account>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key generated by the database and read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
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
					// Once the Account reference holds a loaded or assigned value, changing the
					// foreign key directly throws ForeignKeyReferenceAlreadyHasValueException;
					// change the Account property instead, which keeps both in step.
					if (this._Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Required column; CanBeNull=false matches its NOT NULL type.
		/// </summary>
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
					this.OnPasswordHashChanging(value);
					this.SendPropertyChanging();
					this._PasswordHash = value;
					this.SendPropertyChanged("PasswordHash");
					this.OnPasswordHashChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime, so it defaults to DateTime.MinValue unless a value is set.
		/// </summary>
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
					this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
					this.OnChangeDateChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key, ResourceId, which points at
		/// Account.RessID.
		/// </summary>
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
				// The second condition lets even an assignment of the current value run once when
				// nothing has been loaded or assigned yet, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that the old account's detach
						// callback, which sets Account to null, finds the value already null with
						// a value assigned and returns without recursing.
						this._Account.Entity = null;
						previousValue.ResourcePasswordLogs.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						value.ResourcePasswordLogs.Add(this);
						// Copies the key from the account; an account not yet inserted still holds
						// RessID 0 here.
						this._ResourceId = value.RessID;
					}
					else
					{
						// Clearing the account resets the foreign key to 0.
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
