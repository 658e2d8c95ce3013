/*
 * Maps rows of the dbo.Currency table to objects that LINQ to SQL can track. Each column property
 * raises PropertyChanging before it writes its field and PropertyChanged after, so a DataContext
 * sees each edit. The Company and JobInvoice associations both use CurrencyID as their key.
 * Assigning either one copies that entity's CurrencyID into this object. Once either reference is
 * loaded or assigned, CurrencyID can no longer be set directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// PropertyChanging carries no property name here, so one shared instance serves every
		/// notification from every Currency object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is nullable although the column is NOT NULL IDENTITY: a new object holds null until
		/// the database assigns the key, and AutoSync.OnInsert copies that value back after the
		/// insert.
		/// </summary>
		private System.Nullable<int> _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		/// <summary>
		/// EntityRef defers loading of the related row; HasLoadedOrAssignedValue reports whether it
		/// has been loaded or assigned yet.
		/// </summary>
		private EntityRef<Company> _Company;
		
		private EntityRef<JobInvoice> _JobInvoice;
		
		public Currency()
		{
			// A default EntityRef is in its unloaded, unassigned state, which the CurrencyID
			// setter relies on to allow key changes.
			this._Company = default(EntityRef<Company>);
			this._JobInvoice = default(EntityRef<JobInvoice>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					// Once a reference holds an entity, the key belongs to that association;
					// changing it here would make the key and the reference disagree, so the
					// setter throws instead.
					if (this._Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._JobInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10)")]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_Currency", Storage="_Company", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Company Company
		{
			get
			{
				return this._Company.Entity;
			}
			set
			{
				Company previousValue = this._Company.Entity;
				// The setter also runs when the same entity is assigned to a reference that was
				// never loaded or assigned, so a first assignment is still recorded.
				if (((previousValue != value) 
							|| (this._Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before previousValue's Currency is set to null, so
						// this object no longer points at previousValue during that call.
						this._Company.Entity = null;
						previousValue.Currency = null;
					}
					this._Company.Entity = value;
					if ((value != null))
					{
						value.Currency = this;
						// This writes the field directly rather than going through CurrencyID,
						// which avoids the foreign-key exception and a second notification. For
						// example, assigning a Company whose CurrencyID is 5 sets the key to 5,
						// and assigning null sets it back to null.
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						this._CurrencyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoice_Currency", Storage="_JobInvoice", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public JobInvoice JobInvoice
		{
			get
			{
				return this._JobInvoice.Entity;
			}
			set
			{
				JobInvoice previousValue = this._JobInvoice.Entity;
				// This applies the same rule as Company: it runs for a different entity, or for
				// any value while the reference is still untouched. Its key copy overwrites
				// whatever Company last set.
				if (((previousValue != value) 
							|| (this._JobInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobInvoice.Entity = null;
						previousValue.Currency = null;
					}
					this._JobInvoice.Entity = value;
					if ((value != null))
					{
						value.Currency = this;
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						this._CurrencyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("JobInvoice");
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
		
		public override string ToString()
		{
			// For IsoCode "EUR" and CurrencyName "Euro" this gives "EUR - Euro". A null part
			// formats as empty, and an NChar(10) value read back from SQL Server is padded with
			// spaces to ten characters.
			return string.Format("{0} - {1}", this.IsoCode, this.CurrencyName);
		}
	}
}
