/*
 * Maps one row of the dbo.Pipeline table to a LINQ to SQL entity. Each column has a private
 * backing field, named by its Storage setting, and a property. When a new value differs from the
 * stored one, the property's setter runs a Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name and runs a Changed hook. The single
 * association ties PipelineId to a PipelineOverview entity. Assigning that association copies the
 * entity's key into _PipelineId, and once the association is loaded or assigned, PipelineId can no
 * longer be changed through its own setter.
 */
namespace WorkBook.Server.Services.PipelineManagement {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pipeline")]
	public partial class Pipeline : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification this class raises. Its property name is
		/// empty, so a PropertyChanging listener learns only that some property of this entity is
		/// about to change, never which one. Reusing one instance means no new event args are built
		/// per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. The PipelineOverview setter also writes it directly,
		/// copying the associated entity's key here without going through the PipelineId setter.
		/// </summary>
		private int _PipelineId;

		/// <summary>
		/// Value-type fields start at their type defaults on a new instance: 0, false and
		/// DateTime.MinValue. The columns mapped as NOT NULL carry those defaults into an insert
		/// unless something assigns them first.
		/// </summary>
		private int _ResourceId;

		private int _CompId;

		/// <summary>
		/// Nullable fields start as null, which corresponds to SQL NULL in the matching nullable
		/// column.
		/// </summary>
		private System.Nullable<int> _ResponsibleEmpId;
		
		private string _Title;
		
		private System.Nullable<int> _ProgressStatusId;
		
		private string _StatusComment;
		
		private System.Nullable<int> _RatingId;
		
		/// <summary>
		/// Non-nullable DateTime, so a new instance holds DateTime.MinValue here rather than null.
		/// </summary>
		private System.DateTime _StartDate;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _Probability;
		
		private System.Nullable<int> _MonthAllocation;
		
		/// <summary>
		/// Non-nullable bool mapped to a NOT NULL bit; false on a new instance.
		/// </summary>
		private bool _IsActive;
		
		private System.Nullable<int> _LeadSourceId;
		
		private string _OpportunityQualification;
		
		private bool _SharedPipeline;
		
		private string _PartnerInformation;
		
		private System.Nullable<System.DateTime> _PartnerSharingDate;

		private string _JobDescription;
		
		private string _LostDescription;
		
		private System.Nullable<int> _Dim1;
		
		private System.Nullable<int> _Dim2;
		
		private System.Nullable<int> _Dim3;
		
		private System.Nullable<int> _Dim4;
		
		private System.Nullable<int> _Dim5;
		
		private System.Nullable<int> _Dim6;
		
		private System.Nullable<int> _Dim7;
		
		private System.Nullable<int> _Dim8;
		
		private System.Nullable<int> _Dim9;
		
		private System.Nullable<int> _Dim10;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _DepId;

		private System.Nullable<int> _PlatformId;

		private System.Nullable<int> _JobTypeId;
		
		private System.Nullable<int> _DivisionId;
		
		private System.Nullable<int> _ProductId;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _RegionId;
		
		private System.Nullable<int> _QualityLevelId;
		
		private System.Nullable<int> _CustSegmentId;
		
		private System.Nullable<int> _CustGrpId;
		
		private System.Nullable<int> _SalesManagerEmpId;
		
		private System.Nullable<int> _ProductionManagerEmpId;
		
		private System.Nullable<int> _ProfitCenterId;
		
		private System.Nullable<int> _PracticeAreaId;

		private System.Nullable<int> _ConsultingCenterId;

		private System.Nullable<int> _TechnologyId;

		private System.Nullable<int> _TmpId;

		private string _TmpCd;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<bool> _IsLost;
		
		/// <summary>
		/// Non-nullable int mapped to a NOT NULL column; 0 on a new instance.
		/// </summary>
		private int _CurrencyId;
		
		private System.Nullable<int> _PartnerId;
		
		private System.Nullable<int> _PartnerContactId;
		
