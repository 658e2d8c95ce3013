/*
 * Maps one row of the dbo.JobPlan table to an object through LINQ to SQL attributes, and formats a
 * plan for display in ToString. Each mapped property keeps its value in the private field named by
 * its ColumnAttribute Storage. Each setter runs only when the value really changes, in a fixed
 * order: the partial Changing hook, the PropertyChanging event, the field assignment, the
 * PropertyChanged event, then the partial Changed hook. The nested JobPlanMetadata class is
 * attached through MetadataTypeAttribute, so data annotation readers look there for metadata on
 * the same property names.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlan")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobPlan.JobPlanMetadata))]
	public partial class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Builds a one-line label from PlanId, Title and IsActive, picking one of three formats by
		/// the title's state. Example: PlanId 7, an active plan and a 60-character title give "7 -
		/// " plus the first 50 characters, then "... - Active". A title of exactly 50 characters is
		/// shown whole with no ellipsis.
		/// </summary>
		public override global::System.String ToString()
		{
			// Both a null title and an empty title drop the middle segment, giving for example "7
			// - NOT ACTIVE".
			if (String.IsNullOrEmpty(this.Title))
			{
				return string.Format("{0} - {1}", this.PlanId.ToString(), this.IsActive?"Active":"NOT ACTIVE");
			}
			else
			{
				// The column allows 200 characters, so titles longer than 50 are cut here to keep
				// the label short, and the "..." marks the cut.
				if (this.Title.Length > 50)
				{
					return string.Format("{0} - {1}... - {2}", this.PlanId.ToString(), this.Title.Substring(0,50), this.IsActive ? "Active" : "NOT ACTIVE");
				}
				else
				{
					return string.Format("{0} - {1} - {2}", this.PlanId.ToString(), this.Title, this.IsActive ? "Active" : "NOT ACTIVE");
				}
			}
		}

		/// <summary>
		/// One shared instance serves every PropertyChanging raise to avoid an allocation per set.
		/// Its property name is empty, so a listener on PropertyChanging cannot tell which property
		/// is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These fields are the Storage targets named in the ColumnAttributes. When LINQ to SQL
		/// fills an object from a query it writes these fields directly, so no hooks or events fire
		/// during loading. Only assignments through the public setters raise them.
		/// </summary>
		private int _PlanId;
		
		private int _JobId;
		
		private string _Title;
		
		private string _Description;
		
		private int _PlanStat;
		
		private global::System.Nullable<System.DateTime> _StartDate;
		
		private global::System.Nullable<System.DateTime> _FinishDate;
		
		private bool _AllowUseOffDay;
		
		private bool _AutoExpandTask;
		
		private global::System.Nullable<int> _BookingLevel;
		
		private global::System.Nullable<int> _BookingMethod;
		
		private bool _SchedLock;
		
		private int _SchedMtd;
		
		private bool _IsActive;
		
		private bool _IsSimulation;
		
		private int _UpdateId;
		
		/// <summary>
		/// A non-nullable DateTime defaults to DateTime.MinValue. The mapped column is a NOT NULL
		/// SQL datetime, whose range starts in 1753, so this must be given a real value before the
		/// row is inserted or updated.
		/// </summary>
		private System.DateTime _UpdateDate;
		
		private global::System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private string _UDC1;
		
		private string _UDC2;
		
		private string _UDC3;
		
		private string _UDC4;
		
		private string _UDC5;
		
		private global::System.Nullable<int> _GeneralTaskApproverResourceId;
		
		private bool _EtcEnabled;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Each Changing hook receives the incoming value while the field still holds the old one, and
	/// runs before any event is raised. Each Changed hook runs after the field and both events are
	/// updated. If no part of the class implements a hook, the language removes the declaration and
	/// every call to it.
	/// </summary>
	partial void OnCreated();
	partial void OnPlanIdChanging(int value);
	partial void OnPlanIdChanged();
	partial void OnJobIdChanging(int value);
	partial void OnJobIdChanged();
	partial void OnTitleChanging(string value);
	partial void OnTitleChanged();
	partial void OnDescriptionChanging(string value);
	partial void OnDescriptionChanged();
	partial void OnPlanStatChanging(int value);
	partial void OnPlanStatChanged();
	partial void OnStartDateChanging(global::System.Nullable<System.DateTime> value);
	partial void OnStartDateChanged();
	partial void OnFinishDateChanging(global::System.Nullable<System.DateTime> value);
	partial void OnFinishDateChanged();
	partial void OnAllowUseOffDayChanging(bool value);
	partial void OnAllowUseOffDayChanged();
	partial void OnAutoExpandTaskChanging(bool value);
	partial void OnAutoExpandTaskChanged();
	partial void OnBookingLevelChanging(global::System.Nullable<int> value);
	partial void OnBookingLevelChanged();
	partial void OnBookingMethodChanging(global::System.Nullable<int> value);
	partial void OnBookingMethodChanged();
	partial void OnSchedLockChanging(bool value);
	partial void OnSchedLockChanged();
	partial void OnSchedMtdChanging(int value);
	partial void OnSchedMtdChanged();
	partial void OnIsActiveChanging(bool value);
	partial void OnIsActiveChanged();
	partial void OnIsSimulationChanging(bool value);
	partial void OnIsSimulationChanged();
	partial void OnUpdateIdChanging(int value);
	partial void OnUpdateIdChanged();
	partial void OnUpdateDateChanging(System.DateTime value);
	partial void OnUpdateDateChanged();
	partial void OnTmpIdChanging(global::System.Nullable<int> value);
	partial void OnTmpIdChanged();
	partial void OnTmpCdChanging(string value);
	partial void OnTmpCdChanged();
	partial void OnUDC1Changing(string value);
	partial void OnUDC1Changed();
	partial void OnUDC2Changing(string value);
	partial void OnUDC2Changed();
	partial void OnUDC3Changing(string value);
	partial void OnUDC3Changed();
	partial void OnUDC4Changing(string value);
	partial void OnUDC4Changed();
	partial void OnUDC5Changing(string value);
	partial void OnUDC5Changed();
	partial void OnGeneralTaskApproverResourceIdChanging(global::System.Nullable<int> value);
	partial void OnGeneralTaskApproverResourceIdChanged();
	partial void OnEtcEnabledChanging(bool value);
	partial void OnEtcEnabledChanged();
	#endregion
		
		/// <summary>
		/// OnCreated is the only hook the constructor runs. Objects that LINQ to SQL builds from
		/// query results also pass through this constructor, before their fields are filled.
		/// </summary>
		public JobPlan()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value. AutoSync OnInsert makes LINQ to SQL read it
		/// back into _PlanId after an insert, so a new object holds 0 here until SubmitChanges
		/// inserts it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				// Assigning the same value again does nothing, so no hooks or events fire and
				// change tracking sees no modification.
				if ((this._PlanId != value))
				{
					this.OnPlanIdChanging(value);
					// PropertyChanging must be raised before the field changes. LINQ to SQL change
					// tracking relies on this notification to note the entity before it is
					// altered, and moving the raise after the assignment would break that.
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
					this.OnPlanIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}

		/// <summary>
		/// The 200-character limit lives only in this mapping. The setter accepts longer strings,
		/// and the database rejects them when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(200)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// The string != operator compares by value, so assigning an equal string held in a
				// different instance does nothing. Null and "" count as different, so replacing
				// null with "" raises the events.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="nvarchar(2000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanStat", DbType="Int NOT NULL")]
		public int PlanStat
		{
			get
			{
				return this._PlanStat;
			}
			set
			{
				if ((this._PlanStat != value))
				{
					this.OnPlanStatChanging(value);
					this.SendPropertyChanging();
					this._PlanStat = value;
					this.SendPropertyChanged("PlanStat");
					this.OnPlanStatChanged();
				}
			}
		}
		
		/// <summary>
		/// A null StartDate is stored as SQL NULL. The code sets no rule tying StartDate to
		/// FinishDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// The lifted != on nullable values treats two nulls as equal, so null to null
				// changes nothing. Null to a date, or a date to null, counts as a change and
				// raises the events.
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinishDate", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> FinishDate
		{
			get
			{
				return this._FinishDate;
			}
			set
			{
				if ((this._FinishDate != value))
				{
					this.OnFinishDateChanging(value);
					this.SendPropertyChanging();
					this._FinishDate = value;
					this.SendPropertyChanged("FinishDate");
					this.OnFinishDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUseOffDay", DbType="Bit NOT NULL")]
		public bool AllowUseOffDay
		{
			get
			{
				return this._AllowUseOffDay;
			}
			set
			{
				if ((this._AllowUseOffDay != value))
				{
					this.OnAllowUseOffDayChanging(value);
					this.SendPropertyChanging();
					this._AllowUseOffDay = value;
					this.SendPropertyChanged("AllowUseOffDay");
					this.OnAllowUseOffDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoExpandTask", DbType="Bit NOT NULL")]
		public bool AutoExpandTask
		{
			get
			{
				return this._AutoExpandTask;
			}
			set
			{
				if ((this._AutoExpandTask != value))
				{
					this.OnAutoExpandTaskChanging(value);
					this.SendPropertyChanging();
					this._AutoExpandTask = value;
					this.SendPropertyChanged("AutoExpandTask");
					this.OnAutoExpandTaskChanged();
				}
			}
		}
		
		/// <summary>
		/// BookingLevel, BookingMethod, TmpId and GeneralTaskApproverResourceId are the nullable
		/// integer columns. Their setters compare with the same lifted operator, so null and 0 are
		/// different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingLevel", DbType="Int")]
		public global::System.Nullable<int> BookingLevel
		{
			get
			{
				return this._BookingLevel;
			}
			set
			{
				if ((this._BookingLevel != value))
				{
					this.OnBookingLevelChanging(value);
					this.SendPropertyChanging();
					this._BookingLevel = value;
					this.SendPropertyChanged("BookingLevel");
					this.OnBookingLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingMethod", DbType="Int")]
		public global::System.Nullable<int> BookingMethod
		{
			get
			{
				return this._BookingMethod;
			}
			set
			{
				if ((this._BookingMethod != value))
				{
					this.OnBookingMethodChanging(value);
					this.SendPropertyChanging();
					this._BookingMethod = value;
					this.SendPropertyChanged("BookingMethod");
					this.OnBookingMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedLock", DbType="Bit NOT NULL")]
		public bool SchedLock
		{
			get
			{
				return this._SchedLock;
			}
			set
			{
				if ((this._SchedLock != value))
				{
					this.OnSchedLockChanging(value);
					this.SendPropertyChanging();
					this._SchedLock = value;
					this.SendPropertyChanged("SchedLock");
					this.OnSchedLockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedMtd", DbType="Int NOT NULL")]
		public int SchedMtd
		{
			get
			{
				return this._SchedMtd;
			}
			set
			{
				if ((this._SchedMtd != value))
				{
					this.OnSchedMtdChanging(value);
					this.SendPropertyChanging();
					this._SchedMtd = value;
					this.SendPropertyChanged("SchedMtd");
					this.OnSchedMtdChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSimulation", DbType="Bit NOT NULL")]
		public bool IsSimulation
		{
			get
			{
				return this._IsSimulation;
			}
			set
			{
				if ((this._IsSimulation != value))
				{
					this.OnIsSimulationChanging(value);
					this.SendPropertyChanging();
					this._IsSimulation = value;
					this.SendPropertyChanged("IsSimulation");
					this.OnIsSimulationChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateId and UpdateDate are plain NOT NULL columns. Nothing in this class fills them, so
		/// whatever code saves the plan must assign them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int NOT NULL")]
		public int UpdateId
		{
			get
			{
				return this._UpdateId;
			}
			set
			{
				if ((this._UpdateId != value))
				{
					this.OnUpdateIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
					this.OnUpdateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public global::System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(200)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		/// <summary>
		/// UDC1 through UDC5 are five parallel unbounded text columns with the same change pattern.
		/// Null and empty are kept distinct and stored as NULL and an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC1", DbType="NVarChar(MAX)")]
		public string UDC1
		{
			get
			{
				return this._UDC1;
			}
			set
			{
				if ((this._UDC1 != value))
				{
					this.OnUDC1Changing(value);
					this.SendPropertyChanging();
					this._UDC1 = value;
					this.SendPropertyChanged("UDC1");
					this.OnUDC1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC2", DbType="NVarChar(MAX)")]
		public string UDC2
		{
			get
			{
				return this._UDC2;
			}
			set
			{
				if ((this._UDC2 != value))
				{
					this.OnUDC2Changing(value);
					this.SendPropertyChanging();
					this._UDC2 = value;
					this.SendPropertyChanged("UDC2");
					this.OnUDC2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC3", DbType="NVarChar(MAX)")]
		public string UDC3
		{
			get
			{
				return this._UDC3;
			}
			set
			{
				if ((this._UDC3 != value))
				{
					this.OnUDC3Changing(value);
					this.SendPropertyChanging();
					this._UDC3 = value;
					this.SendPropertyChanged("UDC3");
					this.OnUDC3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC4", DbType="NVarChar(MAX)")]
		public string UDC4
		{
			get
			{
				return this._UDC4;
			}
			set
			{
				if ((this._UDC4 != value))
				{
					this.OnUDC4Changing(value);
					this.SendPropertyChanging();
					this._UDC4 = value;
					this.SendPropertyChanged("UDC4");
					this.OnUDC4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDC5", DbType="NVarChar(MAX)")]
		public string UDC5
		{
			get
			{
				return this._UDC5;
			}
			set
			{
				if ((this._UDC5 != value))
				{
					this.OnUDC5Changing(value);
					this.SendPropertyChanging();
					this._UDC5 = value;
					this.SendPropertyChanged("UDC5");
					this.OnUDC5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralTaskApproverResourceId", DbType="Int")]
		public global::System.Nullable<int> GeneralTaskApproverResourceId
		{
			get
			{
				return this._GeneralTaskApproverResourceId;
			}
			set
			{
				if ((this._GeneralTaskApproverResourceId != value))
				{
					this.OnGeneralTaskApproverResourceIdChanging(value);
					this.SendPropertyChanging();
					this._GeneralTaskApproverResourceId = value;
					this.SendPropertyChanged("GeneralTaskApproverResourceId");
					this.OnGeneralTaskApproverResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// EtcEnabled and GeneralTaskApproverResourceId follow the same setter pattern as the other
		/// columns. They have no counterparts in JobPlanMetadata, so metadata lookups for them find
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtcEnabled", DbType="Bit NOT NULL")]
		public bool EtcEnabled
		{
			get
			{
				return this._EtcEnabled;
			}
			set
			{
				if ((this._EtcEnabled != value))
				{
					this.OnEtcEnabledChanging(value);
					this.SendPropertyChanging();
					this._EtcEnabled = value;
					this.SendPropertyChanged("EtcEnabled");
					this.OnEtcEnabledChanged();
				}
			}
		}

		/// <summary>
		/// LINQ to SQL subscribes to these events when it attaches the object to a DataContext. UI
		/// binding can subscribe too, and both receive the same notifications.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when at least one handler is attached. It is virtual, so a derived class can
		/// change how or whether the notice goes out. It always passes the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, this allocates fresh arguments carrying the property name on
		/// each call. Setters pass the name as a literal string, so renaming a property needs the
		/// literal updated too, or listeners will see the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Mirrors the entity's property names and types so that data annotation attributes can be
		/// placed here instead of on the mapped class. Lookups match by name, so a property renamed
		/// in only one of the two classes loses its link.
		/// </summary>
		internal sealed class JobPlanMetadata
		{
			/// <summary>
			/// A private constructor keeps anyone outside the class from creating an instance,
			/// since only its members are read as metadata.
			/// </summary>
			private JobPlanMetadata()
			{
			}
			
			/// <summary>
			/// The shown properties carry no annotation attributes, so for now the class declares
			/// names and types only.
			/// </summary>
			public bool AllowUseOffDay
			{
				get;
				set;
			}

			public bool AutoExpandTask
			{
				get;
				set;
			}

			public global::System.Nullable<System.Int32> BookingLevel
			{
				get;
				set;
			}

			public global::System.Nullable<System.Int32> BookingMethod
			{
				get;
				set;
			}

			public System.String Description
			{
				get;
				set;
			}

			public global::System.Nullable<System.DateTime> FinishDate
			{
				get;
				set;
			}

			public System.Boolean IsActive
			{
				get;
				set;
			}

			public System.Boolean IsSimulation
			{
				get;
				set;
			}

			public System.Int32 JobId
			{
				get;
				set;
			}

			public System.Int32 PlanId
			{
				get;
				set;
			}

			public System.Int32 PlanStat
			{
				get;
				set;
			}

			public System.Boolean SchedLock
			{
				get;
				set;
			}

			public System.Int32 SchedMtd
			{
				get;
				set;
			}

			public global::System.Nullable<System.DateTime> StartDate
			{
				get;
				set;
			}

			public System.String Title
			{
				get;
				set;
			}

			public System.String TmpCd
			{
				get;
				set;
			}

			public global::System.Nullable<System.Int32> TmpId
			{
				get;
				set;
			}

			public System.String UDC1
			{
				get;
				set;
			}

			public System.String UDC2
			{
				get;
				set;
			}

			public System.String UDC3
			{
				get;
				set;
			}

			public System.String UDC4
			{
				get;
				set;
			}

			public System.String UDC5
			{
				get;
				set;
			}

			public System.DateTime UpdateDate
			{
				get;
				set;
			}

			public System.Int32 UpdateId
			{
				get;
				set;
			}
		}
	}
}
