/*
 * Maps rows of the dbo.CountryCounty table to objects that LINQ to SQL can track and save. Each
 * column setter acts only when the value really changes: it raises PropertyChanging before the
 * write and PropertyChanged after it, which is how a change tracker notices edits. CountryCountyId
 * serves both as this row's identity key and as the link to ArpAccount. Assigning an account
 * therefore rewrites that key field directly and keeps the account's back-reference in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryCounty")]
	public class CountryCounty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _CountryCountyID;
		
		private int _CountryId;
		
		private string _CountyName;
		
		private string _StateName;
		
		private System.Nullable<int> _CountryStateId;

		private EntityRef<ArpAccount> _ArpAccount;

		public override string ToString()
		{
			// CountyName is null only on a new instance, which gives an empty string. The column is NOT NULL,
			// so rows read from the table have one.
			return this.CountyName ?? String.Empty;
		}
		
		public CountryCounty()
		{
			this._ArpAccount = default(EntityRef<ArpAccount>);
		}
		
		/// <summary>
		/// The database generates this value on insert and AutoSync.OnInsert reads it back, so a
		/// new instance holds null until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyID;
			}
			set
			{
				if ((this._CountryCountyID != value))
				{
					// Once an ArpAccount has been loaded or assigned, the key belongs to that
					// link; a direct change would disagree with the account, so it throws instead.
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryCountyID = value;
					this.SendPropertyChanged("CountryCountyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CountyName
		{
			get
			{
				return this._CountyName;
			}
			set
			{
				if ((this._CountyName != value))
				{
					this.SendPropertyChanging();
					this._CountyName = value;
					this.SendPropertyChanged("CountyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250)")]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_CountryCounty", Storage="_ArpAccount", ThisKey="CountryCountyId", OtherKey="CountryCountyId", IsForeignKey=true)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				// The second test lets the very first assignment run even when it is null, which
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old account's back-reference is reset,
						// so it already reads null while that reset runs.
						this._ArpAccount.Entity = null;
						previousValue.CountryCounty = null;
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						value.CountryCounty = this;
						// Writes the field, not the property, whose setter would throw now that
						// the reference has a value; an account with CountryCountyId 7 leaves this
						// object's key at 7.
						this._CountryCountyID = value.CountryCountyId;
					}
					else
					{
						// Removing the account also resets the key to null.
						this._CountryCountyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArpAccount");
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