		private System.Nullable<int> _LeadingToSalesActivityId;
		
		/// <summary>
		/// Holds the associated PipelineOverview. Besides the entity itself, an EntityRef tracks
		/// whether a value has been loaded or assigned, and both the PipelineId setter and the
		/// PipelineOverview setter consult that flag.
		/// </summary>
		private EntityRef<PipelineOverview> _PipelineOverview;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// When no other part of this partial class supplies a body for one of these hooks, calling
		/// it does nothing and its argument is not evaluated. Each Changing hook gets the incoming
		/// value while the field still holds the old one. Each Changed hook runs after the field is
		/// stored and PropertyChanged has fired.
		/// </summary>
		partial void OnCreated();
		partial void OnPipelineIdChanging(int value);
		partial void OnPipelineIdChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnResponsibleEmpIdChanging(System.Nullable<int> value);
		partial void OnResponsibleEmpIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnProgressStatusIdChanging(System.Nullable<int> value);
		partial void OnProgressStatusIdChanged();
		partial void OnStatusCommentChanging(string value);
		partial void OnStatusCommentChanged();
		partial void OnRatingIdChanging(System.Nullable<int> value);
		partial void OnRatingIdChanged();
		partial void OnStartDateChanging(System.DateTime value);
		partial void OnStartDateChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnProbabilityChanging(System.Nullable<decimal> value);
		partial void OnProbabilityChanged();
		partial void OnMonthAllocationChanging(System.Nullable<int> value);
		partial void OnMonthAllocationChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnLeadSourceIdChanging(System.Nullable<int> value);
		partial void OnLeadSourceIdChanged();
		partial void OnOpportunityQualificationChanging(string value);
		partial void OnOpportunityQualificationChanged();
		partial void OnSharedPipelineChanging(bool value);
		partial void OnSharedPipelineChanged();
		partial void OnPartnerInformationChanging(string value);
		partial void OnPartnerInformationChanged();
		partial void OnPartnerSharingDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPartnerSharingDateChanged();
		partial void OnJobDescriptionChanging(string value);
		partial void OnJobDescriptionChanged();
		partial void OnLostDescriptionChanging(string value);
		partial void OnLostDescriptionChanged();
		partial void OnDim1Changing(System.Nullable<int> value);
		partial void OnDim1Changed();
		partial void OnDim2Changing(System.Nullable<int> value);
		partial void OnDim2Changed();
		partial void OnDim3Changing(System.Nullable<int> value);
		partial void OnDim3Changed();
		partial void OnDim4Changing(System.Nullable<int> value);
		partial void OnDim4Changed();
		partial void OnDim5Changing(System.Nullable<int> value);
		partial void OnDim5Changed();
		partial void OnDim6Changing(System.Nullable<int> value);
		partial void OnDim6Changed();
		partial void OnDim7Changing(System.Nullable<int> value);
		partial void OnDim7Changed();
		partial void OnDim8Changing(System.Nullable<int> value);
		partial void OnDim8Changed();
		partial void OnDim9Changing(System.Nullable<int> value);
		partial void OnDim9Changed();
		partial void OnDim10Changing(System.Nullable<int> value);
		partial void OnDim10Changed();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnDepIdChanging(System.Nullable<int> value);
		partial void OnDepIdChanged();
		partial void OnPlatformIdChanging(System.Nullable<int> value);
		partial void OnPlatformIdChanged();
		partial void OnJobTypeIdChanging(System.Nullable<int> value);
		partial void OnJobTypeIdChanged();
		partial void OnDivisionIdChanging(System.Nullable<int> value);
		partial void OnDivisionIdChanged();
		partial void OnProductIdChanging(System.Nullable<int> value);
		partial void OnProductIdChanged();
		partial void OnCountryIdChanging(System.Nullable<int> value);
		partial void OnCountryIdChanged();
		partial void OnRegionIdChanging(System.Nullable<int> value);
		partial void OnRegionIdChanged();
		partial void OnQualityLevelIdChanging(System.Nullable<int> value);
		partial void OnQualityLevelIdChanged();
		partial void OnCustSegmentIdChanging(System.Nullable<int> value);
		partial void OnCustSegmentIdChanged();
		partial void OnCustGrpIdChanging(System.Nullable<int> value);
		partial void OnCustGrpIdChanged();
		partial void OnSalesManagerEmpIdChanging(System.Nullable<int> value);
		partial void OnSalesManagerEmpIdChanged();
		partial void OnProductionManagerEmpIdChanging(System.Nullable<int> value);
		partial void OnProductionManagerEmpIdChanged();
		partial void OnProfitCenterIdChanging(System.Nullable<int> value);
		partial void OnProfitCenterIdChanged();
		partial void OnPracticeAreaIdChanging(System.Nullable<int> value);
		partial void OnPracticeAreaIdChanged();
		partial void OnConsultingCenterIdChanging(System.Nullable<int> value);
		partial void OnConsultingCenterIdChanged();
		partial void OnTechnologyIdChanging(System.Nullable<int> value);
		partial void OnTechnologyIdChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnTmpCdChanging(string value);
		partial void OnTmpCdChanged();
		partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
		partial void OnUpdateResourceIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnIsLostChanging(System.Nullable<bool> value);
		partial void OnIsLostChanged();
		partial void OnCurrencyIdChanging(int value);
		partial void OnCurrencyIdChanged();
		partial void OnPartnerIdChanging(System.Nullable<int> value);
		partial void OnPartnerIdChanged();
		partial void OnPartnerContactIdChanging(System.Nullable<int> value);
		partial void OnPartnerContactIdChanged();
		partial void OnLeadingToSalesActivityIdChanging(System.Nullable<int> value);
		partial void OnLeadingToSalesActivityIdChanged();
		/// <summary>
		/// These hooks run around the association setter, which also rewrites _PipelineId, so a
		/// Changed implementation sees the new key as well as the new entity.
		/// </summary>
		partial void OnPipelineOverviewChanging(PipelineOverview value);
		partial void OnPipelineOverviewChanged();
		#endregion

