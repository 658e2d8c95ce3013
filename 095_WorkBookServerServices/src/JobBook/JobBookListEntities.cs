/*
 * Maps rows of two database objects onto LINQ to SQL entity classes that the job book hands to the
 * client. Each class keeps one private field per column, and the Storage name in each
 * ColumnAttribute lets LINQ to SQL fill that field directly when it reads a row, without running
 * the setter. Setters act only on a real change: they raise PropertyChanging with a shared
 * empty-name argument, store the value, then raise PropertyChanged with the property name, which
 * is what LINQ to SQL change tracking and data binding listen on. IsPrimaryKey marks the single
 * identity column of each class.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// An employee of the basic employee list (dbo.EmpListBasic) that the job book offers; the members and key the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpListBasic")]
	public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance serves every changing notice of every EmpListBasic object; its empty
		/// property name tells listeners that the object is about to change without naming the
		/// member, and it saves an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private string _EmpName;

		private bool _IsActive;

		private string _ResIni;

		private int _SortOrder;

		/// <summary>
		/// The only value-type field that may hold null, matching the nullable Int column; the NOT
		/// NULL Int and Bit fields hold 0 and false until a row is read or a value is set.
		/// </summary>
		private System.Nullable<int> _UserAcountType;


		/// <summary>
		/// The primary key: LINQ to SQL identifies tracked objects by EmpId, so two rows with the
		/// same id resolve to one object within a DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// The equality check keeps a repeat assignment of the same id from raising either
				// event and so from marking the object as changed.
				if ((this._EmpId != value))
				{
					// PropertyChanging fires before the field is written, so a tracker listening
					// on it can still copy the old values.
					this.SendPropertyChanging();
					this._EmpId = value;
					// PropertyChanged fires after the store, so listeners reading EmpId see the
					// new value.
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// NVarChar(255) bounds the column, not this property: a longer string is accepted here and
		/// only rejected by SQL Server when it is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no events.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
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
				// Bit NOT NULL maps to a plain bool, so false is both the default before loading
				// and a real column value.
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIni", DbType="NVarChar(255)")]
		public string ResIni
		{
			get
			{
				return this._ResIni;
			}
			set
			{
				if ((this._ResIni != value))
				{
					this.SendPropertyChanging();
					this._ResIni = value;
					this.SendPropertyChanged("ResIni");
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int")]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				// Lifted != on int?: null against null counts as no change, while null against 0
				// counts as one, so switching between null and 0 raises both events.
				if ((this._UserAcountType != value))
				{
					this.SendPropertyChanging();
					this._UserAcountType = value;
					this.SendPropertyChanged("UserAcountType");
				}
			}
		}


		/// <summary>
		/// Raised by every setter, through SendPropertyChanging, before a field changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invokes PropertyChanging only when a handler is subscribed, since invoking a null event
		/// would throw; it is virtual so a subclass can extend or replace the notice.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the shared changing argument, a new PropertyChangedEventArgs carries the name of
		/// the property just set.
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
	/// A job of the standard application job list (dbo.ApplicationJobListStandard), which the job dashboard filters by job id; the members and key the client proxy shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ApplicationJobListStandard")]
	public class ApplicationJobListStandard : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This class keeps its own static instance with the same empty-name role as the one in
		/// EmpListBasic.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CompanyName;

		/// <summary>
		/// A Real column maps to single-precision float, so values carry about seven significant
		/// digits.
		/// </summary>
		private float _CompletePhase;

		private int _CustId;

		private string _CustName;

		private System.Nullable<int> _DivisionId;

		/// <summary>
		/// The Decimal(18,2) columns hold up to 18 digits, two of them after the point; a null here
		/// means the column holds no value.
		/// </summary>
		private System.Nullable<decimal> _ExpendituresExtExp;

		private System.Nullable<decimal> _ExpendituresHoursCount;

		private System.Nullable<decimal> _ExpendituresTimeAndMaterial;

		private System.Nullable<decimal> _ExpensePercentage;

		private bool _IsPublic;

		/// <summary>
		/// A non-nullable DateTime for a NOT NULL column: its default lies below the earliest date
		/// the SQL Server DateTime type holds, so an unset date fails on write.
		/// </summary>
		private System.DateTime _JobCloseDate;

		private int _JobCustomerMangerId;

		/// <summary>
		/// JobId is the key of this class; the other id fields are plain columns with no
		/// association declared here.
		/// </summary>
		private int _JobId;

		private string _JobName;

		private int _JobProjectManagerId;

		private int _JobStatusID;

		private int _JobTypeId;

		private System.Nullable<int> _KonID;

		private System.Nullable<System.DateTime> _NextStepDato;

		private string _NextStepnote;

		private System.Nullable<int> _PlatformId;

		private System.Nullable<decimal> _PriceExtExp;

		private System.Nullable<decimal> _PriceHoursCount;

		private System.Nullable<decimal> _PriceTimeAndMaterial;

		private System.Nullable<int> _ProductID;

		private string _ProjectName;

		private int _ProjektID;

		private System.Nullable<int> _QualityLevelId;

		private System.Nullable<int> _RegionId;

		private string _Statusnote;

		private int _TeamId;


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(255)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL")]
		public float CompletePhase
		{
			get
			{
				return this._CompletePhase;
			}
			set
			{
				// Float != is true for NaN against NaN, so assigning NaN raises both events every
				// time, even when NaN is already held.
				if ((this._CompletePhase != value))
				{
					this.SendPropertyChanging();
					this._CompletePhase = value;
					this.SendPropertyChanged("CompletePhase");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(255)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
		public System.Nullable<int> DivisionId
		{
			get
			{
				return this._DivisionId;
			}
			set
			{
				if ((this._DivisionId != value))
				{
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpendituresExtExp", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExpendituresExtExp
		{
			get
			{
				return this._ExpendituresExtExp;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 12.5m with 12.50m counts
				// as no change and raises nothing.
				if ((this._ExpendituresExtExp != value))
				{
					this.SendPropertyChanging();
					this._ExpendituresExtExp = value;
					this.SendPropertyChanged("ExpendituresExtExp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpendituresHoursCount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExpendituresHoursCount
		{
			get
			{
				return this._ExpendituresHoursCount;
			}
			set
			{
				if ((this._ExpendituresHoursCount != value))
				{
					this.SendPropertyChanging();
					this._ExpendituresHoursCount = value;
					this.SendPropertyChanged("ExpendituresHoursCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpendituresTimeAndMaterial", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExpendituresTimeAndMaterial
		{
			get
			{
				return this._ExpendituresTimeAndMaterial;
			}
			set
			{
				if ((this._ExpendituresTimeAndMaterial != value))
				{
					this.SendPropertyChanging();
					this._ExpendituresTimeAndMaterial = value;
					this.SendPropertyChanged("ExpendituresTimeAndMaterial");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpensePercentage", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExpensePercentage
		{
			get
			{
				return this._ExpensePercentage;
			}
			set
			{
				if ((this._ExpensePercentage != value))
				{
					this.SendPropertyChanging();
					this._ExpensePercentage = value;
					this.SendPropertyChanged("ExpensePercentage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
		public bool IsPublic
		{
			get
			{
				return this._IsPublic;
			}
			set
			{
				if ((this._IsPublic != value))
				{
					this.SendPropertyChanging();
					this._IsPublic = value;
					this.SendPropertyChanged("IsPublic");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime JobCloseDate
		{
			get
			{
				return this._JobCloseDate;
			}
			set
			{
				// DateTime equality compares ticks only, so two values with equal ticks but a
				// different Kind count as equal and raise no events.
				if ((this._JobCloseDate != value))
				{
					this.SendPropertyChanging();
					this._JobCloseDate = value;
					this.SendPropertyChanged("JobCloseDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCustomerMangerId", DbType="Int NOT NULL")]
		public int JobCustomerMangerId
		{
			get
			{
				return this._JobCustomerMangerId;
			}
			set
			{
				if ((this._JobCustomerMangerId != value))
				{
					this.SendPropertyChanging();
					this._JobCustomerMangerId = value;
					this.SendPropertyChanged("JobCustomerMangerId");
				}
			}
		}

		/// <summary>
		/// Setting JobId goes through the same change check and notices as every other column,
		/// which a DataContext tracking this object will see.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobProjectManagerId", DbType="Int NOT NULL")]
		public int JobProjectManagerId
		{
			get
			{
				return this._JobProjectManagerId;
			}
			set
			{
				if ((this._JobProjectManagerId != value))
				{
					this.SendPropertyChanging();
					this._JobProjectManagerId = value;
					this.SendPropertyChanged("JobProjectManagerId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int NOT NULL")]
		public int JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonID", DbType="Int")]
		public System.Nullable<int> KonID
		{
			get
			{
				return this._KonID;
			}
			set
			{
				if ((this._KonID != value))
				{
					this.SendPropertyChanging();
					this._KonID = value;
					this.SendPropertyChanged("KonID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime")]
		public System.Nullable<System.DateTime> NextStepDato
		{
			get
			{
				return this._NextStepDato;
			}
			set
			{
				// Lifted != on DateTime?: a null date against a set one is a change, and two nulls
				// are not.
				if ((this._NextStepDato != value))
				{
					this.SendPropertyChanging();
					this._NextStepDato = value;
					this.SendPropertyChanged("NextStepDato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="NVarChar(255)")]
		public string NextStepnote
		{
			get
			{
				return this._NextStepnote;
			}
			set
			{
				if ((this._NextStepnote != value))
				{
					this.SendPropertyChanging();
					this._NextStepnote = value;
					this.SendPropertyChanged("NextStepnote");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
		public System.Nullable<int> PlatformId
		{
			get
			{
				return this._PlatformId;
			}
			set
			{
				if ((this._PlatformId != value))
				{
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceExtExp", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PriceExtExp
		{
			get
			{
				return this._PriceExtExp;
			}
			set
			{
				if ((this._PriceExtExp != value))
				{
					this.SendPropertyChanging();
					this._PriceExtExp = value;
					this.SendPropertyChanged("PriceExtExp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceHoursCount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PriceHoursCount
		{
			get
			{
				return this._PriceHoursCount;
			}
			set
			{
				if ((this._PriceHoursCount != value))
				{
					this.SendPropertyChanging();
					this._PriceHoursCount = value;
					this.SendPropertyChanged("PriceHoursCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTimeAndMaterial", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PriceTimeAndMaterial
		{
			get
			{
				return this._PriceTimeAndMaterial;
			}
			set
			{
				if ((this._PriceTimeAndMaterial != value))
				{
					this.SendPropertyChanging();
					this._PriceTimeAndMaterial = value;
					this.SendPropertyChanged("PriceTimeAndMaterial");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="Int")]
		public System.Nullable<int> ProductID
		{
			get
			{
				return this._ProductID;
			}
			set
			{
				if ((this._ProductID != value))
				{
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="NVarChar(255)")]
		public string ProjectName
		{
			get
			{
				return this._ProjectName;
			}
			set
			{
				if ((this._ProjectName != value))
				{
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL")]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				// ProjektID is a NOT NULL Int, so an unloaded object reports 0 rather than null.
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
		public System.Nullable<int> QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				if ((this._QualityLevelId != value))
				{
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="NVarChar(255)")]
		public string Statusnote
		{
			get
			{
				return this._Statusnote;
			}
			set
			{
				if ((this._Statusnote != value))
				{
					this.SendPropertyChanging();
					this._Statusnote = value;
					this.SendPropertyChanged("Statusnote");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", DbType="Int NOT NULL")]
		public int TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				if ((this._TeamId != value))
				{
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
				}
			}
		}


		/// <summary>
		/// Fires from SendPropertyChanging before each real change, always with the shared
		/// empty-name argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invokes PropertyChanging only when subscribed, because invoking a null event would
		/// throw; virtual so a subclass may change the notice.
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
				// The name passed must match the property's own name, as each setter's literal
				// does, for binding listeners to know which value changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
