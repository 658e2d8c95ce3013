/*
 * These classes map database tables to objects through LINQ to SQL attributes. Every class except
 * Class1 implements INotifyPropertyChanging and INotifyPropertyChanged. In those classes each
 * setter first compares the new value with the stored one. If they differ, it raises
 * PropertyChanging, assigns the value, then raises PropertyChanged with the property name, so a
 * change tracker listening to the events learns of an edit before it happens. TestDataTable also
 * links one-to-one to a SampleDataCurrency and keeps both ends of that link in step. Its nested
 * metadata class marks the link for inclusion when the entity is served through RIA Services.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Development
{
	/// <summary>
	/// Maps to dbo.TestDataTable. MetadataType makes data-annotation readers take attributes such
	/// as Include from the nested TestDataTableMetadata class, as well as from this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TestDataTable")]
    [MetadataType(typeof(TestDataTable.TestDataTableMetadata))]
	public class TestDataTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so a setter allocates nothing before the change. Listeners are not told
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key; it stays 0 on a new instance until the
		/// database assigns a value.
		/// </summary>
		private int _RecordId;
		
		private System.Nullable<int> _EmpId;
		
		private System.Nullable<int> _JobID;
		
		private string _Description;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _CurrencyAmount;
		
		private string _ErrorDescription;
		
		private System.Nullable<int> _CreditorID;
		
		private System.Nullable<System.DateTime> _VoucherDate;
		
		private System.Nullable<int> _ActivityID;
		
		private string _RefKey;
		
		private System.Nullable<int> _Location;
		
		private System.Nullable<int> _State;
		
		private System.Nullable<int> _County;
		
		private string _TaxCode;
		
		private string _VoucherNumber;
		
		private bool _IsReady;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private System.Nullable<decimal> _Percentage;
		
		private System.Nullable<bool> _IsReallyReady;
		
		/// <summary>
		/// Holds the related SampleDataCurrency, which is either loaded by the DataContext or
		/// assigned through the SampleDataCurrency property. Its HasLoadedOrAssignedValue flag
		/// drives the setter's guard.
		/// </summary>
		private EntityRef<SampleDataCurrency> _SampleDataCurrency;
		
			
		public TestDataTable()
		{
			// The default EntityRef has neither a loaded nor an assigned value, so the first read
			// or write of SampleDataCurrency decides its contents.
			this._SampleDataCurrency = default(EntityRef<SampleDataCurrency>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database produces the key on insert and
		/// the generated value is read back into this property once the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// Assigning the current value again raises no events, so the tracker does not see
				// the row as changed.
				if ((this._RecordId != value))
				{
					// Changing must be raised before the field is overwritten, so a listener can
					// still record the old value; moving it after the assignment would hand the
					// listener the new value instead.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// The Nullable comparison counts two nulls as equal and null against a number as
				// different, so going from null to 5, or from 5 to null, raises both events.
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises
				// nothing.
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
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
		
		/// <summary>
		/// The column keeps two decimal places, so a value such as 12.345 cannot be stored at full
		/// precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				if ((this._CurrencyAmount != value))
				{
					this.SendPropertyChanging();
					this._CurrencyAmount = value;
					this.SendPropertyChanged("CurrencyAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(255)")]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if ((this._ErrorDescription != value))
				{
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
		public System.Nullable<int> CreditorID
		{
			get
			{
				return this._CreditorID;
			}
			set
			{
				if ((this._CreditorID != value))
				{
					this.SendPropertyChanging();
					this._CreditorID = value;
					this.SendPropertyChanged("CreditorID");
				}
			}
		}
		
		/// <summary>
		/// The column is Date, so only the date part of the DateTime is kept in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="Date")]
		public System.Nullable<System.DateTime> VoucherDate
		{
			get
			{
				return this._VoucherDate;
			}
			set
			{
				if ((this._VoucherDate != value))
				{
					this.SendPropertyChanging();
					this._VoucherDate = value;
					this.SendPropertyChanged("VoucherDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityID", DbType="Int")]
		public System.Nullable<int> ActivityID
		{
			get
			{
				return this._ActivityID;
			}
			set
			{
				if ((this._ActivityID != value))
				{
					this.SendPropertyChanging();
					this._ActivityID = value;
					this.SendPropertyChanged("ActivityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="NVarChar(255)")]
		public string RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int")]
		public System.Nullable<int> Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_County", DbType="Int")]
		public System.Nullable<int> County
		{
			get
			{
				return this._County;
			}
			set
			{
				if ((this._County != value))
				{
					this.SendPropertyChanging();
					this._County = value;
					this.SendPropertyChanged("County");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(255)")]
		public string VoucherNumber
		{
			get
			{
				return this._VoucherNumber;
			}
			set
			{
				if ((this._VoucherNumber != value))
				{
					this.SendPropertyChanging();
					this._VoucherNumber = value;
					this.SendPropertyChanged("VoucherNumber");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bool on a Bit NOT NULL column; a new instance holds false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReady", DbType="Bit NOT NULL")]
		public bool IsReady
		{
			get
			{
				return this._IsReady;
			}
			set
			{
				if ((this._IsReady != value))
				{
					this.SendPropertyChanging();
					this._IsReady = value;
					this.SendPropertyChanged("IsReady");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		
		/// <summary>
		/// Unlike CurrencyAmount, this column keeps ten decimal places, which holds a fraction such
		/// as 0.0833333333.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> Percentage
		{
			get
			{
				return this._Percentage;
			}
			set
			{
				if ((this._Percentage != value))
				{
					this.SendPropertyChanging();
					this._Percentage = value;
					this.SendPropertyChanged("Percentage");
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit, so this flag has three states (null, true, false), unlike the two-state
		/// IsReady.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReallyReady", DbType="Bit")]
		public System.Nullable<bool> IsReallyReady
		{
			get
			{
				return this._IsReallyReady;
			}
			set
			{
				if ((this._IsReallyReady != value))
				{
					this.SendPropertyChanging();
					this._IsReallyReady = value;
					this.SendPropertyChanged("IsReallyReady");
				}
			}
		}
		
		/// <summary>
		/// A one-to-one link that matches CurrencyID on this row to CurrencyID on
		/// SampleDataCurrency. IsForeignKey=false marks this side as not holding the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TestDataTable_SampleDataCurrency", Storage="_SampleDataCurrency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public SampleDataCurrency SampleDataCurrency
		{
			get
			{
				// Returns whatever the EntityRef holds; if the DataContext uses deferred loading,
				// this read is where the related row is fetched.
				return this._SampleDataCurrency.Entity;
			}
			set
			{
				SampleDataCurrency previousValue = this._SampleDataCurrency.Entity;
				// The block also runs when the value is unchanged but nothing was loaded or
				// assigned yet. An explicit null then counts as assigned, so the ref holds a value
				// from then on.
				if (((previousValue != value) 
							|| (this._SampleDataCurrency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old currency is unlinked on both sides before the new one is attached,
					// so it no longer points back at this row.
					if ((previousValue != null))
					{
						this._SampleDataCurrency.Entity = null;
						previousValue.TestDataTable = null;
					}
					this._SampleDataCurrency.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference, so the new currency and this row point at each
						// other.
						value.TestDataTable = this;
					}
					this.SendPropertyChanged("SampleDataCurrency");
				}
			}
		}
		
		/// <summary>
		/// Stays null while nobody subscribes; the Send methods check for that before invoking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook or replace the notification. With no subscriber it does
		/// nothing, so setters work the same whether or not a tracker is attached.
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
				// A new args object is built for each call because it carries the name of the
				// property that changed, unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Exists only to carry attributes found through MetadataType. The private constructor
        /// keeps it from being created.
        /// </summary>
        internal sealed class TestDataTableMetadata
        {
            private TestDataTableMetadata()
            {
            }

            /// <summary>
            /// Include tells RIA Services to send the associated SampleDataCurrency along with each
            /// TestDataTable. Without it the association stays on the server.
            /// </summary>
            [Include]
            public SampleDataCurrency SampleDataCurrency { get; set; }
        }
	}
}
namespace WorkBook.Server.Services.Development
{
	/// <summary>
	/// Holds a string column and an integer key, with the same notification pattern as the other
	/// entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class TestMig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Test1;
		
		private int _Id;
		
		public TestMig()
		{
		}
		
		/// <summary>
		/// CanBeNull=false declares the column non-nullable in the mapping, but the setter itself
		/// still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Test1", CanBeNull=false)]
		public string Test1
		{
			get
			{
				return this._Test1;
			}
			set
			{
				if ((this._Test1 != value))
				{
					this.SendPropertyChanging();
					this._Test1 = value;
					this.SendPropertyChanged("Test1");
				}
			}
		}
		
		/// <summary>
		/// The key is not marked as database-generated, so the caller must supply Id; a new
		/// instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
namespace WorkBook.Server.Services.Development
{
	/// <summary>
	/// Implements neither notification interface, so its setters change fields silently. A LINQ to
	/// SQL DataContext then has to compare against a snapshot of the original values to find edits.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class Class1
	{
		
		private string _Test2;
		
		private string _ClassId;
		
		public Class1()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Test2", CanBeNull=false)]
		public string Test2
		{
			get
			{
				return this._Test2;
			}
			set
			{
				// The comparison only skips a redundant write; no events exist to suppress here.
				if ((this._Test2 != value))
				{
					this._Test2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassId", CanBeNull=false)]
		public string ClassId
		{
			get
			{
				return this._ClassId;
			}
			set
			{
				if ((this._ClassId != value))
				{
					this._ClassId = value;
				}
			}
		}
	}
}
namespace WorkBook.Server.Services.Development
{
	/// <summary>
	/// Maps to dbo.StorageProvider: one row per provider with a generated id, a class name, a
	/// display name and an active flag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProvider")]
	public class DBStorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _ClassName;
		
		private bool _IsActive;
		
		private string _Name;
		
		public DBStorageProvider()
		{
		}
		
		/// <summary>
		/// Identity key produced by the database on insert and synced back into the object
		/// afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}
		
		/// <summary>
		/// Required on both sides: the database column is NOT NULL and the mapping sets
		/// CanBeNull=false. Holds up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag; a new instance starts as false.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
namespace WorkBook.Server.Services.Development
{
	/// <summary>
	/// Maps to dbo.StorageProviderSetting. Each row is one named setting, and the primary key spans
	/// StorageProviderId and SettingName together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProviderSetting")]
	public class DBStorageProviderSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;
		
		private string _SettingName;
		
		private string _SettingValue;
		
		private string _SettingType;
		
		private bool _IsRequired;
		
		public DBStorageProviderSetting()
		{
		}
		
		/// <summary>
		/// First half of the composite key. It is not generated, so the caller sets it. No
		/// association to DBStorageProvider is declared here, so rows are linked by matching values
		/// only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}
		
		/// <summary>
		/// Second half of the key. For example, (3, "Path") and (3, "User") are separate rows, but
		/// a second (3, "Path") would repeat an existing key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SettingName
		{
			get
			{
				return this._SettingName;
			}
			set
			{
				if ((this._SettingName != value))
				{
					this.SendPropertyChanging();
					this._SettingName = value;
					this.SendPropertyChanged("SettingName");
				}
			}
		}
		
		/// <summary>
		/// The only setting column that may be null; SettingType and IsRequired are both NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(255)")]
		public string SettingValue
		{
			get
			{
				return this._SettingValue;
			}
			set
			{
				if ((this._SettingValue != value))
				{
					this.SendPropertyChanging();
					this._SettingValue = value;
					this.SendPropertyChanged("SettingValue");
				}
			}
		}
		
		/// <summary>
		/// Required string of up to 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingType", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string SettingType
		{
			get
			{
				return this._SettingType;
			}
			set
			{
				if ((this._SettingType != value))
				{
					this.SendPropertyChanging();
					this._SettingType = value;
					this.SendPropertyChanged("SettingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Bit NOT NULL")]
		public bool IsRequired
		{
			get
			{
				return this._IsRequired;
			}
			set
			{
				if ((this._IsRequired != value))
				{
					this.SendPropertyChanging();
					this._IsRequired = value;
					this.SendPropertyChanged("IsRequired");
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
		
		/// <summary>
		/// Same pattern as in the other entities: the event is raised with the changed property's
		/// name only when a subscriber exists.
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