		/// <summary>
		/// Creates a detached entity whose association is empty and whose column fields hold type
		/// defaults.
		/// </summary>
		public Pipeline()
		{
			// EntityRef is a struct, so this puts the reference in its empty state, with no entity
			// and no loaded or assigned value. It happens before OnCreated, so a hook
			// implementation sees a clean association.
			this._PipelineOverview = default(EntityRef<PipelineOverview>);
			// Runs after the field setup, so defaults set by a hook replace the initial values.
			// Property setters used inside the hook raise change events like any other assignment.
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. The database generates the value, and AutoSync.OnInsert reads the
		/// generated value back into _PipelineId after an insert. Until then a new entity carries
		/// 0, unless the key was copied in from an associated PipelineOverview.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				// Assigning the value already held does nothing: no hook or event fires and the
				// foreign-key check below is skipped, so writing the same key back never throws.
				if ((this._PipelineId != value))
				{
					// PipelineId is also the key of the PipelineOverview association, since
					// ThisKey and OtherKey both name it. Once that reference is loaded or
					// assigned, changing the key here would make it disagree with the referenced
					// entity.
					if (this._PipelineOverview.HasLoadedOrAssignedValue)
					{
						// Thrown before any hook or event, so a rejected change leaves the field
						// and all listeners untouched. In this state the key can only move by
						// assigning a different PipelineOverview.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Each setter follows this order: Changing hook, then PropertyChanging while
					// the old value is still in the field, then the store, then PropertyChanged,
					// then the Changed hook. A listener that records original values on
					// PropertyChanging depends on the old value still being in place at that
					// moment.
					this.OnPipelineIdChanging(value);
					this.SendPropertyChanging();
					this._PipelineId = value;
					// The string passed here must match the property name exactly, because
					// listeners match on it. Only PropertyChanged carries a name; PropertyChanging
					// does not.
					this.SendPropertyChanged("PipelineId");
					this.OnPipelineIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL column with no default in this class; a new entity holds 0 here until a caller
		/// assigns a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				// Plain int comparison: assigning 7 over 7 raises nothing, while 7 over 8 runs the
				// full notification sequence.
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
		
		/// <summary>
		/// NOT NULL int like ResourceId, also starting at 0 on a new entity.
		/// </summary>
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
		/// Nullable int column; a SQL NULL appears here as a null Nullable&lt;int&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmpId", DbType="Int")]
		public System.Nullable<int> ResponsibleEmpId
		{
			get
			{
				return this._ResponsibleEmpId;
			}
			set
			{
				// Lifted != on Nullable<int>: null against null counts as equal, while null
				// against 5, or 5 against null, counts as a change. Clearing a value therefore
				// notifies just like setting one.
				if ((this._ResponsibleEmpId != value))
				{
					this.OnResponsibleEmpIdChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleEmpId = value;
					this.SendPropertyChanged("ResponsibleEmpId");
					this.OnResponsibleEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 255 characters, but the setter accepts a string of any length,
		/// and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no events. Null and the empty string are different values here,
				// so moving between them does notify.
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
		
		/// <summary>
		/// Nullable int column; the setter accepts any int or null, with no range check in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressStatusId", DbType="Int")]
		public System.Nullable<int> ProgressStatusId
		{
			get
			{
				return this._ProgressStatusId;
			}
			set
			{
				// Same null-aware comparison as ResponsibleEmpId, so clearing a set status raises
				// both events.
				if ((this._ProgressStatusId != value))
				{
					this.OnProgressStatusIdChanging(value);
					this.SendPropertyChanging();
					this._ProgressStatusId = value;
					this.SendPropertyChanged("ProgressStatusId");
					this.OnProgressStatusIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) column, so unlike Title there is no declared character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusComment", DbType="NVarChar(MAX)")]
		public string StatusComment
		{
			get
			{
				return this._StatusComment;
			}
			set
			{
				if ((this._StatusComment != value))
				{
					this.OnStatusCommentChanging(value);
					this.SendPropertyChanging();
					this._StatusComment = value;
					this.SendPropertyChanged("StatusComment");
					this.OnStatusCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column with the same null-aware change test as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingId", DbType="Int")]
		public System.Nullable<int> RatingId
		{
			get
			{
				return this._RatingId;
			}
			set
			{
				if ((this._RatingId != value))
				{
					this.OnRatingIdChanging(value);
					this.SendPropertyChanging();
					this._RatingId = value;
					this.SendPropertyChanged("RatingId");
					this.OnRatingIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The only NOT NULL date column. A new entity starts at DateTime.MinValue, which lies
		/// before the earliest value the SQL Server datetime type can hold, so a real date has to
		/// be set before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// DateTime != compares ticks only, so two values at the same instant but with
				// different DateTimeKind count as equal and raise nothing.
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
		
		/// <summary>
		/// Decimal(18,2) column: the database keeps two digits after the point, while the setter
		/// stores the assigned decimal as given without rounding it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 1.50 over 1.5 counts as no
				// change and raises nothing.
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Also Decimal(18,2) and nullable. The setter applies no range check, so any decimal or
		/// null is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Probability", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Probability
		{
			get
			{
				return this._Probability;
			}
			set
			{
				// Null against 0 counts as a change, so setting 0 on an empty value notifies.
				if ((this._Probability != value))
				{
					this.OnProbabilityChanging(value);
					this.SendPropertyChanging();
					this._Probability = value;
					this.SendPropertyChanged("Probability");
					this.OnProbabilityChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; the setter enforces no range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAllocation", DbType="Int")]
		public System.Nullable<int> MonthAllocation
		{
			get
			{
				return this._MonthAllocation;
			}
			set
			{
				if ((this._MonthAllocation != value))
				{
					this.OnMonthAllocationChanging(value);
					this.SendPropertyChanging();
					this._MonthAllocation = value;
					this.SendPropertyChanged("MonthAllocation");
					this.OnMonthAllocationChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit column; a new entity starts as false and is stored as false unless set.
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
				// Only a real flip between true and false notifies.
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
		
		/// <summary>
		/// Nullable int column following the same null-aware change test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadSourceId", DbType="Int")]
		public System.Nullable<int> LeadSourceId
		{
			get
			{
				return this._LeadSourceId;
			}
			set
			{
				if ((this._LeadSourceId != value))
				{
					this.OnLeadSourceIdChanging(value);
					this.SendPropertyChanging();
					this._LeadSourceId = value;
					this.SendPropertyChanged("LeadSourceId");
					this.OnLeadSourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) text column; null and empty text stay distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityQualification", DbType="NVarChar(MAX)")]
		public string OpportunityQualification
		{
			get
			{
				return this._OpportunityQualification;
			}
			set
			{
				if ((this._OpportunityQualification != value))
				{
					this.OnOpportunityQualificationChanging(value);
					this.SendPropertyChanging();
					this._OpportunityQualification = value;
					this.SendPropertyChanged("OpportunityQualification");
					this.OnOpportunityQualificationChanged();
				}
			}
		}
		
		/// <summary>
		/// Second NOT NULL bit column, false on a new entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharedPipeline", DbType="Bit NOT NULL")]
		public bool SharedPipeline
		{
			get
			{
				return this._SharedPipeline;
			}
			set
			{
				if ((this._SharedPipeline != value))
				{
					this.OnSharedPipelineChanging(value);
					this.SendPropertyChanging();
					this._SharedPipeline = value;
					this.SendPropertyChanged("SharedPipeline");
					this.OnSharedPipelineChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) text column, nullable in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerInformation", DbType="NVarChar(MAX)")]
		public string PartnerInformation
		{
			get
			{
				return this._PartnerInformation;
			}
			set
			{
				if ((this._PartnerInformation != value))
				{
					this.OnPartnerInformationChanging(value);
					this.SendPropertyChanging();
					this._PartnerInformation = value;
					this.SendPropertyChanged("PartnerInformation");
					this.OnPartnerInformationChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column, unlike StartDate; null here is a valid state and stores SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerSharingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PartnerSharingDate
		{
			get
			{
				return this._PartnerSharingDate;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: a change between null and a date
				// notifies, and two dates are compared by ticks.
				if ((this._PartnerSharingDate != value))
				{
					this.OnPartnerSharingDateChanging(value);
					this.SendPropertyChanging();
					this._PartnerSharingDate = value;
					this.SendPropertyChanged("PartnerSharingDate");
					this.OnPartnerSharingDateChanged();
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) text column with no length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDescription", DbType="NVarChar(MAX)")]
		public string JobDescription
		{
			get
			{
				return this._JobDescription;
			}
			set
			{
				if ((this._JobDescription != value))
				{
					this.OnJobDescriptionChanging(value);
					this.SendPropertyChanging();
					this._JobDescription = value;
					this.SendPropertyChanged("JobDescription");
					this.OnJobDescriptionChanged();
				}
			}
		}
			
		/// <summary>
		/// NVarChar(MAX) text column. Nothing in this class ties it to IsLost, so the two are set
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LostDescription", DbType="NVarChar(MAX)")]
		public string LostDescription
		{
			get
			{
				return this._LostDescription;
			}
			set
			{
				if ((this._LostDescription != value))
				{
					this.OnLostDescriptionChanging(value);
					this.SendPropertyChanging();
					this._LostDescription = value;
					this.SendPropertyChanged("LostDescription");
					this.OnLostDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Dim1 through Dim10 are ten nullable int columns with identical setters. Each one raises
		/// its own property name, so a listener can tell them apart only through PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
		public System.Nullable<int> Dim1
		{
			get
			{
				return this._Dim1;
			}
			set
			{
				if ((this._Dim1 != value))
				{
					this.OnDim1Changing(value);
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
					this.OnDim1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
		public System.Nullable<int> Dim2
		{
			get
			{
				return this._Dim2;
			}
			set
			{
				if ((this._Dim2 != value))
				{
					this.OnDim2Changing(value);
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
					this.OnDim2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
		public System.Nullable<int> Dim3
		{
			get
			{
				return this._Dim3;
			}
			set
			{
				if ((this._Dim3 != value))
				{
					this.OnDim3Changing(value);
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
					this.OnDim3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
		public System.Nullable<int> Dim4
		{
			get
			{
				return this._Dim4;
			}
			set
			{
				if ((this._Dim4 != value))
				{
					this.OnDim4Changing(value);
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
					this.OnDim4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
		public System.Nullable<int> Dim5
		{
			get
			{
				return this._Dim5;
			}
			set
			{
				if ((this._Dim5 != value))
				{
					this.OnDim5Changing(value);
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
					this.OnDim5Changed();
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1; only the storage field and the reported name differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
		public System.Nullable<int> Dim6
		{
			get
			{
				return this._Dim6;
			}
			set
			{
				if ((this._Dim6 != value))
				{
					this.OnDim6Changing(value);
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
					this.OnDim6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
		public System.Nullable<int> Dim7
		{
			get
			{
				return this._Dim7;
			}
			set
			{
				if ((this._Dim7 != value))
				{
					this.OnDim7Changing(value);
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
					this.OnDim7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
		public System.Nullable<int> Dim8
		{
			get
			{
				return this._Dim8;
			}
			set
			{
				if ((this._Dim8 != value))
				{
					this.OnDim8Changing(value);
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
					this.OnDim8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
		public System.Nullable<int> Dim9
		{
			get
			{
				return this._Dim9;
			}
			set
			{
				if ((this._Dim9 != value))
				{
					this.OnDim9Changing(value);
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
					this.OnDim9Changed();
				}
			}
		}
		
		/// <summary>
		/// Last of the ten Dim columns, with the same behaviour as Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
		public System.Nullable<int> Dim10
		{
			get
			{
				return this._Dim10;
			}
			set
			{
				if ((this._Dim10 != value))
				{
					this.OnDim10Changing(value);
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
					this.OnDim10Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; stored as given, with no lookup against other data in this class.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int column with the shared null-aware change test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
		public System.Nullable<int> DepId
		{
			get
			{
				return this._DepId;
			}
			set
			{
				if ((this._DepId != value))
				{
					this.OnDepIdChanging(value);
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
					this.OnDepIdChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int column; assigning null over null raises nothing.
		/// </summary>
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
					this.OnPlatformIdChanging(value);
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
					this.OnPlatformIdChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int column, mapped like the others in this group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
		public System.Nullable<int> JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.OnJobTypeIdChanging(value);
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
					this.OnJobTypeIdChanged();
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
					this.OnDivisionIdChanging(value);
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
					this.OnDivisionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
		public System.Nullable<int> ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.OnProductIdChanging(value);
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
					this.OnProductIdChanged();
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
		
		/// <summary>
		/// Nullable int column; this class sets it independently of CountryId.
		/// </summary>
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
					this.OnRegionIdChanging(value);
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
					this.OnRegionIdChanged();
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
					this.OnQualityLevelIdChanging(value);
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
					this.OnQualityLevelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentId", DbType="Int")]
		public System.Nullable<int> CustSegmentId
		{
			get
			{
				return this._CustSegmentId;
			}
			set
			{
				if ((this._CustSegmentId != value))
				{
					this.OnCustSegmentIdChanging(value);
					this.SendPropertyChanging();
					this._CustSegmentId = value;
					this.SendPropertyChanged("CustSegmentId");
					this.OnCustSegmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGrpId", DbType="Int")]
		public System.Nullable<int> CustGrpId
		{
			get
			{
				return this._CustGrpId;
			}
			set
			{
				if ((this._CustGrpId != value))
				{
					this.OnCustGrpIdChanging(value);
					this.SendPropertyChanging();
					this._CustGrpId = value;
					this.SendPropertyChanged("CustGrpId");
					this.OnCustGrpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; this class keeps no link between it and ResponsibleEmpId.
		/// </summary>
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
					this.OnSalesManagerEmpIdChanging(value);
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
					this.OnSalesManagerEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column with the same setter sequence as every other column.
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
					this.OnProductionManagerEmpIdChanging(value);
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
					this.OnProductionManagerEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int")]
		public System.Nullable<int> ProfitCenterId
		{
			get
			{
				return this._ProfitCenterId;
			}
			set
			{
				if ((this._ProfitCenterId != value))
				{
					this.OnProfitCenterIdChanging(value);
					this.SendPropertyChanging();
					this._ProfitCenterId = value;
					this.SendPropertyChanged("ProfitCenterId");
					this.OnProfitCenterIdChanged();
				}
			}
		}	
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int")]
		public System.Nullable<int> PracticeAreaId
		{
			get
			{
				return this._PracticeAreaId;
			}
			set
			{
				if ((this._PracticeAreaId != value))
				{
					this.OnPracticeAreaIdChanging(value);
					this.SendPropertyChanging();
					this._PracticeAreaId = value;
					this.SendPropertyChanged("PracticeAreaId");
					this.OnPracticeAreaIdChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int column; changing it leaves every other field untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int")]
		public System.Nullable<int> ConsultingCenterId
		{
			get
			{
				return this._ConsultingCenterId;
			}
			set
			{
				if ((this._ConsultingCenterId != value))
				{
					this.OnConsultingCenterIdChanging(value);
					this.SendPropertyChanging();
					this._ConsultingCenterId = value;
					this.SendPropertyChanged("ConsultingCenterId");
					this.OnConsultingCenterIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int")]
		public System.Nullable<int> TechnologyId
		{
			get
			{
				return this._TechnologyId;
			}
			set
			{
				if ((this._TechnologyId != value))
				{
					this.OnTechnologyIdChanging(value);
					this.SendPropertyChanging();
					this._TechnologyId = value;
					this.SendPropertyChanged("TechnologyId");
					this.OnTechnologyIdChanged();
				}
			}
		}

		/// <summary>
		/// TmpId and TmpCd are mapped like any other column; no code in this class reads or sets
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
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

		/// <summary>
		/// NVarChar(50) column, the tightest text limit in this table; the setter does not enforce
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(50)")]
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
		/// Nothing in this class fills UpdateResourceId or UpdateDate by itself. Both change only
		/// through their setters or when a row is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.OnUpdateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
					this.OnUpdateResourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime; like PartnerSharingDate it is compared by ticks, with null distinct
		/// from any date.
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bool: null, true and false are three distinct states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLost", DbType="Bit")]
		public System.Nullable<bool> IsLost
		{
			get
			{
				return this._IsLost;
			}
			set
			{
				// Lifted != on bool?: null against false is true, so moving from unset to false
				// runs the change sequence.
				if ((this._IsLost != value))
				{
					this.OnIsLostChanging(value);
					this.SendPropertyChanging();
					this._IsLost = value;
					this.SendPropertyChanged("IsLost");
					this.OnIsLostChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int column that starts at 0 on a new entity, like ResourceId and CompId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int NOT NULL")]
		public int CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; this class keeps no link between it and PartnerContactId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerId", DbType="Int")]
		public System.Nullable<int> PartnerId
		{
			get
			{
				return this._PartnerId;
			}
			set
			{
				if ((this._PartnerId != value))
				{
					this.OnPartnerIdChanging(value);
					this.SendPropertyChanging();
					this._PartnerId = value;
					this.SendPropertyChanged("PartnerId");
					this.OnPartnerIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column set independently of PartnerId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerContactId", DbType="Int")]
		public System.Nullable<int> PartnerContactId
		{
			get
			{
				return this._PartnerContactId;
			}
			set
			{
				if ((this._PartnerContactId != value))
				{
					this.OnPartnerContactIdChanging(value);
					this.SendPropertyChanging();
					this._PartnerContactId = value;
					this.SendPropertyChanged("PartnerContactId");
					this.OnPartnerContactIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column, the last plain column mapping in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadingToSalesActivityId", DbType="Int")]
		public System.Nullable<int> LeadingToSalesActivityId
		{
			get
			{
				return this._LeadingToSalesActivityId;
			}
			set
			{
				if ((this._LeadingToSalesActivityId != value))
				{
					this.OnLeadingToSalesActivityIdChanging(value);
					this.SendPropertyChanging();
					this._LeadingToSalesActivityId = value;
					this.SendPropertyChanged("LeadingToSalesActivityId");
					this.OnLeadingToSalesActivityIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Association to PipelineOverview joined on PipelineId at both ends. IsForeignKey marks
		/// this side as the holder of the key, which is why the PipelineId setter refuses changes
		/// once this reference is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PipelineOverview_Pipeline", Storage="_PipelineOverview", ThisKey="PipelineId", OtherKey="PipelineId", IsForeignKey=true)]
		public PipelineOverview PipelineOverview
		{
			get
			{
				// Returns whatever the EntityRef holds; on a freshly constructed entity that is
				// null.
				return this._PipelineOverview.Entity;
			}
			set
			{
				// Captured before anything changes, so the old entity can be unlinked below.
				PipelineOverview previousValue = this._PipelineOverview.Entity;
				// Runs when a different entity is assigned, or when the reference has never been
				// loaded or assigned. The second test lets a first assignment go through even when
				// the new value equals the current empty one, for example null over an unloaded
				// reference.
				if (((previousValue != value) 
							|| (this._PipelineOverview.HasLoadedOrAssignedValue == false)))
				{
					this.OnPipelineOverviewChanging(value);
					this.SendPropertyChanging();
					// The old entity is unlinked first, so both ends are detached before the new
					// one is attached.
					if ((previousValue != null))
					{
						// Clearing this side before touching the old entity means this entity no
						// longer points at it when the old entity's Pipeline property is set to
						// null.
						this._PipelineOverview.Entity = null;
						// Removes the back-reference held by the previous PipelineOverview.
						previousValue.Pipeline = null;
					}
					// Stored before the back-reference is set, so this side already points at the
					// new entity when its Pipeline property is assigned.
					this._PipelineOverview.Entity = value;
					if ((value != null))
					{
						// Links the other end, so each entity refers to the other.
						value.Pipeline = this;
						// Copies the key straight into the field, bypassing the PipelineId setter.
						// That setter would throw here, because the reference now counts as
						// assigned, and this path raises no PipelineId events. Example: assigning
						// an overview whose PipelineId is 42 leaves PipelineId reading 42.
						this._PipelineId = value.PipelineId;
					}
					else
					{
						// Clearing the association resets the key to 0, the same value a new
						// unsaved entity holds.
						this._PipelineId = default(int);
					}
					// Only the association name is announced; listeners watching PipelineId get no
					// separate notice that the key changed.
					this.SendPropertyChanged("PipelineOverview");
					this.OnPipelineOverviewChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before each change, always with the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each change, carrying the changed property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging if anyone has subscribed; virtual, so a subclass can change how
		/// the pre-change notice goes out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null and nothing is raised.
			if ((this.PropertyChanging != null))
			{
				// Always passes the same static args with an empty name, whichever property is
				// changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with the given name; virtual, like SendPropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds fresh args on each call, because each notice carries its own property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
