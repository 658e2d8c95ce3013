/*
 * Maps one database row to a LINQ to SQL entity whose public properties each read and write a
 * private backing field named in the property's ColumnAttribute Storage. Every setter follows the
 * same path: it compares the incoming value with the field, and only when they differ does it call
 * SendPropertyChanging, assign the field, then call SendPropertyChanged with the property's own
 * name. The two protected helpers at the end are the only places the PropertyChanging and
 * PropertyChanged events are raised, so all change notification in the class flows through them.
 * When LINQ to SQL materializes a row it writes the Storage fields directly, so loading raises no
 * events; only assignments made afterwards do.
 */
namespace WorkBook.Server.Services.PipelineManagement {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Marks the class as a LINQ to SQL entity, so a DataContext can return instances from queries
	/// and track edits made to them; the ColumnAttribute members below define which values are read
	/// and written.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ActivePipelineOverview : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance is reused for every PropertyChanging raise, so announcing a
		/// change allocates nothing. Because its property name is empty, a listener learns only
		/// that some property of this object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database-generated key; it stays 0 on a new object until an insert is
		/// submitted and the key is synced back.
		/// </summary>
		private int _PipelineId;
		
		private int _ResourceId;
		
		private int _CompId;
		
		private System.Nullable<int> _ResponsibleEmpId;
		
		private string _Title;
		
		private System.Nullable<int> _ProgressStatusId;
		
		private string _StatusComment;
		
		private System.Nullable<int> _RatingId;
		
		/// <summary>
		/// A non-nullable DateTime, so it can never be null; until it is assigned or loaded it
		/// holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _StartDate;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _Probability;
		
		private System.Nullable<int> _MonthAllocation;
		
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
		/// Non-nullable to match the NOT NULL column, so a new object carries 0 here until the
		/// caller assigns a value.
		/// </summary>
		private  int _CurrencyId;
		
		private System.Nullable<int> _PartnerId;
		
		private System.Nullable<int> _PartnerContactId;
		
		/// <summary>
		/// This field and the ones after it back columns whose attributes declare no DbType, so
		/// only their CLR types describe them.
		/// </summary>
		private string _CompName;
		
		private string _ResponsibleName;
		
		private string _RatingName;
		
		private System.Nullable<decimal> _ProfitAmountValue;
		
		private System.Nullable<decimal> _ProfitAmountMonthValue;
		
		private string _ProcessStatus;
		
		private System.Nullable<int> _PipelineStage;
		
		private string _StageName;
		
		private string _CurrencyCode;
		
    #pragma warning disable 0067
    
		/// <summary>
		/// Raised before a backing field is overwritten, while the getter still returns the old
		/// value; the LINQ to SQL change tracker listens here to capture an entity's original
		/// values before its first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field already holds the new value, carrying the property's name, for
		/// example "Amount", so a bound view can refresh just that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

    #pragma warning restore 0067
		/// <summary>
		/// Leaves every field at its CLR default: int columns 0, Nullable columns null, bool
		/// columns false, strings null and StartDate DateTime.MinValue. The NOT NULL columns
		/// therefore carry these defaults until the caller assigns them.
		/// </summary>
		public ActivePipelineOverview()
		{
		}

		/// <summary>
		/// Identity primary key. LINQ to SQL leaves IsDbGenerated columns out of the INSERT, and
		/// AutoSync.OnInsert makes it copy the generated key back into _PipelineId after
		/// SubmitChanges, so a freshly created object reads 0 until then.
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
				// The guard skips both events when nothing changes; assigning 7 to a key that
				// already holds 7 does nothing at all, so listeners only ever hear about real
				// changes.
				if ((this._PipelineId != value))
				{
					// Changing is raised before the assignment so its listeners still see the old
					// value, and Changed comes after so its listeners see the new one. Swapping
					// these steps would let a change tracker record the new value as the original,
					// and the update would then be lost.
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}
		
