/*
 * Maps three database tables or views to LINQ to SQL entity classes: a flat invoice row joined
 * with its job, a sales tax code, and an account row. Each class keeps one private storage field
 * per column. Each property setter compares the new value, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property's name, so a DataContext or a UI binding
 * can track edits. SalesTaxCode adds two foreign-key associations that share its TaxCodeId field
 * and keep both ends of each link in step. The classes only carry data and report changes; nothing
 * here runs queries or saves.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.JobBook
{
	/// <summary>
	/// Row type for dbo.JobInvJoinSubInvList. InvId is the only column marked as primary key, so
	/// LINQ to SQL identifies rows by InvId alone. With object tracking on, two rows with the same
	/// InvId resolve to one cached object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvJoinSubInvList")]
	public class JobInvJoinSubInvList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared argument object passed to every PropertyChanging call. Its empty name tells
		/// handlers only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable fields mirror columns that allow NULL, and a null here means the column was
		/// NULL. The non-nullable int fields start at 0 until a value is read or set.
		/// </summary>
		private System.Nullable<int> _MainInvId;

		private int _JobID;

		private string _JobName;

		private int _InvId;

		private string _InvNo;

		private System.Nullable<short> _InvTypeId;

		private System.Nullable<decimal> _HrsSale;

		private System.Nullable<decimal> _MatSale;

		private System.Nullable<decimal> _ExtSale;

		private System.Nullable<decimal> _ExtraSale;

		private System.Nullable<decimal> _AmtNet;

		private System.Nullable<decimal> _ConsSale;

		private System.Nullable<decimal> _ConsRest;

		private string _InvoiceTypeName;

		private System.Nullable<int> _CurrencyID;

		private string _CurrencyCode;

		public JobInvJoinSubInvList()
		{
		}

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL can fill the field directly when it
		/// builds an object from a row, bypassing the setter and its change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainInvId", DbType="Int")]
		public System.Nullable<int> MainInvId
		{
			get
			{
				return this._MainInvId;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>. Null to null counts as equal and
				// raises nothing, while null to 5 or 5 to null counts as a change and runs both
				// events.
				if ((this._MainInvId != value))
				{
					// PropertyChanging fires before the field is written so a tracking DataContext
					// can capture the original value. With the order reversed, the new value would
					// be recorded as the original.
					this.SendPropertyChanging();
					this._MainInvId = value;
					this.SendPropertyChanged("MainInvId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				// String != compares contents, so assigning an equal but distinct string instance
				// raises no events.
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="NVarChar(255)")]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this.SendPropertyChanging();
					this._InvNo = value;
					this.SendPropertyChanged("InvNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTypeId", DbType="SmallInt")]
		public System.Nullable<short> InvTypeId
		{
			get
			{
				return this._InvTypeId;
			}
			set
			{
				if ((this._InvTypeId != value))
				{
					this.SendPropertyChanging();
					this._InvTypeId = value;
					this.SendPropertyChanged("InvTypeId");
				}
			}
		}

		/// <summary>
		/// Money columns map to decimal. A null value stands for SQL NULL, not zero, so code
		/// summing these properties has to handle missing values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale", DbType="Money")]
		public System.Nullable<decimal> HrsSale
		{
			get
			{
				return this._HrsSale;
			}
			set
			{
				if ((this._HrsSale != value))
				{
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtSale", DbType="Money")]
		public System.Nullable<decimal> ExtSale
		{
			get
			{
				return this._ExtSale;
			}
			set
			{
				if ((this._ExtSale != value))
				{
					this.SendPropertyChanging();
					this._ExtSale = value;
					this.SendPropertyChanged("ExtSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSale", DbType="Money")]
		public System.Nullable<decimal> ExtraSale
		{
			get
			{
				return this._ExtraSale;
			}
			set
			{
				if ((this._ExtraSale != value))
				{
					this.SendPropertyChanging();
					this._ExtraSale = value;
					this.SendPropertyChanged("ExtraSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Money")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale", DbType="Money")]
		public System.Nullable<decimal> ConsSale
		{
			get
			{
				return this._ConsSale;
			}
			set
			{
				if ((this._ConsSale != value))
				{
					this.SendPropertyChanging();
					this._ConsSale = value;
					this.SendPropertyChanged("ConsSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsRest", DbType="Money")]
		public System.Nullable<decimal> ConsRest
		{
			get
			{
				return this._ConsRest;
			}
			set
			{
				if ((this._ConsRest != value))
				{
					this.SendPropertyChanging();
					this._ConsRest = value;
					this.SendPropertyChanged("ConsRest");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeName", DbType="NVarChar(1000)")]
		public string InvoiceTypeName
		{
			get
			{
				return this._InvoiceTypeName;
			}
			set
			{
				if ((this._InvoiceTypeName != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTypeName = value;
					this.SendPropertyChanged("InvoiceTypeName");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		/// <summary>
		/// Raised with an empty name before any property value changes. LINQ to SQL listens to it
		/// to learn that an entity's original state must be kept.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can add behaviour. With no subscribers the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a fresh PropertyChangedEventArgs on each call, carrying the name passed in by the
		/// setter. The names are string literals, so renaming a property requires renaming its
		/// string too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Sales tax code entity with two foreign-key associations, to JobInvoiceAct and to JobInvoice,
	/// each matched on TaxCodeId at both ends. Both associations read and write the same _TaxCodeId
	/// field, so assigning one also changes the key seen through the other.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SalesTaxCode")]
	public class SalesTaxCode : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _TaxCodeId;

		private int _SalesTaxCountryId;

		private string _TaxCode;

		private bool _IsActive;

		private System.Nullable<int> _CountyId;

		private System.Nullable<int> _StateId;

		private System.Nullable<int> _SalesTaxMethodId;

		/// <summary>
		/// An EntityRef holds at most one related entity and records whether one was loaded or
		/// assigned. That flag drives both the TaxCodeId guard and the association setters.
		/// </summary>
		private EntityRef<JobInvoiceAct> _JobInvoiceAct;

		private EntityRef<JobInvoice> _JobInvoice;

		/// <summary>
		/// Starts both references empty, with nothing loaded or assigned. On a new object
		/// HasLoadedOrAssignedValue is therefore false, and TaxCodeId can still be set freely.
		/// </summary>
		public SalesTaxCode()
		{
			this._JobInvoiceAct = default(EntityRef<JobInvoiceAct>);
			this._JobInvoice = default(EntityRef<JobInvoice>);
		}

		/// <summary>
		/// Marked as a database-generated identity with AutoSync OnInsert, so after an insert the
		/// value produced by the database is read back into this field. The nullable type lets a
		/// new object carry no key before that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Once either association holds an entity, or has been assigned even null, the
					// key belongs to that association. Changing it here would leave key and
					// reference disagreeing, so the exception is thrown instead, and no field or
					// event changes.
					if ((this._JobInvoiceAct.HasLoadedOrAssignedValue || this._JobInvoice.HasLoadedOrAssignedValue))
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId", DbType="Int")]
		public System.Nullable<int> CountyId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int")]
		public System.Nullable<int> StateId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodId", DbType="Int")]
		public System.Nullable<int> SalesTaxMethodId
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
		/// Foreign-key side of the JobInvoiceAct link. The setter keeps this object's TaxCodeId
		/// equal to the related JobInvoiceAct's TaxCodeId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoiceAct_SalesTaxCode", Storage="_JobInvoiceAct", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsForeignKey=true)]
		public JobInvoiceAct JobInvoiceAct
		{
			get
			{
				return this._JobInvoiceAct.Entity;
			}
			set
			{
				// Reading Entity may load the related row when a loader is attached; on a new
				// object it is simply null.
				JobInvoiceAct previousValue = this._JobInvoiceAct.Entity;
				// The second test lets a first assignment run even when it equals the current
				// value. For example, setting null on a new object: previousValue null equals
				// value null, but the flag is false, so the branch runs. _TaxCodeId then becomes
				// null and the reference is marked assigned.
				if (((previousValue != value) 
							|| (this._JobInvoiceAct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clears this side before telling the previous entity to drop its
					// SalesTaxCode, so this reference is already empty while that call runs.
					if ((previousValue != null))
					{
						this._JobInvoiceAct.Entity = null;
						previousValue.SalesTaxCode = null;
					}
					this._JobInvoiceAct.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference on the new entity so both ends point at each
						// other.
						value.SalesTaxCode = this;
						// The key is written to the field directly, skipping the TaxCodeId setter,
						// whose guard would throw now that the reference is assigned. No TaxCodeId
						// change event is raised, only the JobInvoiceAct one. Example: assigning
						// an entity whose TaxCodeId is 42 leaves TaxCodeId at 42.
						this._TaxCodeId = value.TaxCodeId;
					}
					else
					{
						// Clearing the link also sets the key to null. Because the reference now
						// counts as assigned, a later direct TaxCodeId set throws.
						this._TaxCodeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("JobInvoiceAct");
				}
			}
		}

		/// <summary>
		/// Same pattern as JobInvoiceAct, but for JobInvoice. It writes the same _TaxCodeId, so
		/// whichever association is assigned last decides the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoice_SalesTaxCode", Storage="_JobInvoice", ThisKey="TaxCodeId", OtherKey="TaxCodeId", IsForeignKey=true)]
		public JobInvoice JobInvoice
		{
			get
			{
				return this._JobInvoice.Entity;
			}
			set
			{
				JobInvoice previousValue = this._JobInvoice.Entity;
				if (((previousValue != value) 
							|| (this._JobInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobInvoice.Entity = null;
						previousValue.SalesTaxCode = null;
					}
					this._JobInvoice.Entity = value;
					if ((value != null))
					{
						value.SalesTaxCode = this;
						this._TaxCodeId = value.TaxCodeId;
					}
					else
					{
						// Assigning null here also wipes a key that an assigned JobInvoiceAct may
						// have set, since both associations share _TaxCodeId.
						this._TaxCodeId = default(Nullable<int>);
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

		/// <summary>
		/// Returns TaxCode as the display text. On an object whose TaxCode was never set, the call
		/// throws NullReferenceException.
		/// </summary>
		public override string ToString()
		{
			return this.TaxCode.ToString();
		}
	}

	/// <summary>
	/// Account row keyed by a database-generated ArpAccId. SalesTaxCodeId is a plain nullable
	/// column with no association declared here, so setting it changes only the stored id and loads
	/// no SalesTaxCode.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ArpAccId;

		private string _ArpAccNo;

		private int _CompId;

		private System.Nullable<int> _SalesTaxCodeId;

		public ArpAccount()
		{
		}

		/// <summary>
		/// Unlike SalesTaxCode.TaxCodeId, this key is a non-nullable int, so a new unsaved object
		/// shows 0 until the insert fills in the generated value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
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
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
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
					this.SendPropertyChanging();
					this._SalesTaxCodeId = value;
					this.SendPropertyChanged("SalesTaxCodeId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Each class keeps its own copies of these notification helpers and its own static empty
		/// argument object, so changes to one class's helpers do not affect the others.
		/// </summary>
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
