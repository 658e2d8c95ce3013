#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Mapped to dbo.JobFakturaPhase, with one row per phase keyed by the database-generated ID,
	/// while its child activities join on the phase number instead.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFakturaPhase")]
	public class JobFakturaPhase : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is passed to every
		/// PropertyChanging event, so setters allocate nothing before a change, and subscribers
		/// learn only that the entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FakturaID;
		
		private int _PhsNo;
		
		private string _PhsName;
		
		private string _PhsDescription;
		
		private int _ID;
		
		private bool _PhsPriceVis;
		
		private bool _PhsActVis;
		
		private bool _PhsActPriceVis;
		
		private string _PhsDimCd;
		
		private int _PhasePageBreak;
		
		/// <summary>
		/// Child activities joined by phase number; the set is created once in the constructor and
		/// is never replaced, because the public setter copies items into it.
		/// </summary>
		private EntitySet<JobInvoiceAct> _JobInvoiceActs;

    /// <summary>
    /// The set is built with attach and detach callbacks, so adding an activity to it or removing
    /// one also sets or clears that activity's JobFakturaPhase reference.
    /// </summary>
    public JobFakturaPhase()
		{
			this._JobInvoiceActs = new EntitySet<JobInvoiceAct>(new Action<JobInvoiceAct>(this.attach_JobInvoiceActs), new Action<JobInvoiceAct>(this.detach_JobInvoiceActs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturaID", DbType="Int NOT NULL")]
		public int FakturaID
		{
			get
			{
				return this._FakturaID;
			}
			set
			{
				// Equal values return early, so no events fire and the context does not treat the
				// row as modified; the changing event must come before the assignment so the
				// tracker can capture the old value.
				if ((this._FakturaID != value))
				{
					this.SendPropertyChanging();
					this._FakturaID = value;
					this.SendPropertyChanged("FakturaID");
				}
			}
		}
		
		/// <summary>
		/// Property PhaseNum maps to column PhsNo; the changed event and the association's ThisKey
		/// use the property name, not the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PhsNo", Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhaseNum
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhaseNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PhsName", Storage="_PhsName", DbType="nvarchar(255)")]
		public string PhaseName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events, while a change from null to an empty string does count.
				if ((this._PhsName != value))
				{
					this.SendPropertyChanging();
					this._PhsName = value;
					this.SendPropertyChanged("PhaseName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsDescription", DbType="NVarChar(4000)")]
		public string PhsDescription
		{
			get
			{
				return this._PhsDescription;
			}
			set
			{
				if ((this._PhsDescription != value))
				{
					this.SendPropertyChanging();
					this._PhsDescription = value;
					this.SendPropertyChanged("PhsDescription");
				}
			}
		}
		
		/// <summary>
		/// IDENTITY column: the database assigns the value on insert and AutoSync.OnInsert copies
		/// it back into _ID after submit, so a new phase holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsActVis", DbType="Bit NOT NULL")]
		public bool PhsActVis
		{
			get
			{
				return this._PhsActVis;
			}
			set
			{
				if ((this._PhsActVis != value))
				{
					this.SendPropertyChanging();
					this._PhsActVis = value;
					this.SendPropertyChanged("PhsActVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsActPriceVis", DbType="Bit NOT NULL")]
		public bool PhsActPriceVis
		{
			get
			{
				return this._PhsActPriceVis;
			}
			set
			{
				if ((this._PhsActPriceVis != value))
				{
					this.SendPropertyChanging();
					this._PhsActPriceVis = value;
					this.SendPropertyChanged("PhsActPriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsDimCd", DbType="nvarchar(25)")]
		public string PhsDimCd
		{
			get
			{
				return this._PhsDimCd;
			}
			set
			{
				if ((this._PhsDimCd != value))
				{
					this.SendPropertyChanging();
					this._PhsDimCd = value;
					this.SendPropertyChanged("PhsDimCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhasePageBreak", DbType="Int")]
		public int PhasePageBreak
		{
			get
			{
				return this._PhasePageBreak;
			}
			set
			{
				if ((this._PhasePageBreak != value))
				{
					this.SendPropertyChanging();
					this._PhasePageBreak = value;
					this.SendPropertyChanged("PhasePageBreak");
				}
			}
		}
		
		/// <summary>
		/// Loads activities whose PhaseNumber equals this PhaseNum; the join uses no invoice
		/// column, so phases that share a number load the same activities.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobFakturaPhase_JobInvoiceAct", Storage="_JobInvoiceActs", ThisKey="PhaseNum", OtherKey="PhaseNumber")]
		public EntitySet<JobInvoiceAct> JobInvoiceActs
		{
			get
			{
				return this._JobInvoiceActs;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, running detach
				// for entries removed and attach for entries added.
				this._JobInvoiceActs.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes; the DataContext listens to it to snapshot the entity's
		/// original values the first time it is edited.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is stored and carries the property name, for example "PhaseNum"
		/// rather than "PhsNo", for bindings and other listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when an activity is added: the phase raises its own changing event
		/// first, then the activity's JobFakturaPhase is pointed at this phase.
		/// </summary>
		private void attach_JobInvoiceActs(JobInvoiceAct entity)
		{
			this.SendPropertyChanging();
			entity.JobFakturaPhase = this;
		}
		
		/// <summary>
		/// Called when an activity leaves the set; clearing its back-reference to null detaches it
		/// from this phase.
		/// </summary>
		private void detach_JobInvoiceActs(JobInvoiceAct entity)
		{
			this.SendPropertyChanging();
			entity.JobFakturaPhase = null;
		}

        public override string ToString()
        {
            // Number, hyphen, name: PhaseNum 3 with PhaseName "Design" gives "3-Design", and a
            // null name gives "3-" instead of throwing.
            return string.Format("{0}-{1}", this.PhaseNum, (this.PhaseName == null ? string.Empty : this.PhaseName));
        }
	}
	
	/// <summary>
	/// The empty table name marks this class as a shape for result rows rather than a mapped table,
	/// with EnumVal as the key that tells rows apart.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class GetEnumListNewResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumVal;
		
		private string _EnumDescr;

    public GetEnumListNewResult()
		{
		}
		
		/// <summary>
		/// As the key, EnumVal gives each row its identity in a tracking context, so two rows with
		/// the same value resolve to one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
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
            // The display text is the description alone, without its numeric value.
            return this.EnumDescr.ToString();
        }
	}
	
	/// <summary>
	/// Mapped to dbo.JobNewCustList, one row per customer keyed by CustId, carrying employee and
	/// company ids, a required name, a debtor flag and several optional integer settings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobNewCustList")]
	public class JobNewCustList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private int _CompId;
		
		private int _CustId;
		
		private string _CustName;
		
		private System.Nullable<int> _NewJobPermission;
		
		private System.Nullable<int> _NewJobMethod;
		
		private System.Nullable<int> _NewJobStart;
		
		private System.Nullable<int> _NewJobEnd;
		
		private System.Nullable<int> _NewJobStartComp;
		
		private System.Nullable<int> _NewJobEndComp;
		
		private bool _DebtorRequired;
		
		private System.Nullable<int> _PricelistID;

    public JobNewCustList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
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
		
		/// <summary>
		/// CustId alone is the key, so the context treats two rows with the same customer but
		/// different EmpId or CompId as one entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobPermission", DbType="Int")]
		public System.Nullable<int> NewJobPermission
		{
			get
			{
				return this._NewJobPermission;
			}
			set
			{
				// Lifted != on int?: null against null is equal and raises nothing, null against 0
				// is unequal, so clearing a value to null or setting one from null fires both
				// events.
				if ((this._NewJobPermission != value))
				{
					this.SendPropertyChanging();
					this._NewJobPermission = value;
					this.SendPropertyChanged("NewJobPermission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobMethod", DbType="Int")]
		public System.Nullable<int> NewJobMethod
		{
			get
			{
				return this._NewJobMethod;
			}
			set
			{
				if ((this._NewJobMethod != value))
				{
					this.SendPropertyChanging();
					this._NewJobMethod = value;
					this.SendPropertyChanged("NewJobMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobStart", DbType="Int")]
		public System.Nullable<int> NewJobStart
		{
			get
			{
				return this._NewJobStart;
			}
			set
			{
				if ((this._NewJobStart != value))
				{
					this.SendPropertyChanging();
					this._NewJobStart = value;
					this.SendPropertyChanged("NewJobStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobEnd", DbType="Int")]
		public System.Nullable<int> NewJobEnd
		{
			get
			{
				return this._NewJobEnd;
			}
			set
			{
				if ((this._NewJobEnd != value))
				{
					this.SendPropertyChanging();
					this._NewJobEnd = value;
					this.SendPropertyChanged("NewJobEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobStartComp", DbType="Int")]
		public System.Nullable<int> NewJobStartComp
		{
			get
			{
				return this._NewJobStartComp;
			}
			set
			{
				if ((this._NewJobStartComp != value))
				{
					this.SendPropertyChanging();
					this._NewJobStartComp = value;
					this.SendPropertyChanged("NewJobStartComp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobEndComp", DbType="Int")]
		public System.Nullable<int> NewJobEndComp
		{
			get
			{
				return this._NewJobEndComp;
			}
			set
			{
				if ((this._NewJobEndComp != value))
				{
					this.SendPropertyChanging();
					this._NewJobEndComp = value;
					this.SendPropertyChanged("NewJobEndComp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorRequired", DbType="Bit NOT NULL")]
		public bool DebtorRequired
		{
			get
			{
				return this._DebtorRequired;
			}
			set
			{
				if ((this._DebtorRequired != value))
				{
					this.SendPropertyChanging();
					this._DebtorRequired = value;
					this.SendPropertyChanged("DebtorRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
		public System.Nullable<int> PricelistID
		{
			get
			{
				return this._PricelistID;
			}
			set
			{
				if ((this._PricelistID != value))
				{
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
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
            // The display text is the customer name.
            return this.CustName.ToString();
        }
	}
	
	/// <summary>
	/// Mapped to dbo.LanguageActivated, whose only column is the key, so each instance stands for
	/// one LCID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;

    public LanguageActivated()
		{
		}
		
		/// <summary>
		/// Being both the only column and the key, each distinct LCID value is one row and one
		/// tracked entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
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
#pragma warning restore 1591