		/// <summary>
		/// A required int column. Because the CLR type is plain int, null cannot be represented,
		/// and a new object reads 0 here until assigned.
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
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		/// <summary>
		/// Another required int. The guard compares plain ints, so setting 0 on a new object raises
		/// no events, because the field already holds 0.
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;int&gt; the != operator is lifted. Null against null counts as equal and
		/// raises nothing, while null against 5, or 5 against null, counts as different, so
		/// clearing a set value does notify listeners.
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
				if ((this._ResponsibleEmpId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleEmpId = value;
					this.SendPropertyChanged("ResponsibleEmpId");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. The 255 in DbType only describes the column, so longer
		/// text is accepted here and any limit applies at the database.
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
				// String != compares contents ordinally. A different instance with the same text
				// raises nothing, while "abc" to "ABC" or null to any text counts as a change and
				// fires both events.
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressStatusId", DbType="Int")]
		public System.Nullable<int> ProgressStatusId
		{
			get
			{
				return this._ProgressStatusId;
			}
			set
			{
				if ((this._ProgressStatusId != value))
				{
					this.SendPropertyChanging();
					this._ProgressStatusId = value;
					this.SendPropertyChanged("ProgressStatusId");
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar(MAX), so the mapping sets no length bound for this text.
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
					this.SendPropertyChanging();
					this._StatusComment = value;
					this.SendPropertyChanged("StatusComment");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._RatingId = value;
					this.SendPropertyChanged("RatingId");
				}
			}
		}
		
		/// <summary>
		/// Matches a DateTime NOT NULL column with a non-nullable DateTime, so the property always
		/// returns a date, DateTime.MinValue before assignment or load.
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
				// DateTime != compares ticks only and ignores Kind. Assigning the same clock time
				// with a different Kind raises nothing, and the field keeps its old Kind.
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		/// <summary>
		/// The column keeps two fractional digits, but the setter does no rounding, so 10.005 stays
		/// 10.005 in memory until it is written.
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
				// Decimal equality ignores scale: 1.5m equals 1.50m. Assigning 1.50 to a field
				// holding 1.5 therefore raises nothing, and the field keeps 1.5's scale.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,2) mapping as Amount. No range is checked, so any decimal, including
		/// negatives or values above 100, is stored as given.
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
				if ((this._Probability != value))
				{
					this.SendPropertyChanging();
					this._Probability = value;
					this.SendPropertyChanged("Probability");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column. The setter applies no bounds, so any int or null is accepted.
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
					this.SendPropertyChanging();
					this._MonthAllocation = value;
					this.SendPropertyChanged("MonthAllocation");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to plain bool, so a new object reads false here until it is assigned
		/// or loaded.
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
		
		/// <summary>
		/// A nullable reference column. Null means the row has no value, and the setter does not
		/// check whether the id exists.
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
					this.SendPropertyChanging();
					this._LeadSourceId = value;
					this.SendPropertyChanged("LeadSourceId");
				}
			}
		}
		
