/*
 * Maps rows of three database shapes onto .NET objects through LINQ to SQL attributes: an employee
 * list, a customer-group tree row and a wide project record. Each class keeps one private field
 * per column, and LINQ to SQL fills these fields directly through the Storage names when it
 * materializes rows. Each public property setter compares the new value with the field and does
 * nothing when they are equal. When they differ it raises PropertyChanging, assigns the field,
 * then raises PropertyChanged with the property name. A DataContext that tracks these objects
 * relies on that order to learn which entities have changed before SubmitChanges writes them.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;





	/// <summary>
	/// Maps the employee id, name and sort-order columns of the named table. LINQ to SQL builds
	/// instances through the empty constructor, then writes the backing fields named in each
	/// Storage setting, so loading a row raises no change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpListBasic")]
	public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance is created per class and passed to every PropertyChanging call on every
		/// object of this class. Because of this, the changing notification is identical whichever
		/// property is set, unlike SendPropertyChanged, which sends the property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private string _EmpName;

		private int _SortOrder;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create an object for each row it
		/// reads.
		/// </summary>
		public EmpListBasic()
		{
		}

		/// <summary>
		/// The database produces this key on insert, and LINQ to SQL reads the new value back after
		/// SubmitChanges. Any value assigned before the insert is not used. Being the primary key,
		/// it identifies the object in the DataContext identity cache and in the WHERE clause of
		/// updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// Setting the same value again is a no-op. For example, assigning 5 when the field
				// already holds 5 raises no event, so the entity is not marked as modified.
				if ((this._EmpId != value))
				{
					// PropertyChanging must fire before the field changes, so that a tracking
					// listener can still read the old value. Changed fires only after the new
					// value is stored.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// The mapping declares nvarchar(257) NOT NULL. The setter itself checks neither null nor
		/// length, so those limits are only met when the value reaches the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// The string inequality operator compares text, not references. Assigning a new
				// string with the same characters as the current one raises no events.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		/// <summary>
		/// The field is an int, so a new object holds 0 here until a value is assigned or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}

		/// <summary>
		/// Raised before a property value changes. A DataContext that tracks this object subscribes
		/// here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// When no handler is attached, as for an untracked object, a property set only updates the
		/// field. Subclasses can override this to add their own handling before the change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates fresh event args on each call so that
		/// listeners receive the name of the property that changed.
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
	/// Holds rows for a customer-group tree view. No column carries a DbType, so the CLR type of
	/// each property decides how its value is read. CustomerGroupCode is the key, so while the
	/// DataContext tracks objects, two rows with the same code resolve to the same instance. In
	/// that case the first row's values are kept.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class GetJobCustomerGroupTreeViewList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// A plain int, so the column must always supply a value; a database NULL cannot be stored
		/// in it.
		/// </summary>
		private int _GroupTypeId;

		private string _GroupTitle;

		private int _RefId;

		private string _RefDescr;

		private string _CustomerGroupCode;

		public GetJobCustomerGroupTreeViewList()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupTypeId")]
		public int GroupTypeId
		{
			get
			{
				return this._GroupTypeId;
			}
			set
			{
				// Equal values are skipped here just as in the other entities, so reloading an
				// identical id marks nothing as changed.
				if ((this._GroupTypeId != value))
				{
					this.SendPropertyChanging();
					this._GroupTypeId = value;
					this.SendPropertyChanged("GroupTypeId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares that the column never holds null. The setter still accepts null
		/// without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupTitle", CanBeNull=false)]
		public string GroupTitle
		{
			get
			{
				return this._GroupTitle;
			}
			set
			{
				if ((this._GroupTitle != value))
				{
					this.SendPropertyChanging();
					this._GroupTitle = value;
					this.SendPropertyChanged("GroupTitle");
				}
			}
		}

		/// <summary>
		/// A non-nullable int. It defaults to 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}

		/// <summary>
		/// Declared non-null like GroupTitle, with the same setter behaviour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDescr", CanBeNull=false)]
		public string RefDescr
		{
			get
			{
				return this._RefDescr;
			}
			set
			{
				if ((this._RefDescr != value))
				{
					this.SendPropertyChanging();
					this._RefDescr = value;
					this.SendPropertyChanged("RefDescr");
				}
			}
		}

		/// <summary>
		/// The only key column of this class, so it alone decides identity. Changing it on a
		/// tracked object changes which row the object stands for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerGroupCode", CanBeNull=false, IsPrimaryKey=true)]
		public string CustomerGroupCode
		{
			get
			{
				return this._CustomerGroupCode;
			}
			set
			{
				if ((this._CustomerGroupCode != value))
				{
					this.SendPropertyChanging();
					this._CustomerGroupCode = value;
					this.SendPropertyChanged("CustomerGroupCode");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Same pattern as the other classes: this is a no-op without a subscriber, and it passes
		/// the shared args instance.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Sends the property name given by each setter. Those names match the property names, so
		/// binding code can find the property that changed.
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
	/// Maps a wide project table. NOT NULL columns use non-nullable CLR types (int, bool, byte),
	/// and nullable columns use Nullable&lt;T&gt; or string. ProjektID is the only key. Every
	/// setter follows the same compare, Changing, assign, Changed sequence, so a tracker sees each
	/// real change exactly once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all RessProjekter instances, and reused by SendPropertyChanging on every
		/// property set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RessID;

		private int _ProjektID;

		private string _ProjektNavn;

		private bool _ProjektPrimaer;

		private bool _ProjektStatus;

		/// <summary>
		/// Nullable, so null stands for a missing value in the column. A new object starts with
		/// null, not 0.
		/// </summary>
		private System.Nullable<int> _RessIDAnsvar;

		private int _Projektnr;

		private int _ColorID;

		private string _BudgetAdress;

		private string _BudgetComment;

		private System.Nullable<System.DateTime> _BudgetDate;

		private string _BudgetForeword;

		private string _BudgetHeadline;

		private System.Nullable<int> _BudgetRespEmpId;

		private string _PoejectDescr;

		private System.Nullable<int> _TaskJobId;

		private string _ProjectFolder;

		private System.Nullable<int> _ExternalNum;

		private string _ExternalCd;

		private System.Nullable<int> _QuoteLCID;

		private bool _JobQuoteVis;

		private bool _JobQuotePriceVis;

		private bool _PhsVis;

		private bool _PhsPriceVis;

		private byte _ActVis;

		private bool _ActHoursVis;

		private bool _ActLineMove;

		private bool _ActLineVis;

		private bool _ActPriceVis;

		private bool _DecimalVis;

		private bool _GrandTotVis;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateType;

		private System.Nullable<int> _SalesManagerEmpId;

		private System.Nullable<int> _ProductionManagerEmpId;

		/// <summary>
		/// Fields start at their type defaults: bools false, ints 0, the byte 0, and nullable
		/// values and strings null. They stay that way until LINQ to SQL loads a row or code sets
		/// them.
		/// </summary>
		public RessProjekter()
		{
		}

		/// <summary>
		/// Not part of the key, so changing it is an ordinary update on the tracked row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}

		/// <summary>
		/// The key is not generated by the database, so it must be set before an insert. LINQ to
		/// SQL refuses to submit a changed key on an object it already tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ProjektNavn
		{
			get
			{
				return this._ProjektNavn;
			}
			set
			{
				if ((this._ProjektNavn != value))
				{
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged("ProjektNavn");
				}
			}
		}

		/// <summary>
		/// A Bit column mapped to bool. False is both the default of a new object and the stored
		/// zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektPrimaer", DbType="Bit NOT NULL")]
		public bool ProjektPrimaer
		{
			get
			{
				return this._ProjektPrimaer;
			}
			set
			{
				if ((this._ProjektPrimaer != value))
				{
					this.SendPropertyChanging();
					this._ProjektPrimaer = value;
					this.SendPropertyChanged("ProjektPrimaer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektStatus", DbType="Bit NOT NULL")]
		public bool ProjektStatus
		{
			get
			{
				return this._ProjektStatus;
			}
			set
			{
				if ((this._ProjektStatus != value))
				{
					this.SendPropertyChanging();
					this._ProjektStatus = value;
					this.SendPropertyChanged("ProjektStatus");
				}
			}
		}

		/// <summary>
		/// Nullable int column, so null and any integer are both valid values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessIDAnsvar", DbType="Int")]
		public System.Nullable<int> RessIDAnsvar
		{
			get
			{
				return this._RessIDAnsvar;
			}
			set
			{
				// The lifted comparison treats null as a value. Going from null to 7 raises both
				// events, while null to null or 7 to 7 raises none.
				if ((this._RessIDAnsvar != value))
				{
					this.SendPropertyChanging();
					this._RessIDAnsvar = value;
					this.SendPropertyChanged("RessIDAnsvar");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Projektnr", DbType="Int NOT NULL")]
		public int Projektnr
		{
			get
			{
				return this._Projektnr;
			}
			set
			{
				if ((this._Projektnr != value))
				{
					this.SendPropertyChanging();
					this._Projektnr = value;
					this.SendPropertyChanged("Projektnr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL")]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
				}
			}
		}

		/// <summary>
		/// No CanBeNull is given, so the mapping allows null, which matches the nullable
		/// nvarchar(250) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAdress", DbType="nvarchar(250)")]
		public string BudgetAdress
		{
			get
			{
				return this._BudgetAdress;
			}
			set
			{
				if ((this._BudgetAdress != value))
				{
					this.SendPropertyChanging();
					this._BudgetAdress = value;
					this.SendPropertyChanged("BudgetAdress");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetComment", DbType="nvarchar(600)")]
		public string BudgetComment
		{
			get
			{
				return this._BudgetComment;
			}
			set
			{
				if ((this._BudgetComment != value))
				{
					this.SendPropertyChanging();
					this._BudgetComment = value;
					this.SendPropertyChanged("BudgetComment");
				}
			}
		}

		/// <summary>
		/// Two DateTime values compare by ticks. Reassigning the same instant therefore raises no
		/// events, while going from null to any date always does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BudgetDate
		{
			get
			{
				return this._BudgetDate;
			}
			set
			{
				// A null value and a date are always unequal here, so clearing a set date also
				// raises both events.
				if ((this._BudgetDate != value))
				{
					this.SendPropertyChanging();
					this._BudgetDate = value;
					this.SendPropertyChanged("BudgetDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetForeword", DbType="nvarchar(500)")]
		public string BudgetForeword
		{
			get
			{
				return this._BudgetForeword;
			}
			set
			{
				if ((this._BudgetForeword != value))
				{
					this.SendPropertyChanging();
					this._BudgetForeword = value;
					this.SendPropertyChanged("BudgetForeword");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetHeadline", DbType="nvarchar(50)")]
		public string BudgetHeadline
		{
			get
			{
				return this._BudgetHeadline;
			}
			set
			{
				if ((this._BudgetHeadline != value))
				{
					this.SendPropertyChanging();
					this._BudgetHeadline = value;
					this.SendPropertyChanged("BudgetHeadline");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetRespEmpId", DbType="Int")]
		public System.Nullable<int> BudgetRespEmpId
		{
			get
			{
				return this._BudgetRespEmpId;
			}
			set
			{
				if ((this._BudgetRespEmpId != value))
				{
					this.SendPropertyChanging();
					this._BudgetRespEmpId = value;
					this.SendPropertyChanged("BudgetRespEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoejectDescr", DbType="nvarchar(2000)")]
		public string PoejectDescr
		{
			get
			{
				return this._PoejectDescr;
			}
			set
			{
				if ((this._PoejectDescr != value))
				{
					this.SendPropertyChanging();
					this._PoejectDescr = value;
					this.SendPropertyChanged("PoejectDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskJobId", DbType="Int")]
		public System.Nullable<int> TaskJobId
		{
			get
			{
				return this._TaskJobId;
			}
			set
			{
				if ((this._TaskJobId != value))
				{
					this.SendPropertyChanging();
					this._TaskJobId = value;
					this.SendPropertyChanged("TaskJobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectFolder", DbType="nvarchar(200)")]
		public string ProjectFolder
		{
			get
			{
				return this._ProjectFolder;
			}
			set
			{
				if ((this._ProjectFolder != value))
				{
					this.SendPropertyChanging();
					this._ProjectFolder = value;
					this.SendPropertyChanged("ProjectFolder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}

		/// <summary>
		/// Also a nullable string, limited by the column to 200 characters. The setter does not
		/// check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}

		/// <summary>
		/// Nullable int. Null means the column holds no value for this project.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteLCID", DbType="Int")]
		public System.Nullable<int> QuoteLCID
		{
			get
			{
				return this._QuoteLCID;
			}
			set
			{
				if ((this._QuoteLCID != value))
				{
					this.SendPropertyChanging();
					this._QuoteLCID = value;
					this.SendPropertyChanged("QuoteLCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobQuoteVis", DbType="Bit NOT NULL")]
		public bool JobQuoteVis
		{
			get
			{
				return this._JobQuoteVis;
			}
			set
			{
				if ((this._JobQuoteVis != value))
				{
					this.SendPropertyChanging();
					this._JobQuoteVis = value;
					this.SendPropertyChanged("JobQuoteVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobQuotePriceVis", DbType="Bit NOT NULL")]
		public bool JobQuotePriceVis
		{
			get
			{
				return this._JobQuotePriceVis;
			}
			set
			{
				if ((this._JobQuotePriceVis != value))
				{
					this.SendPropertyChanging();
					this._JobQuotePriceVis = value;
					this.SendPropertyChanged("JobQuotePriceVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsVis", DbType="Bit NOT NULL")]
		public bool PhsVis
		{
			get
			{
				return this._PhsVis;
			}
			set
			{
				if ((this._PhsVis != value))
				{
					this.SendPropertyChanging();
					this._PhsVis = value;
					this.SendPropertyChanged("PhsVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsPriceVis", DbType="Bit NOT NULL")]
		public bool PhsPriceVis
		{
			get
			{
				return this._PhsPriceVis;
			}
			set
			{
				if ((this._PhsPriceVis != value))
				{
					this.SendPropertyChanging();
					this._PhsPriceVis = value;
					this.SendPropertyChanged("PhsPriceVis");
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so only 0 to 255 fit. An unchecked cast from a larger int wraps;
		/// for example, (byte)300 stores 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVis", DbType="TinyInt NOT NULL")]
		public byte ActVis
		{
			get
			{
				return this._ActVis;
			}
			set
			{
				// Byte comparison is by value. Setting 3 over 3 changes nothing.
				if ((this._ActVis != value))
				{
					this.SendPropertyChanging();
					this._ActVis = value;
					this.SendPropertyChanged("ActVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActHoursVis", DbType="Bit NOT NULL")]
		public bool ActHoursVis
		{
			get
			{
				return this._ActHoursVis;
			}
			set
			{
				if ((this._ActHoursVis != value))
				{
					this.SendPropertyChanging();
					this._ActHoursVis = value;
					this.SendPropertyChanged("ActHoursVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineMove", DbType="Bit NOT NULL")]
		public bool ActLineMove
		{
			get
			{
				return this._ActLineMove;
			}
			set
			{
				if ((this._ActLineMove != value))
				{
					this.SendPropertyChanging();
					this._ActLineMove = value;
					this.SendPropertyChanged("ActLineMove");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineVis", DbType="Bit NOT NULL")]
		public bool ActLineVis
		{
			get
			{
				return this._ActLineVis;
			}
			set
			{
				if ((this._ActLineVis != value))
				{
					this.SendPropertyChanging();
					this._ActLineVis = value;
					this.SendPropertyChanged("ActLineVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceVis", DbType="Bit NOT NULL")]
		public bool ActPriceVis
		{
			get
			{
				return this._ActPriceVis;
			}
			set
			{
				if ((this._ActPriceVis != value))
				{
					this.SendPropertyChanging();
					this._ActPriceVis = value;
					this.SendPropertyChanged("ActPriceVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalVis", DbType="Bit NOT NULL")]
		public bool DecimalVis
		{
			get
			{
				return this._DecimalVis;
			}
			set
			{
				if ((this._DecimalVis != value))
				{
					this.SendPropertyChanging();
					this._DecimalVis = value;
					this.SendPropertyChanged("DecimalVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrandTotVis", DbType="Bit NOT NULL")]
		public bool GrandTotVis
		{
			get
			{
				return this._GrandTotVis;
			}
			set
			{
				if ((this._GrandTotVis != value))
				{
					this.SendPropertyChanging();
					this._GrandTotVis = value;
					this.SendPropertyChanged("GrandTotVis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime, compared the same way as BudgetDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesManagerEmpId", DbType="Int")]
		public System.Nullable<int> SalesManagerEmpId
		{
			get
			{
				return this._SalesManagerEmpId;
			}
			set
			{
				if ((this._SalesManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
				}
			}
		}

		/// <summary>
		/// The last mapped column. It follows the same nullable-int pattern as SalesManagerEmpId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionManagerEmpId", DbType="Int")]
		public System.Nullable<int> ProductionManagerEmpId
		{
			get
			{
				return this._ProductionManagerEmpId;
			}
			set
			{
				if ((this._ProductionManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
				}
			}
		}

		/// <summary>
		/// The DataContext listens here to detect the first change to a loaded object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before the field changes. Moving the call after the assignment
		/// would hand a tracking listener the new value as if it were the old one.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the field is assigned, so a handler that reads the property sees the new
		/// value.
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
#pragma warning restore 1591
