/*
 * Gives UpdateDomainService typed access to the company, supplier invoice, expense entry, job and
 * system setting tables of the wbMaster database. Each entity maps only the columns the update
 * reads or writes. Each property setter raises PropertyChanging before a new value is stored and
 * PropertyChanged after, and skips both when the value is unchanged; the DataContext relies on
 * this to find modified rows on submit. Comp, VendInv and SysVariabler repeat the same
 * change-notification pattern with their own static empty event args.
 */
namespace WorkBook.Server.Services.Update
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// LINQ to SQL context of UpdateDomainService, written from its calls: the supplier invoices, expense entries and
	/// companies whose receipt files the 8.2.80 update renames, and the system setting that holds the version reached.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class UpdateDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One AttributeMappingSource is shared by all instances, so the mapping attributes of each
		/// entity type are read once and not on every new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// This constructor reads the "ConnectionString" entry from the application configuration.
		/// If that entry is absent, the indexer returns null and reading ConnectionString throws
		/// before the base constructor runs.
		/// </summary>
		public UpdateDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// This constructor takes an explicit connection string but still uses the shared attribute
		/// mapping.
		/// </summary>
		public UpdateDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// With an open or closed connection object, the context uses that connection and does not
		/// open its own from configuration.
		/// </summary>
		public UpdateDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each read returns the context's table for the type. Queries on it are translated to SQL
		/// and run when enumerated.
		/// </summary>
		public Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}

		public Table<WorkBook.Server.ExpenseEntry> ExpenseEntries
		{
			get
			{
				return this.GetTable<WorkBook.Server.ExpenseEntry>();
			}
		}

		public Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}

		/// <summary>
		/// This table holds settings as name/value rows, keyed by VariableNavn.
		/// </summary>
		public Table<SysVariabler> SysVariablers
		{
			get
			{
				return this.GetTable<SysVariabler>();
			}
		}
	}

	/// <summary>
	/// A company (dbo.Comp) with the voucher archive and receipt folders that the expense file rename reads; columns as the authentication context's Comp maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompID;

		private string _VoucherFileArchivePath;

		private System.Nullable<int> _VoucherFileArchivePathStorageProviderId;

		private string _ExpenseEntryReceiptFilePath;


		/// <summary>
		/// CompID is the key but is not database-generated, so a new Comp must carry its own id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePath", DbType="NVarChar(255)")]
		public string VoucherFileArchivePath
		{
			get
			{
				return this._VoucherFileArchivePath;
			}
			set
			{
				if ((this._VoucherFileArchivePath != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileArchivePath = value;
					this.SendPropertyChanged("VoucherFileArchivePath");
				}
			}
		}

		/// <summary>
		/// Nullable: null means the row holds no storage provider id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
		public System.Nullable<int> VoucherFileArchivePathStorageProviderId
		{
			get
			{
				return this._VoucherFileArchivePathStorageProviderId;
			}
			set
			{
				if ((this._VoucherFileArchivePathStorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileArchivePathStorageProviderId = value;
					this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
				}
			}
		}

		/// <summary>
		/// This column is nvarchar(MAX), so the path has no length limit on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryReceiptFilePath", DbType="nvarchar(MAX)")]
		public string ExpenseEntryReceiptFilePath
		{
			get
			{
				return this._ExpenseEntryReceiptFilePath;
			}
			set
			{
				if ((this._ExpenseEntryReceiptFilePath != value))
				{
					this.SendPropertyChanging();
					this._ExpenseEntryReceiptFilePath = value;
					this.SendPropertyChanged("ExpenseEntryReceiptFilePath");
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

	/// <summary>
	/// A supplier invoice (dbo.VendInv) settled from an expense entry, with its voucher file; columns as the job expenditure context's VendInv maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
	public class VendInv : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Two columns, _CompId and _VouchNo, form the key together.
		/// </summary>
		private int _CompId;

		private string _VouchNo;

		private System.Nullable<int> _ExpenseEntryId;

		private string _VoucherFileName;


		/// <summary>
		/// CompId and VouchNo together form the key. The same VouchNo in company 1 and company 2 is
		/// two distinct rows, and LINQ to SQL identifies and updates a VendInv by both values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		/// <summary>
		/// CanBeNull=false makes LINQ to SQL refuse a null VouchNo on submit, matching the NOT NULL
		/// key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}

		/// <summary>
		/// ExpenseEntryId links the invoice to an expense entry. It is nullable, and null means no
		/// entry is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryId", DbType="Int")]
		public System.Nullable<int> ExpenseEntryId
		{
			get
			{
				return this._ExpenseEntryId;
			}
			set
			{
				if ((this._ExpenseEntryId != value))
				{
					this.SendPropertyChanging();
					this._ExpenseEntryId = value;
					this.SendPropertyChanged("ExpenseEntryId");
				}
			}
		}

		/// <summary>
		/// Only the file name is stored here; the folder it lives in comes from the company row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="nvarchar(255)")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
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

	/// <summary>
	/// A system setting (dbo.SysVariabler): the update stores the version it reached (ServerUpdateVersion) here; as the authentication context maps it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariabler")]
	public class SysVariabler : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _VariableNavn;

		private string _Vaerdi;


		/// <summary>
		/// The setting name is the key and cannot be null. Looking up one name matches at most one
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="nvarchar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VariableNavn
		{
			get
			{
				return this._VariableNavn;
			}
			set
			{
				if ((this._VariableNavn != value))
				{
					this.SendPropertyChanging();
					this._VariableNavn = value;
					this.SendPropertyChanged("VariableNavn");
				}
			}
		}

		/// <summary>
		/// The value is stored as text up to 500 characters. A version or number kept here must be
		/// parsed by the reader.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi", DbType="nvarchar(500)")]
		public string Vaerdi
		{
			get
			{
				return this._Vaerdi;
			}
			set
			{
				if ((this._Vaerdi != value))
				{
					this.SendPropertyChanging();
					this._Vaerdi = value;
					this.SendPropertyChanged("Vaerdi");
				}
			}
		}


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the changing event without a property name, using the shared instance.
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