		/// <summary>
		/// Unbounded text like StatusComment. Equal text in a new string instance raises no events.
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
					this.SendPropertyChanging();
					this._OpportunityQualification = value;
					this.SendPropertyChanged("OpportunityQualification");
				}
			}
		}
		
		/// <summary>
		/// A required bit held as bool. Flipping it from false to true is a change and fires both
		/// events.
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
					this.SendPropertyChanging();
					this._SharedPipeline = value;
					this.SendPropertyChanged("SharedPipeline");
				}
			}
		}
		
		/// <summary>
		/// Unbounded text. Nothing here links it to SharedPipeline or PartnerSharingDate; each is
		/// set on its own.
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
					this.SendPropertyChanging();
					this._PartnerInformation = value;
					this.SendPropertyChanged("PartnerInformation");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime. Moving from null to a date counts as a change, and between two dates
		/// only the ticks are compared, as for StartDate.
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
				if ((this._PartnerSharingDate != value))
				{
					this.SendPropertyChanging();
					this._PartnerSharingDate = value;
					this.SendPropertyChanged("PartnerSharingDate");
				}
			}
		}
		
		/// <summary>
		/// Unbounded text with the same ordinal equality guard as the other string columns.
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
					this.SendPropertyChanging();
					this._JobDescription = value;
					this.SendPropertyChanged("JobDescription");
				}
			}
		}
		
		/// <summary>
		/// Not tied to IsLost; setting one does not set or clear the other.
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
					this.SendPropertyChanging();
					this._LostDescription = value;
					this.SendPropertyChanged("LostDescription");
				}
			}
		}
		
		/// <summary>
		/// Dim1 through Dim10 are ten parallel nullable Int columns with identical setters.
		/// Renaming any of them means changing the Storage string, the field and the
		/// SendPropertyChanged literal together: a Storage name without a matching field makes the
		/// mapping fail, and a stale literal reports the wrong property name.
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
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Dim1; null and a value are distinguishable, and null to null raises
		/// nothing.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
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
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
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
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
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
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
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
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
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
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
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
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
				}
			}
		}
		
		/// <summary>
		/// Last of the Dim group. Like the others, it has no relation to the Dim columns before it
		/// in this class.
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
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
				}
			}
		}
		
		/// <summary>
		/// The run of nullable Int columns from JobId to TechnologyId follows the same shape as the
		/// Dim group: null when the row has no value, with no existence or range check in the
		/// setter.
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
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; the lifted comparison means 3 to null counts as a change.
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
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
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
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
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
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class keeps CountryId and RegionId consistent with each other; each is
		/// set on its own.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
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
					this.SendPropertyChanging();
					this._CustSegmentId = value;
					this.SendPropertyChanged("CustSegmentId");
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
					this.SendPropertyChanging();
					this._CustGrpId = value;
					this.SendPropertyChanged("CustGrpId");
				}
			}
		}
		
		/// <summary>
		/// Two separate nullable ids. Setting one never changes the other, even when both hold the
		/// same number.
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
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ProfitCenterId = value;
					this.SendPropertyChanged("ProfitCenterId");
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
					this.SendPropertyChanging();
					this._PracticeAreaId = value;
					this.SendPropertyChanged("PracticeAreaId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ConsultingCenterId = value;
					this.SendPropertyChanged("ConsultingCenterId");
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
					this.SendPropertyChanging();
					this._TechnologyId = value;
					this.SendPropertyChanged("TechnologyId");
				}
			}
		}
		
		/// <summary>
		/// Mapped like the other nullable Int columns, with the same guard and events.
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
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) is declared only for the column, and the setter accepts text of any length.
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
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills UpdateResourceId or UpdateDate when other properties change;
		/// they hold only what is loaded or explicitly assigned.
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
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime with the same tick-only comparison as StartDate.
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
		
		/// <summary>
		/// A nullable bool has three states. Under the lifted != operator, null to false is a
		/// change and fires both events, while false to false does not.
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
				if ((this._IsLost != value))
				{
					this.SendPropertyChanging();
					this._IsLost = value;
					this.SendPropertyChanged("IsLost");
				}
			}
		}
		
		/// <summary>
		/// A required int, so a new object reads 0 here. Nothing in this class keeps it in step
		/// with CurrencyCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int NOT NULL")]
		public  int CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// PartnerId and PartnerContactId are independent nullable columns; no rule here requires
		/// one when the other is set.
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
					this.SendPropertyChanging();
					this._PartnerId = value;
					this.SendPropertyChanged("PartnerId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PartnerContactId = value;
					this.SendPropertyChanged("PartnerContactId");
				}
			}
		}
		
		/// <summary>
		/// From CompName through StageName, the attributes name only Storage, with no DbType. The
		/// column name defaults to the member name, and no SQL type, length or nullability is
		/// declared for them here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName")]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
				}
			}
		}
		
		/// <summary>
		/// A string column without a declared type. Nothing in this class ties it to
		/// ResponsibleEmpId, so changing one leaves the other as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName")]
		public string ResponsibleName
		{
			get
			{
				return this._ResponsibleName;
			}
			set
			{
				if ((this._ResponsibleName != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleName = value;
					this.SendPropertyChanged("ResponsibleName");
				}
			}
		}
		
		/// <summary>
		/// Likewise independent of RatingId; setting either leaves the other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingName")]
		public string RatingName
		{
			get
			{
				return this._RatingName;
			}
			set
			{
				if ((this._RatingName != value))
				{
					this.SendPropertyChanging();
					this._RatingName = value;
					this.SendPropertyChanged("RatingName");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal without a declared precision. The scale-blind equality described for
		/// Amount applies here too, so 2.0 to 2.00 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitAmountValue")]
		public System.Nullable<decimal> ProfitAmountValue
		{
			get
			{
				return this._ProfitAmountValue;
			}
			set
			{
				if ((this._ProfitAmountValue != value))
				{
					this.SendPropertyChanging();
					this._ProfitAmountValue = value;
					this.SendPropertyChanged("ProfitAmountValue");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; nothing here derives it from ProfitAmountValue or MonthAllocation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitAmountMonthValue")]
		public System.Nullable<decimal> ProfitAmountMonthValue
		{
			get
			{
				return this._ProfitAmountMonthValue;
			}
			set
			{
				if ((this._ProfitAmountMonthValue != value))
				{
					this.SendPropertyChanging();
					this._ProfitAmountMonthValue = value;
					this.SendPropertyChanged("ProfitAmountMonthValue");
				}
			}
		}
		
		/// <summary>
		/// A string compared ordinally like the others; case-only differences count as changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessStatus")]
		public string ProcessStatus
		{
			get
			{
				return this._ProcessStatus;
			}
			set
			{
				if ((this._ProcessStatus != value))
				{
					this.SendPropertyChanging();
					this._ProcessStatus = value;
					this.SendPropertyChanged("ProcessStatus");
				}
			}
		}
		
		/// <summary>
		/// PipelineStage and StageName are separate fields. Changing the stage number does not
		/// update the stage name, and the reverse is also true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineStage")]
		public System.Nullable<int> PipelineStage
		{
			get
			{
				return this._PipelineStage;
			}
			set
			{
				if ((this._PipelineStage != value))
				{
					this.SendPropertyChanging();
					this._PipelineStage = value;
					this.SendPropertyChanged("PipelineStage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StageName")]
		public string StageName
		{
			get
			{
				return this._StageName;
			}
			set
			{
				if ((this._StageName != value))
				{
					this.SendPropertyChanging();
					this._StageName = value;
					this.SendPropertyChanged("StageName");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10) describes the column only. The setter accepts any length and does not look
		/// at CurrencyId.
		/// </summary>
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
		/// Raises PropertyChanging with the shared args that carry no property name. It is virtual,
		/// so a derived class can add work around the raise, but the setters rely on it running
		/// before the field changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, and the raise is skipped, so an object no one
			// is tracking pays only this check.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs on each call with the name the setter passed.
		/// Unlike the changing notification, a listener here learns which member changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The name is passed through exactly as the setter wrote it; nothing checks that
				// it matches a real property, so each setter's literal must stay in step with its
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
