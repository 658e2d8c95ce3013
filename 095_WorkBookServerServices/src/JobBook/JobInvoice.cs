/*
 * Maps JobInvoice to dbo.JobInvoice with its key, job, status, currency and tax-code columns,
 * holds the three entity references, and provides the change notification that every property
 * setter of the class calls. StatusInvoice keeps Stat in step with the referenced row's EnumVal,
 * while Currency and SalesTaxCode link objects without touching their key columns. Change events
 * fire only when a value actually differs.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.JobInvoice as the job book uses it: an invoice of a job with its status, currency and sales tax code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
	public partial class JobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// call, so raising it allocates nothing; listeners therefore cannot tell which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _InvoiceId;

		private int _JobID;

		private int _Stat;

		private System.Nullable<int> _CurrencyID;

		private System.Nullable<int> _TaxCodeId;

		private EntityRef<StatusInvoice> _StatusInvoice;

		private EntityRef<Currency> _Currency;

		private EntityRef<SalesTaxCode> _SalesTaxCode;

		/// <summary>
		/// The EntityRef fields start at their struct default, with HasLoadedOrAssignedValue false,
		/// which lets Stat be set freely and is what the association setters test.
		/// </summary>
		public JobInvoice()
		{
			this._StatusInvoice = default(EntityRef<StatusInvoice>);
			this._Currency = default(EntityRef<Currency>);
			this._SalesTaxCode = default(EntityRef<SalesTaxCode>);
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: the database assigns the identity on insert and
		/// LINQ to SQL copies it back into _InvoiceId, so a new instance reads 0 until its insert
		/// is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				if ((this._Stat != value))
				{
					// Once StatusInvoice has been loaded or assigned, Stat can change only through
					// that reference; assigning Stat directly then throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._StatusInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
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
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StatusInvoice_JobInvoice", Storage="_StatusInvoice", ThisKey="Stat", OtherKey="EnumVal", IsForeignKey=true)]
		public StatusInvoice StatusInvoice
		{
			get
			{
				return this._StatusInvoice.Entity;
			}
			set
			{
				StatusInvoice previousValue = this._StatusInvoice.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one; setting null on a fresh instance still marks the reference as
				// assigned and zeroes Stat.
				if (((previousValue != value) || (this._StatusInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this invoice leaves the old status's
						// JobInvoices, so the old side is detached before the new one is attached.
						this._StatusInvoice.Entity = null;
						previousValue.JobInvoices.Remove(this);
					}
					this._StatusInvoice.Entity = value;
					if ((value != null))
					{
						value.JobInvoices.Add(this);
						// Written to the field rather than through Stat, because the Stat setter
						// would throw now that the reference is assigned; a status with EnumVal 3
						// leaves Stat at 3. Only "StatusInvoice" is reported as changed.
						this._Stat = value.EnumVal;
					}
					else
					{
						// Clearing the status sets Stat to 0, which the NOT NULL column takes as
						// an ordinary value.
						this._Stat = default(int);
					}
					this.SendPropertyChanged("StatusInvoice");
				}
			}
		}

		/// <summary>
		/// This row is not the foreign-key side; the setter links the objects both ways but leaves
		/// CurrencyID as it was, so that column changes only through its own property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoice_Currency", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				if (((previousValue != value) || (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						previousValue.JobInvoice = null;
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.JobInvoice = this;
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}

		/// <summary>
		/// Same shape as Currency: TaxCodeId is not updated when a SalesTaxCode is assigned or
		/// cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoice_SalesTaxCode", Storage="_SalesTaxCode", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsUnique=true, IsForeignKey=false)]
		public SalesTaxCode SalesTaxCode
		{
			get
			{
				return this._SalesTaxCode.Entity;
			}
			set
			{
				SalesTaxCode previousValue = this._SalesTaxCode.Entity;
				if (((previousValue != value) || (this._SalesTaxCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SalesTaxCode.Entity = null;
						previousValue.JobInvoice = null;
					}
					this._SalesTaxCode.Entity = value;
					if ((value != null))
					{
						value.JobInvoice = this;
					}
					this.SendPropertyChanged("SalesTaxCode");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by each setter before its field changes; with no subscriber it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments carrying the property name on
		/// every call.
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
