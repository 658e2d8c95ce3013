/*
 * Declares LINQ to SQL entity classes for the ArpAccount, Country, Ress and VatHdr tables, plus a
 * DetailedSalesTax shape that maps to no named table. Every property setter follows the same
 * order: compare with the stored value, call the partial Changing hook, raise PropertyChanging,
 * store the value, raise PropertyChanged, then call the partial Changed hook. ArpAccount and
 * VatHdr also hold a foreign-key reference, to VendInv and to VendInvDtl. Assigning that reference
 * copies the related entity's key values into this entity's key fields. Once the reference has
 * been loaded or assigned, setting those key fields directly throws.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using WorkBook.Utility;
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public partial class ArpAccount : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name serves every
		/// PropertyChanging event of this class, so raising it allocates nothing. Listeners
		/// therefore cannot learn from this event which property is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Gets its value from the database identity after insert, or is copied from VendInv.VendId
		/// when the VendInv association is assigned.
		/// </summary>
		private System.Nullable<int> _ArpAccId;
		
		private string _ArpAccNo;
		
		private int _CompId;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _CountryStateId;
		
		private System.Nullable<int> _CountryCountyId;
		
		private System.Nullable<int> _SalesTaxCodeId;
		
		private string _ArpAccName;
		
		private int _ArpAccType;
		
		/// <summary>
		/// Holds the associated VendInv. The constructor leaves it empty, with no value loaded or
		/// assigned. While it has a value, the ArpAccId setter refuses changes.
		/// </summary>
		private EntityRef<VendInv> _VendInv;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Any part of this partial class may implement these hooks to validate or react to a change.
    /// The compiler removes calls to partial methods that are never implemented.
    /// </summary>
    partial void OnCreated();
    partial void OnArpAccIdChanging(System.Nullable<int> value);
    partial void OnArpAccIdChanged();
    partial void OnArpAccNoChanging(string value);
    partial void OnArpAccNoChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnIsBlockedChanging(bool value);
    partial void OnIsBlockedChanged();
    partial void OnCountryIdChanging(System.Nullable<int> value);
    partial void OnCountryIdChanged();
    partial void OnCountryStateIdChanging(System.Nullable<int> value);
    partial void OnCountryStateIdChanged();
    partial void OnCountryCountyIdChanging(System.Nullable<int> value);
    partial void OnCountryCountyIdChanged();
    partial void OnSalesTaxCodeIdChanging(System.Nullable<int> value);
    partial void OnSalesTaxCodeIdChanged();
    partial void OnArpAccNameChanging(string value);
    partial void OnArpAccNameChanged();
    partial void OnArpAccTypeChanging(int value);
    partial void OnArpAccTypeChanged();
    #endregion
		public ArpAccount()
		{
			this._VendInv = default(EntityRef<VendInv>);
			OnCreated();
		}
		
		/// <summary>
		/// The primary key is generated by the database, and AutoSync.OnInsert makes LINQ to SQL
		/// read the new value back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					// Once the VendInv reference is loaded or assigned, the key may only change
					// through the VendInv property. Changing it here would leave the key and the
					// referenced invoice disagreeing.
					if (this._VendInv.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArpAccIdChanging(value);
					// PropertyChanging is raised before the field is written, so a change tracker
					// listening to it still sees the old value.
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events and
				// calls no hooks.
				if ((this._ArpAccNo != value))
				{
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A true value also makes ToString wrap the account name in parentheses.
		/// </summary>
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
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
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
					this.OnCountryStateIdChanging(value);
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
					this.OnCountryStateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this.OnCountryCountyIdChanging(value);
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
					this.OnCountryCountyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCodeId", DbType="Int")]
		public System.Nullable<int> SalesTaxCodeId
		{
			get
			{
				return this._SalesTaxCodeId;
			}
			set
			{
				if ((this._SalesTaxCodeId != value))
				{
					this.OnSalesTaxCodeIdChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxCodeId = value;
					this.SendPropertyChanged("SalesTaxCodeId");
					this.OnSalesTaxCodeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.OnArpAccNameChanging(value);
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
					this.OnArpAccNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this.OnArpAccTypeChanging(value);
					this.SendPropertyChanging();
					this._ArpAccType = value;
					this.SendPropertyChanged("ArpAccType");
					this.OnArpAccTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The ArpAccId key of this entity is matched against VendId of the VendInv. IsForeignKey
		/// marks this side as the one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_ArpAccount", Storage="_VendInv", ThisKey="ArpAccId", OtherKey="VendId", IsForeignKey=true)]
		public VendInv VendInv
		{
			get
			{
				return this._VendInv.Entity;
			}
			set
			{
				VendInv previousValue = this._VendInv.Entity;
				// The body runs when a different entity is assigned, or when nothing has been
				// loaded or assigned yet. So even a first assignment of null goes through the
				// fix-up below.
				if (((previousValue != value) 
							|| (this._VendInv.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This entity's reference is cleared before the old invoice's ArpAccount is
					// set to null. By the time the other side is updated, this side no longer
					// points at it.
					if ((previousValue != null))
					{
						this._VendInv.Entity = null;
						previousValue.ArpAccount = null;
					}
					this._VendInv.Entity = value;
					if ((value != null))
					{
						// The back-reference is set on the new invoice, and its VendId is written
						// straight into the field. This skips the ArpAccId setter, its exception
						// check and its notifications. For example, assigning an invoice whose
						// VendId is 42 leaves ArpAccId at 42, with only a "VendInv" change
						// reported.
						value.ArpAccount = this;
						this._ArpAccId = value.VendId;
					}
					else
					{
						// Removing the invoice also clears the key to null.
						this._ArpAccId = default(Nullable<int>);
					}
					this.SendPropertyChanged("VendInv");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Builds "number - name", wrapping the name in parentheses for blocked accounts. For
        /// example, number "1000" and name "Supplies" give "1000 - Supplies", or "1000 -
        /// (Supplies)" when IsBlocked is true. A null name concatenates as an empty string.
        /// </summary>
        public override string ToString()
        {
            string ArpAccNameWithActive = "";
            if (IsBlocked) ArpAccNameWithActive = "(" + ArpAccName + ")"; else ArpAccNameWithActive = ArpAccName;
            return ArpAccNo + " - " + ArpAccNameWithActive;
        }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
	public partial class Country : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Serves the same notification pattern as in ArpAccount.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key has no database-generated flag, so the caller must supply it before
		/// insert.
		/// </summary>
		private int _CountryId;
		
		private string _Iso2Cd;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCountryIdChanging(int value);
    partial void OnCountryIdChanged();
    partial void OnIso2CdChanging(string value);
    partial void OnIso2CdChanged();
    #endregion
		public Country()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column of at most five characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="nvarchar(5)")]
		public string Iso2Cd
		{
			get
			{
				return this._Iso2Cd;
			}
			set
			{
				if ((this._Iso2Cd != value))
				{
					this.OnIso2CdChanging(value);
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
					this.OnIso2CdChanged();
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DetailedSalesTax : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Its table attribute names no table and its columns give no DbType, so LINQ to SQL infers
		/// the database types from the CLR property types.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _TaxCode;
		
		private string _TaxName;
		
		private System.Nullable<decimal> _TaxRate;
		
		private System.Nullable<decimal> _Deductable;
		
		private System.Nullable<decimal> _TaxAmount;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnTaxCodeChanging(string value);
    partial void OnTaxCodeChanged();
    partial void OnTaxNameChanging(string value);
    partial void OnTaxNameChanged();
    partial void OnTaxRateChanging(System.Nullable<decimal> value);
    partial void OnTaxRateChanged();
    partial void OnDeductableChanging(System.Nullable<decimal> value);
    partial void OnDeductableChanged();
    partial void OnTaxAmountChanging(System.Nullable<decimal> value);
    partial void OnTaxAmountChanged();
    #endregion
		public DetailedSalesTax()
		{
			OnCreated();
		}
		
		/// <summary>
		/// TaxCode is the only key column and must not be null. LINQ to SQL uses it to identify
		/// instances of this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnTaxCodeChanging(value);
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
					this.OnTaxCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName")]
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
					this.OnTaxNameChanging(value);
					this.SendPropertyChanging();
					this._TaxName = value;
					this.SendPropertyChanged("TaxName");
					this.OnTaxNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate")]
		public System.Nullable<decimal> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				// Nullable decimals compare with lifted operators: null and 0 count as different,
				// so changing null to 0 raises events, while null to null does not.
				if ((this._TaxRate != value))
				{
					this.OnTaxRateChanging(value);
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
					this.OnTaxRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deductable")]
		public System.Nullable<decimal> Deductable
		{
			get
			{
				return this._Deductable;
			}
			set
			{
				if ((this._Deductable != value))
				{
					this.OnDeductableChanging(value);
					this.SendPropertyChanging();
					this._Deductable = value;
					this.SendPropertyChanged("Deductable");
					this.OnDeductableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount")]
		public System.Nullable<decimal> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this.OnTaxAmountChanging(value);
					this.SendPropertyChanging();
					this._TaxAmount = value;
					this.SendPropertyChanged("TaxAmount");
					this.OnTaxAmountChanged();
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnRessNavnChanging(string value);
    partial void OnRessNavnChanged();
    #endregion
		public Ress()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Generated by the database and read back after insert. UpdateCheck.Never keeps this
		/// column out of the concurrency check that LINQ to SQL adds to update statements.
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
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Required text up to 255 characters, also excluded from concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VatHdr")]
	public partial class VatHdr : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Database identity key, read back after insert.
		/// </summary>
		private int _VatHdrId;
		
		private int _CompId;
		
		private System.Nullable<int> _ArpVatId;
		
		private System.Nullable<int> _ActVatId;
		
		private bool _IsExport;
		
		/// <summary>
		/// Holds the associated VendInvDtl. Its three key fields, CompId, ArpVatId and ActVatId,
		/// are guarded by this reference.
		/// </summary>
		private EntityRef<VendInvDtl> _VendInvDtl;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnVatHdrIdChanging(int value);
    partial void OnVatHdrIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnArpVatIdChanging(System.Nullable<int> value);
    partial void OnArpVatIdChanged();
    partial void OnActVatIdChanging(System.Nullable<int> value);
    partial void OnActVatIdChanged();
    partial void OnIsExportChanging(bool value);
    partial void OnIsExportChanged();
    #endregion
		public VatHdr()
		{
			this._VendInvDtl = default(EntityRef<VendInvDtl>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatHdrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int VatHdrId
		{
			get
			{
				return this._VatHdrId;
			}
			set
			{
				if ((this._VatHdrId != value))
				{
					this.OnVatHdrIdChanging(value);
					this.SendPropertyChanging();
					this._VatHdrId = value;
					this.SendPropertyChanged("VatHdrId");
					this.OnVatHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					// CompId is one of the three columns of the composite foreign key to
					// VendInvDtl. Like ArpVatId and ActVatId, it cannot change here once the
					// reference holds a value.
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int NOT NULL")]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					// Same guard as CompId: a loaded or assigned VendInvDtl fixes this key part.
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int NOT NULL")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					// Same guard again, for the third key part.
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExport", DbType="Bit NOT NULL")]
		public bool IsExport
		{
			get
			{
				return this._IsExport;
			}
			set
			{
				if ((this._IsExport != value))
				{
					this.OnIsExportChanging(value);
					this.SendPropertyChanging();
					this._IsExport = value;
					this.SendPropertyChanged("IsExport");
					this.OnIsExportChanged();
				}
			}
		}
		
		/// <summary>
		/// The association matches all three columns, ArpVatId, ActVatId and CompId, pairwise with
		/// the same-named columns of VendInvDtl.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_VatHdr", Storage="_VendInvDtl", ThisKey="ArpVatId,ActVatId,CompId", OtherKey="ArpVatId,ActVatId,CompId", IsForeignKey=true)]
		public VendInvDtl VendInvDtl
		{
			get
			{
				return this._VendInvDtl.Entity;
			}
			set
			{
				VendInvDtl previousValue = this._VendInvDtl.Entity;
				// The body runs when a different detail is assigned, or when nothing has been
				// loaded or assigned yet, so a first null assignment still resets the key fields.
				if (((previousValue != value) 
							|| (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This entity's reference is cleared before the old detail's VatHdr is set to
					// null. By the time the other side is updated, this side already holds no
					// reference to it.
					if ((previousValue != null))
					{
						this._VendInvDtl.Entity = null;
						previousValue.VatHdr = null;
					}
					this._VendInvDtl.Entity = value;
					if ((value != null))
					{
						value.VatHdr = this;
						// The three key fields are copied straight from the new detail, skipping
						// their setters and notifications. For example, a detail with ArpVatId 5,
						// ActVatId 7 and CompId 1 leaves those same three values here, and only a
						// "VendInvDtl" change is reported.
						this._ArpVatId = value.ArpVatId;
						this._ActVatId = value.ActVatId;
						this._CompId = value.CompId;
					}
					else
					{
						// Without a detail the key resets to null, null and 0, the defaults of the
						// field types.
						this._ArpVatId = default(Nullable<int>);
						this._ActVatId = default(Nullable<int>);
						this._CompId = default(int);
					}
					this.SendPropertyChanged("VendInvDtl");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. The shared empty-name args are reused for
		/// every property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args for each call, carrying the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
