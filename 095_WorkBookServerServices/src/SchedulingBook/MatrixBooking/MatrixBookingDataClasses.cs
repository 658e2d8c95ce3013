/*
 * Maps two SQL Server tables to LINQ to SQL entity classes: one holds task rows, and the other
 * holds per-resource, per-day rows with hours, colours and absence text. It also provides a data
 * context that exposes both tables for querying and calls one stored procedure. A task owns a set
 * of resource rows joined on TaskId. The two ends of that link stay consistent because the task's
 * set callbacks and the resource's ScheduleMatrixDataTask setter call into each other. Every
 * mapped setter raises changing and changed notifications, which a tracking context uses to decide
 * what SubmitChanges must write. The resource row can also render itself as a three-line label of
 * initials, day and hours.
 */
namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ScheduleMatrixDataTask")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ScheduleMatrixDataTask.ScheduleMatrixDataTaskMetaData))]
	public partial class ScheduleMatrixDataTask : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static PropertyChangingEventArgs with an empty property name is reused for
		/// every changing notification, so nothing is allocated per set. The cost is that
		/// PropertyChanging listeners learn only that some property of this entity is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LoginSessionId;
		
		private int _TaskId;
		
		private string _CustName;

		private string _CustInitial;
		
		private System.Nullable<int> _JobID;
		
		private string _JobName;
		
		private System.Nullable<int> _TNo;
		
		private string _TName;
		
		private System.Nullable<int> _PriorityID;

        private System.Nullable<DateTime> _Deadline;
		
		private System.Nullable<int> _TColourID;
		
		private string _TaskColorRGB;
		
		private string _CustColorRGB;
		
		private System.Nullable<int> _PlanForeColorNum;
		
		private System.Nullable<int> _PlanBackColorNum;
		
		private int _RecordId;
		
		private System.Nullable<System.DateTime> _RecordCreated;

        /// <summary>
        /// Holds the resource rows whose TaskId equals this task's TaskId. It is built in the
        /// constructor with callbacks, so adding or removing a row also rewrites that row's back
        /// reference.
        /// </summary>
        private EntitySet<ScheduleMatrixDataResource> _ScheduleMatrixDataResources;

        #region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks, one Changing and one Changed per mapped property. C# drops calls to a
		/// partial method that has no implementation, so setters pay nothing for hooks nobody
		/// writes.
		/// </summary>
		partial void OnLoginSessionIdChanging(int value);
		partial void OnLoginSessionIdChanged();
		partial void OnTaskIdChanging(int value);
		partial void OnTaskIdChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnCustInitialChanging(string value);
		partial void OnCustInitialChanged();
		partial void OnJobIDChanging(System.Nullable<int> value);
		partial void OnJobIDChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnTNoChanging(System.Nullable<int> value);
		partial void OnTNoChanged();
		partial void OnTNameChanging(string value);
		partial void OnTNameChanged();
		partial void OnPriorityIDChanging(System.Nullable<int> value);
		partial void OnPriorityIDChanged();
		partial void OnDeadlineChanging(System.Nullable<DateTime> value);
		partial void OnDeadlineChanged();
		partial void OnTColourIDChanging(System.Nullable<int> value);
		partial void OnTColourIDChanged();
		partial void OnTaskColorRGBChanging(string value);
		partial void OnTaskColorRGBChanged();
		partial void OnCustColorRGBChanging(string value);
		partial void OnCustColorRGBChanged();
		partial void OnPlanForeColorNumChanging(System.Nullable<int> value);
		partial void OnPlanForeColorNumChanged();
		partial void OnPlanBackColorNumChanging(System.Nullable<int> value);
		partial void OnPlanBackColorNumChanged();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnRecordCreatedChanging(System.Nullable<System.DateTime> value);
		partial void OnRecordCreatedChanged();
        #endregion

        /// <summary>
        /// The EntitySet must exist before any resource is attached. Its two callbacks run on each
        /// Add and Remove, whether the change comes from code using the set, from Assign, or from
        /// the resource-side setter.
        /// </summary>
        public ScheduleMatrixDataTask()
        {
            this._ScheduleMatrixDataResources = new EntitySet<ScheduleMatrixDataResource>(new Action<ScheduleMatrixDataResource>(this.attach_ScheduleMatrixDataResources), new Action<ScheduleMatrixDataResource>(this.detach_ScheduleMatrixDataResources));
        }

        /// <summary>
        /// Every mapped setter follows the same order. It skips if the value is unchanged, then
        /// runs the Changing hook and raises PropertyChanging so a tracking context can record the
        /// old state. It then stores the field, raises PropertyChanged with the property name, and
        /// finally runs the Changed hook. Assigning an equal value raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", DbType="Int NOT NULL")]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this.OnLoginSessionIdChanging(value);
					this.SendPropertyChanging();
					this._LoginSessionId = value;
					this.SendPropertyChanged("LoginSessionId");
					this.OnLoginSessionIdChanged();
				}
			}
		}
		
		/// <summary>
		/// TaskId is the key the association to ScheduleMatrixDataResource joins on. Here it is NOT
		/// NULL, while the resource side allows null. Changing it leaves TaskId on rows already in
		/// ScheduleMatrixDataResources as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String != compares contents, so an equal string held in a different instance
				// raises no notifications, while null and an empty string count as different
				// values.
				if ((this._CustName != value))
				{
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustInitial", DbType = "NVarChar(50)")]
        public string CustInitial
        {
		    get
		    {
                return this._CustInitial;
		    }
		    set
		    {
		        if ((this._CustInitial != value))
		        {
                    this.OnCustInitialChanging(value);
                    this.SendPropertyChanging();
                    this._CustInitial = value;
                    this.SendPropertyChanged("CustInitial");
                    this.OnCustInitialChanged();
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
				// The != on Nullable<int> is lifted: null against null counts as equal and skips
				// notification, while null against 0 counts as different.
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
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
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.OnTNoChanging(value);
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
					this.OnTNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(MAX)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.OnTNameChanging(value);
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
					this.OnTNameChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriorityID", DbType = "Int")]
        public System.Nullable<int> PriorityID
        {
		    get
		    {
                return this._PriorityID;
		    }
		    set
		    {
		        if ((this._PriorityID != value))
		        {
                    this.OnPriorityIDChanging(value);
                    this.SendPropertyChanging();
                    this._PriorityID = value;
                    this.SendPropertyChanged("PriorityID");
                    this.OnPriorityIDChanged();
		        }
		    }
        }

        /// <summary>
        /// The column is SQL datetime, which cannot hold dates before 1753. A value such as
        /// DateTime.MinValue can be set here but is rejected when the change is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deadline", DbType = "DateTime")]
        public System.Nullable<DateTime> Deadline
        {
            get
            {
                return this._Deadline;
            }
            set
            {
                if ((this._Deadline != value))
                {
                    this.OnDeadlineChanging(value);
                    this.SendPropertyChanging();
                    this._Deadline = value;
                    this.SendPropertyChanged("Deadline");
                    this.OnDeadlineChanged();
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TColourID", DbType="Int")]
		public System.Nullable<int> TColourID
		{
			get
			{
				return this._TColourID;
			}
			set
			{
				if ((this._TColourID != value))
				{
					this.OnTColourIDChanging(value);
					this.SendPropertyChanging();
					this._TColourID = value;
					this.SendPropertyChanged("TColourID");
					this.OnTColourIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskColorRGB", DbType="NVarChar(50)")]
		public string TaskColorRGB
		{
			get
			{
				return this._TaskColorRGB;
			}
			set
			{
				if ((this._TaskColorRGB != value))
				{
					this.OnTaskColorRGBChanging(value);
					this.SendPropertyChanging();
					this._TaskColorRGB = value;
					this.SendPropertyChanged("TaskColorRGB");
					this.OnTaskColorRGBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustColorRGB", DbType="NVarChar(50)")]
		public string CustColorRGB
		{
			get
			{
				return this._CustColorRGB;
			}
			set
			{
				if ((this._CustColorRGB != value))
				{
					this.OnCustColorRGBChanging(value);
					this.SendPropertyChanging();
					this._CustColorRGB = value;
					this.SendPropertyChanged("CustColorRGB");
					this.OnCustColorRGBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanForeColorNum", DbType="Int")]
		public System.Nullable<int> PlanForeColorNum
		{
			get
			{
				return this._PlanForeColorNum;
			}
			set
			{
				if ((this._PlanForeColorNum != value))
				{
					this.OnPlanForeColorNumChanging(value);
					this.SendPropertyChanging();
					this._PlanForeColorNum = value;
					this.SendPropertyChanged("PlanForeColorNum");
					this.OnPlanForeColorNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanBackColorNum", DbType="Int")]
		public System.Nullable<int> PlanBackColorNum
		{
			get
			{
				return this._PlanBackColorNum;
			}
			set
			{
				if ((this._PlanBackColorNum != value))
				{
					this.OnPlanBackColorNumChanging(value);
					this.SendPropertyChanging();
					this._PlanBackColorNum = value;
					this.SendPropertyChanged("PlanBackColorNum");
					this.OnPlanBackColorNumChanged();
				}
			}
		}
		
		/// <summary>
		/// RecordId is the primary key and is generated by the database. LINQ to SQL leaves it out
		/// of INSERT statements, and with AutoSync.OnInsert it copies the new identity value into
		/// _RecordId after SubmitChanges. A value set on a new entity is therefore not the value
		/// stored.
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
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> RecordCreated
		{
			get
			{
				return this._RecordCreated;
			}
			set
			{
				if ((this._RecordCreated != value))
				{
					this.OnRecordCreatedChanging(value);
					this.SendPropertyChanging();
					this._RecordCreated = value;
					this.SendPropertyChanged("RecordCreated");
					this.OnRecordCreatedChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this task's TaskId to ScheduleMatrixDataResource.TaskId. Assigning a collection
		/// keeps the same EntitySet object and calls Assign, which swaps its contents; each row
		/// leaving fires the detach callback and each row arriving fires attach.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ScheduleMatrixDataTask_ScheduleMatrixDataResource", Storage="_ScheduleMatrixDataResources", ThisKey="TaskId", OtherKey="TaskId")]
		public EntitySet<ScheduleMatrixDataResource> ScheduleMatrixDataResources
		{
			get
			{
				return this._ScheduleMatrixDataResources;
			}
			set
			{
				this._ScheduleMatrixDataResources.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, always with the shared empty-name args.
		/// SendPropertyChanged below creates fresh args carrying the property name after the
		/// change.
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
		
		/// <summary>
		/// Runs when a resource is added to this task's set. PropertyChanging is raised on the task
		/// first so a tracking context notes the task as touched. The resource's setter then stores
		/// the back reference and copies this task's TaskId into the resource.
		/// </summary>
		private void attach_ScheduleMatrixDataResources(ScheduleMatrixDataResource entity)
		{
			this.SendPropertyChanging();
			entity.ScheduleMatrixDataTask = this;
		}

        /// <summary>
        /// Runs when a resource leaves the set. Clearing the back reference through the resource's
        /// setter also sets that resource's TaskId to null.
        /// </summary>
        private void detach_ScheduleMatrixDataResources(ScheduleMatrixDataResource entity)
		{
			this.SendPropertyChanging();
			entity.ScheduleMatrixDataTask = null;
		}

        /// <summary>
        /// Carries extra attributes for the task's properties through the MetadataType attribute on
        /// the class. Properties are matched to the entity by name. The private constructor keeps
        /// the class from being instantiated, since only its attributes are read.
        /// </summary>
        internal sealed class ScheduleMatrixDataTaskMetaData
        {

            private ScheduleMatrixDataTaskMetaData()
            {
            }

            /// <summary>
            /// Include tells the RIA Services domain service to send the related resource rows
            /// along with each task it returns, instead of leaving the association out of what
            /// reaches the client.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::WorkBook.Server.Services.SchedulingBook.MatrixBooking.ScheduleMatrixDataResource ScheduleMatrixDataResources
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Resources has neither a Column nor an Association attribute, so the data context never
        /// loads or saves it. It stays null until other code assigns a list, and it is separate
        /// from ScheduleMatrixDataResources.
        /// </summary>
        public List<ScheduleMatrixDataResource> Resources { get; set; }

    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ScheduleMatrixDataResource")]
	public partial class ScheduleMatrixDataResource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LoginSessionId;
		
		/// <summary>
		/// Foreign key to ScheduleMatrixDataTask.TaskId; null means the row has no linked task.
		/// </summary>
		private System.Nullable<int> _TaskId;
		
		private System.Nullable<int> _TaskResId;
		
		private System.Nullable<int> _ResourceId;
		
		private string _ResourceName;
		
		private string _ResourceInitial;
		
		private System.Nullable<System.DateTime> _DayDate;
		
		private System.Nullable<decimal> _DayNormHours;
		
		private System.Nullable<decimal> _DayHolidayHours;
		
		private System.Nullable<decimal> _DayTotalBookedHours;
		
		private System.Nullable<int> _DayTypeId;
		
		private string _DayColorRGB;
		
		private string _AbsenceDescr;
		
		private System.Nullable<decimal> _TaskBookedHours;
		
		private System.Nullable<int> _JobId;
		
		private int _RecordId;
		
		private System.Nullable<System.DateTime> _RecordCreated;
		
		/// <summary>
		/// Holds the linked task. The default EntityRef has nothing loaded or assigned, and that is
		/// the state in which the TaskId setter is still allowed to run.
		/// </summary>
		private EntityRef<ScheduleMatrixDataTask> _ScheduleMatrixDataTask;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLoginSessionIdChanging(int value);
		partial void OnLoginSessionIdChanged();
		partial void OnTaskIdChanging(System.Nullable<int> value);
		partial void OnTaskIdChanged();
		partial void OnTaskResIdChanging(System.Nullable<int> value);
		partial void OnTaskResIdChanged();
		partial void OnResourceIdChanging(System.Nullable<int> value);
		partial void OnResourceIdChanged();
		partial void OnResourceNameChanging(string value);
		partial void OnResourceNameChanged();
		partial void OnResourceInitialChanging(string value);
		partial void OnResourceInitialChanged();
		partial void OnDayDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDayDateChanged();
		partial void OnDayNormHoursChanging(System.Nullable<decimal> value);
		partial void OnDayNormHoursChanged();
		partial void OnDayHolidayHoursChanging(System.Nullable<decimal> value);
		partial void OnDayHolidayHoursChanged();
		partial void OnDayTotalBookedHoursChanging(System.Nullable<decimal> value);
		partial void OnDayTotalBookedHoursChanged();
		partial void OnDayTypeIdChanging(System.Nullable<int> value);
		partial void OnDayTypeIdChanged();
		partial void OnDayColorRGBChanging(string value);
		partial void OnDayColorRGBChanged();
		partial void OnAbsenceDescrChanging(string value);
		partial void OnAbsenceDescrChanged();
		partial void OnTaskBookedHoursChanging(System.Nullable<decimal> value);
		partial void OnTaskBookedHoursChanged();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnRecordCreatedChanging(System.Nullable<System.DateTime> value);
		partial void OnRecordCreatedChanged();
		#endregion

        public override string ToString()
        {
			// Builds a day-and-month pattern from the current culture's short date pattern. For
			// dd/MM/yyyy, removing y gives dd/MM/ and cutting the trailing slash leaves dd/MM. For
			// yyyy-MM-dd, the steps give -MM-dd, then /MM/dd, then MM/dd.
			string datePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Removes every y, whether written as yy or yyyy. Separators that sat next to the year
            // are left behind and trimmed below.
            datePattern = datePattern.Replace("y", "");
            // In a custom format string, / stands for the culture's date separator. For a culture
            // whose separator is -, the output therefore still shows the day and month joined by
            // -.
            datePattern = datePattern.Replace("-", "/");
            // Only one slash is cut at each end, and only slashes. A pattern using another
            // separator, such as dd.MM.yyyy, keeps its trailing dot and becomes dd.MM. with the
            // dot still at the end.
            if (datePattern.EndsWith("/")) datePattern = datePattern.Remove(datePattern.Length - 1);
            if (datePattern.StartsWith("/")) datePattern = datePattern.Substring(1);
            // DayDate must have a value, because .Value throws InvalidOperationException on null.
            // .Date drops the time of day before formatting.
            var d = DayDate.Value.Date.ToString(datePattern);

            // Returns three lines: ResourceInitial (null prints as empty), the day, and
            // DayNormHours. The hours use N2, so 7.5 prints as 7.50 with the culture's separators,
            // and null prints as 0.00.
            return ResourceInitial + Environment.NewLine + d + Environment.NewLine + DayNormHours.GetValueOrDefault().ToString("N2") + " hrs";
        }

		/// <summary>
		/// Starts with an empty EntityRef, so TaskId can be set until a task is loaded or assigned,
		/// then calls the OnCreated hook.
		/// </summary>
		public ScheduleMatrixDataResource()
		{
			this._ScheduleMatrixDataTask = default(EntityRef<ScheduleMatrixDataTask>);
			OnCreated();
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", DbType="Int NOT NULL")]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this.OnLoginSessionIdChanging(value);
					this.SendPropertyChanging();
					this._LoginSessionId = value;
					this.SendPropertyChanged("LoginSessionId");
					this.OnLoginSessionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					// Once the task reference has been loaded or assigned, the key can no longer
					// be changed directly and this throws. The link must then be changed through
					// the ScheduleMatrixDataTask property, which rewrites _TaskId itself.
					if (this._ScheduleMatrixDataTask.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public System.Nullable<int> TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.OnTaskResIdChanging(value);
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
					this.OnTaskResIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.OnResourceNameChanging(value);
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
					this.OnResourceNameChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceInitial", DbType="NVarChar(50)")]
		public string ResourceInitial
		{
			get
			{
				return this._ResourceInitial;
			}
			set
			{
				if ((this._ResourceInitial != value))
				{
					this.OnResourceInitialChanging(value);
					this.SendPropertyChanging();
					this._ResourceInitial = value;
					this.SendPropertyChanged("ResourceInitial");
					this.OnResourceInitialChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DayDate
		{
			get
			{
				return this._DayDate;
			}
			set
			{
				if ((this._DayDate != value))
				{
					this.OnDayDateChanging(value);
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
					this.OnDayDateChanged();
				}
			}
		}
		
        /// <summary>
        /// Hours are stored in SQL money columns, which keep four decimal places. Fractions finer
        /// than that do not survive a save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayNormHours", DbType="Money")]
		public System.Nullable<decimal> DayNormHours
		{
			get
			{
				return this._DayNormHours;
			}
			set
			{
				if ((this._DayNormHours != value))
				{
					this.OnDayNormHoursChanging(value);
					this.SendPropertyChanging();
					this._DayNormHours = value;
					this.SendPropertyChanged("DayNormHours");
					this.OnDayNormHoursChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayHolidayHours", DbType="Money")]
		public System.Nullable<decimal> DayHolidayHours
		{
			get
			{
				return this._DayHolidayHours;
			}
			set
			{
				if ((this._DayHolidayHours != value))
				{
					this.OnDayHolidayHoursChanging(value);
					this.SendPropertyChanging();
					this._DayHolidayHours = value;
					this.SendPropertyChanged("DayHolidayHours");
					this.OnDayHolidayHoursChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTotalBookedHours", DbType="Money")]
		public System.Nullable<decimal> DayTotalBookedHours
		{
			get
			{
				return this._DayTotalBookedHours;
			}
			set
			{
				if ((this._DayTotalBookedHours != value))
				{
					this.OnDayTotalBookedHoursChanging(value);
					this.SendPropertyChanging();
					this._DayTotalBookedHours = value;
					this.SendPropertyChanged("DayTotalBookedHours");
					this.OnDayTotalBookedHoursChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int")]
		public System.Nullable<int> DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.OnDayTypeIdChanging(value);
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
					this.OnDayTypeIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayColorRGB", DbType="NVarChar(20)")]
		public string DayColorRGB
		{
			get
			{
				return this._DayColorRGB;
			}
			set
			{
				if ((this._DayColorRGB != value))
				{
					this.OnDayColorRGBChanging(value);
					this.SendPropertyChanging();
					this._DayColorRGB = value;
					this.SendPropertyChanged("DayColorRGB");
					this.OnDayColorRGBChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceDescr", DbType="NVarChar(1000)")]
		public string AbsenceDescr
		{
			get
			{
				return this._AbsenceDescr;
			}
			set
			{
				if ((this._AbsenceDescr != value))
				{
					this.OnAbsenceDescrChanging(value);
					this.SendPropertyChanging();
					this._AbsenceDescr = value;
					this.SendPropertyChanged("AbsenceDescr");
					this.OnAbsenceDescrChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskBookedHours", DbType="Money")]
		public System.Nullable<decimal> TaskBookedHours
		{
			get
			{
				return this._TaskBookedHours;
			}
			set
			{
				if ((this._TaskBookedHours != value))
				{
					this.OnTaskBookedHoursChanging(value);
					this.SendPropertyChanging();
					this._TaskBookedHours = value;
					this.SendPropertyChanged("TaskBookedHours");
					this.OnTaskBookedHoursChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> RecordCreated
		{
			get
			{
				return this._RecordCreated;
			}
			set
			{
				if ((this._RecordCreated != value))
				{
					this.OnRecordCreatedChanging(value);
					this.SendPropertyChanging();
					this._RecordCreated = value;
					this.SendPropertyChanged("RecordCreated");
					this.OnRecordCreatedChanged();
				}
			}
		}
		
        /// <summary>
        /// Foreign-key side of the association the task declares. This setter is where the entity
        /// reference, the task's resource set and _TaskId are brought into agreement.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ScheduleMatrixDataTask_ScheduleMatrixDataResource", Storage="_ScheduleMatrixDataTask", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public ScheduleMatrixDataTask ScheduleMatrixDataTask
		{
			get
			{
				return this._ScheduleMatrixDataTask.Entity;
			}
			set
			{
				ScheduleMatrixDataTask previousValue = this._ScheduleMatrixDataTask.Entity;
				// Proceeds when the task differs, or when nothing has been loaded or assigned yet.
				// So even a first assignment of null marks the reference as assigned and locks the
				// TaskId setter.
				if (((previousValue != value) 
							|| (this._ScheduleMatrixDataTask.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that the old task's detach callback,
						// which sets this property to null, finds the value already null and
						// assigned and changes nothing more.
						this._ScheduleMatrixDataTask.Entity = null;
						previousValue.ScheduleMatrixDataResources.Remove(this);
					}
					// Entity is set before Add for the same reason. The attach callback assigns
					// this property back to the same task, which then matches and leaves the
					// setter without another pass.
					this._ScheduleMatrixDataTask.Entity = value;
					if ((value != null))
					{
						value.ScheduleMatrixDataResources.Add(this);
						// Writes the field rather than the TaskId property, because the property
						// would throw now that the reference is assigned. No TaskId change event
						// is raised; only the ScheduleMatrixDataTask one below is.
						this._TaskId = value.TaskId;
					}
					else
					{
						// With no task the key becomes null, which is allowed because the column
						// is nullable.
						this._TaskId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ScheduleMatrixDataTask");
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
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MatrixBookingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource is shared by every context built without its own mapping
		/// source. The model read from the attributes in this file is therefore built once, not per
		/// context instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
		partial void OnCreated();
        #endregion

        /// <summary>
        /// Reads the connection string named ConnectionString from the application configuration.
        /// That entry must exist: if it is absent, the lookup returns null and reading its
        /// ConnectionString throws NullReferenceException.
        /// </summary>
        public MatrixBookingDataClassesDataContext() : 
					base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MatrixBookingDataClassesDataContext(string connection) : 
					base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MatrixBookingDataClassesDataContext(System.Data.IDbConnection connection) : 
					base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// These two overloads let a caller supply another mapping source in place of the
		/// attributes declared in this file.
		/// </summary>
		public MatrixBookingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
					base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MatrixBookingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
					base(connection, mappingSource)
		{
			OnCreated();
		}

        /// <summary>
        /// Returns the context's table for the entity type. Queries against it run through this
        /// context, and rows inserted into it or changed after loading are written by
        /// SubmitChanges.
        /// </summary>
        public Table<ScheduleMatrixDataResource> ScheduleMatrixDataResources
        {
			get
			{
				return this.GetTable<ScheduleMatrixDataResource>();
			}
		}
		
		public Table<ScheduleMatrixDataTask> ScheduleMatrixDataTasks
        {
			get
			{
				return this.GetTable<ScheduleMatrixDataTask>();
			}
		}
		
		/// <summary>
		/// Calls the stored procedure dbo.ScheduleMatrixSetData. ExecuteMethodCall finds this
		/// method through GetCurrentMethod and reads its Function and Parameter attributes, so the
		/// arguments passed must stay in the same order as the parameter list. A null argument is
		/// sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleMatrixSetData")]
		public int ScheduleMatrixSetData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowContacts", DbType="Bit")] System.Nullable<bool> showContacts)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, fromDate, scope, scopeRefId, showContacts);
			// The result is the procedure's integer return value, not a set of rows; any rows it
			// produces have to be read through the two tables.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
