/*
 * Maps one row of dbo.icMainInfo for LINQ to SQL, keyed on the pair OwnerCompID and VendorCompID.
 * The row holds a vendor company name and four account-name texts for the owner and vendor sides.
 * The same key pair is a foreign key to an ICMain entity with matching key columns, held in an
 * EntityRef. Scalar setters compare, raise PropertyChanging, write, then raise PropertyChanged.
 * The two key setters also refuse changes once ICMain is loaded or assigned. Assigning ICMain
 * rewrites both key fields and sets that entity's icMainInfo back to this object, so the pair
 * stays linked in memory.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.icMainInfo")]
	public class icMainInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OwnerCompID;
		
		private int _VendorCompID;

		private string _VendorCompName;
		
		private string _OwnerOperatingAccountName;
		
		private string _OwnerBalanceAccountName;
		
		private string _VendorOperatingAccountName;
		
		private string _VendorBalanceAccountName;
		
		/// <summary>
		/// Holder for the linked ICMain. Its HasLoadedOrAssignedValue locks both key setters once a
		/// value is present.
		/// </summary>
		private EntityRef<ICMain> _ICMain;
		
		public icMainInfo()
		{
			// Starts from an empty EntityRef, with nothing loaded or assigned, so the keys are
			// editable on a new object.
			this._ICMain = default(EntityRef<ICMain>);
		}

		/// <summary>
		/// OwnerCompID and VendorCompID together form the primary key. A row is unique only as a
		/// pair, so the same owner may appear with many vendors.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerCompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OwnerCompID
		{
			get
			{
				return this._OwnerCompID;
			}
			set
			{
				if ((this._OwnerCompID != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException when ICMain is already
					// loaded or assigned, because the key would then disagree with the linked
					// entity. Change the key by assigning ICMain instead.
					if (this._ICMain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OwnerCompID = value;
					this.SendPropertyChanged("OwnerCompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int VendorCompID
		{
			get
			{
				return this._VendorCompID;
			}
			set
			{
				if ((this._VendorCompID != value))
				{
					// Same guard as OwnerCompID: both halves of the key are locked together by the
					// one association.
					if (this._ICMain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VendorCompID = value;
					this.SendPropertyChanged("VendorCompID");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, but the setter accepts null. Enforcement is left to the
		/// mapping and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string VendorCompName
		{
			get
			{
				return this._VendorCompName;
			}
			set
			{
				if ((this._VendorCompName != value))
				{
					this.SendPropertyChanging();
					this._VendorCompName = value;
					this.SendPropertyChanged("VendorCompName");
				}
			}
		}
		
		/// <summary>
		/// The four account-name columns are nullable nvarchar(253); the setters do not check the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerOperatingAccountName", DbType="nvarchar(253)")]
		public string OwnerOperatingAccountName
		{
			get
			{
				return this._OwnerOperatingAccountName;
			}
			set
			{
				if ((this._OwnerOperatingAccountName != value))
				{
					this.SendPropertyChanging();
					this._OwnerOperatingAccountName = value;
					this.SendPropertyChanged("OwnerOperatingAccountName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerBalanceAccountName", DbType="nvarchar(253)")]
		public string OwnerBalanceAccountName
		{
			get
			{
				return this._OwnerBalanceAccountName;
			}
			set
			{
				if ((this._OwnerBalanceAccountName != value))
				{
					this.SendPropertyChanging();
					this._OwnerBalanceAccountName = value;
					this.SendPropertyChanged("OwnerBalanceAccountName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorOperatingAccountName", DbType="nvarchar(253)")]
		public string VendorOperatingAccountName
		{
			get
			{
				return this._VendorOperatingAccountName;
			}
			set
			{
				if ((this._VendorOperatingAccountName != value))
				{
					this.SendPropertyChanging();
					this._VendorOperatingAccountName = value;
					this.SendPropertyChanged("VendorOperatingAccountName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorBalanceAccountName", DbType="nvarchar(253)")]
		public string VendorBalanceAccountName
		{
			get
			{
				return this._VendorBalanceAccountName;
			}
			set
			{
				if ((this._VendorBalanceAccountName != value))
				{
					this.SendPropertyChanging();
					this._VendorBalanceAccountName = value;
					this.SendPropertyChanged("VendorBalanceAccountName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ICMain_icMainInfo", Storage="_ICMain", ThisKey="OwnerCompID,VendorCompID", OtherKey="OwnerCompID,VendorCompID", IsForeignKey=true)]
		public ICMain ICMain
		{
			get
			{
				return this._ICMain.Entity;
			}
			set
			{
				ICMain previousValue = this._ICMain.Entity;
				// Proceeds when a different entity is given, or when nothing has been loaded or
				// assigned yet, so a first assignment of null still runs.
				if (((previousValue != value) 
							|| (this._ICMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlinks the old entity on both sides, clearing our reference first and then
					// its icMainInfo, so no stale pairing remains.
					if ((previousValue != null))
					{
						this._ICMain.Entity = null;
						previousValue.icMainInfo = null;
					}
					this._ICMain.Entity = value;
					// Key fields are written directly, skipping the guarded setters and raising no
					// key events. For example, an ICMain with OwnerCompID 5 and VendorCompID 9
					// sets both fields to 5 and 9, and assigning null resets both to 0.
					if ((value != null))
					{
						value.icMainInfo = this;
						this._OwnerCompID = value.OwnerCompID;
						this._VendorCompID = value.VendorCompID;
					}
					else
					{
						this._OwnerCompID = default(int);
						this._VendorCompID = default(int);
					}
					this.SendPropertyChanged("ICMain");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising when nobody listens. All changing notifications share the
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new arguments carrying the changed property's name.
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
