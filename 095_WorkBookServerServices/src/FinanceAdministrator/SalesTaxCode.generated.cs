/*
 * Maps the dbo.SalesTaxCode table to SalesTaxCode objects for LINQ to SQL, with column setters
 * that raise PropertyChanging and PropertyChanged only when a value really changes. TaxCodeId is
 * both the database-generated primary key and the key of a foreign-key link to a single
 * FinJournalEntry, so the two are kept in step. Setting FinJournalEntry copies that entry's
 * TaxCodeId into the field. Setting TaxCodeId directly is refused once the link has been loaded or
 * assigned.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SalesTaxCode")]
	public class SalesTaxCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging call; its empty property name tells listeners only
		/// that the object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int? _TaxCodeId;
		
		private int _SalesTaxCountryId;
		
		private string _TaxCode;
		
		private string _TaxCodeDescription;
		
		private string _TaxName;
		
		private bool _IsActive;
		
		private int? _StateId;
		
		private int? _CountyId;
		
		private int? _SalesTaxMethodId;
		
		private EntityRef<FinJournalEntry> _FinJournalEntry;

    /// <summary>
    /// Returns the tax code text. With TaxCode null, this call throws a NullReferenceException.
    /// </summary>
    public override string ToString()
    {
        return this.TaxCode.ToString();
    }

		/// <summary>
		/// A default EntityRef holds no loaded or assigned value, so the first assignment to
		/// FinJournalEntry always goes through, even when it assigns null.
		/// </summary>
		public SalesTaxCode()
		{
			this._FinJournalEntry = default(EntityRef<FinJournalEntry>);
		}
		
		/// <summary>
		/// Generated by the database as an identity value and read back into the object after
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int? TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					// Once the linked journal entry is loaded or assigned, the key must come from
					// that entry. A direct change here therefore throws
					// ForeignKeyReferenceAlreadyHasValueException instead of letting the key and
					// the reference disagree.
					if (this._FinJournalEntry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCountryId", DbType="Int NOT NULL")]
		public int SalesTaxCountryId
		{
			get
			{
				return this._SalesTaxCountryId;
			}
			set
			{
				if ((this._SalesTaxCountryId != value))
				{
					this.SendPropertyChanging();
					this._SalesTaxCountryId = value;
					this.SendPropertyChanged("SalesTaxCountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeDescription", DbType="NVarChar(250)")]
		public string TaxCodeDescription
		{
			get
			{
				return this._TaxCodeDescription;
			}
			set
			{
				if ((this._TaxCodeDescription != value))
				{
					this.SendPropertyChanging();
					this._TaxCodeDescription = value;
					this.SendPropertyChanged("TaxCodeDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string TaxName
		{
			get
			{
				return this._TaxName;
			}
			set
			{
				if ((this._TaxName != value))
				{
					this.SendPropertyChanging();
					this._TaxName = value;
					this.SendPropertyChanged("TaxName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int")]
		public int? StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId", DbType="Int")]
		public int? CountyId
		{
			get
			{
				return this._CountyId;
			}
			set
			{
				if ((this._CountyId != value))
				{
					this.SendPropertyChanging();
					this._CountyId = value;
					this.SendPropertyChanged("CountyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodId", DbType="Int")]
		public int? SalesTaxMethodId
		{
			get
			{
				return this._SalesTaxMethodId;
			}
			set
			{
				if ((this._SalesTaxMethodId != value))
				{
					this.SendPropertyChanging();
					this._SalesTaxMethodId = value;
					this.SendPropertyChanged("SalesTaxMethodId");
				}
			}
		}
		
		/// <summary>
		/// Marks this side as the holder of the foreign key: TaxCodeId here matches TaxCodeId on
		/// FinJournalEntry.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinJournalEntry_SalesTaxCode", Storage="_FinJournalEntry", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsForeignKey=true)]
		public FinJournalEntry FinJournalEntry
		{
			get
			{
				return this._FinJournalEntry.Entity;
			}
			set
			{
				FinJournalEntry previousValue = this._FinJournalEntry.Entity;
				// Proceeds when the reference changes or has never been loaded or assigned. After
				// that first assignment, assigning the same entry again does nothing.
				if (((previousValue != value) 
							|| (this._FinJournalEntry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entry is unlinked at both ends: the stored reference is emptied and
					// the old entry's SalesTaxCode is set to null.
					if ((previousValue != null))
					{
						this._FinJournalEntry.Entity = null;
						previousValue.SalesTaxCode = null;
					}
					this._FinJournalEntry.Entity = value;
					// The new entry is pointed back at this code, and its key is written straight
					// to the field. This skips the TaxCodeId setter and its exception check; for
					// example, an entry with TaxCodeId 7 leaves _TaxCodeId at 7.
					if ((value != null))
					{
						value.SalesTaxCode = this;
						this._TaxCodeId = value.TaxCodeId;
					}
					else
					{
						// Clearing the link also clears the key to null.
						this._TaxCodeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinJournalEntry");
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
