/*
 * Maps rows of the dbo.Pipeline table to objects through LINQ to SQL, and reports every real
 * change to a property through the standard change-notification interfaces. Each mapped property
 * wraps a private backing field. Its setter first compares the new value with the stored one and
 * does nothing when they are equal. Otherwise it raises PropertyChanging, writes the field, and
 * then raises PropertyChanged with the property's name. A DataContext, or any other listener, can
 * therefore learn that an entity is about to be modified and which member then changed. Rows
 * loaded by LINQ to SQL fill the backing fields named in each Storage setting.
 */
namespace WorkBook.Server.Services.PipelineManagement {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping binds this class to dbo.Pipeline. Each ColumnAttribute's Storage names the
	/// private field that LINQ to SQL reads and writes directly when it loads a row, so
	/// materializing a row fills fields without going through the setters below and raises no
	/// notifications.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pipeline")]
	public class PipelineForDetail : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging event. It saves one allocation per setter call, but listeners to that
		/// event cannot tell from its arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 in a new instance until the database assigns the identity value on insert; see
		/// the mapping on the PipelineId property.
		/// </summary>
		private int _PipelineId;
		
		private int _ResourceId;
		
		private int _CompId;
		
		/// <summary>
		/// Nullable fields such as this one are null in a freshly constructed object, which maps to
		/// a database NULL when the row is written.
		/// </summary>
		private System.Nullable<int> _ResponsibleEmpId;
		
		/// <summary>
		/// A new object starts with a null Title, although the mapped column is NOT NULL, so a
		/// caller has to assign it before the row can be stored.
		/// </summary>
		private string _Title;
		
		private System.Nullable<int> _ProgressStatusId;
		
		private string _StatusComment;
		
		private System.Nullable<int> _RatingId;
		
		/// <summary>
		/// Defaults to DateTime.MinValue in a new instance, because the constructor leaves every
		/// field at its type default, and the column is NOT NULL, so callers are expected to set a
		/// real date.
		/// </summary>
		private System.DateTime _StartDate;
		
		private int _CurrencyId;
		
		/// <summary>
		/// Amount and Probability are nullable decimals, so "no value" (null) is kept distinct from
		/// zero.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _Probability;
		
		private int _MonthAllocation;
		
		/// <summary>
		/// Bit NOT NULL flags such as this one start as false in a new object.
		/// </summary>
		private bool _IsActive;
		
		private System.Nullable<int> _PartnerId;
		
		private System.Nullable<int> _PartnerContactId;
		
		private System.Nullable<int> _LeadSourceId;
		
		private string _OpportunityQualification;
		
		private bool _SharedPipeline;
		
		private string _PartnerInformation;
		
		private System.Nullable<System.DateTime> _PartnerSharingDate;
		
		private string _JobDescription;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateResourceId;
		
		/// <summary>
		/// Each of these stage dates is paired with a resource id field that follows it. Nothing in
		/// this class sets the two together, so a caller that records a stage must assign both.
		/// </summary>
		private System.Nullable<System.DateTime> _LeadBeginDate;
		
		private System.Nullable<int> _LeadBeginResourceId;
		
		private System.Nullable<System.DateTime> _OpportunityBeginDate;
		
		private System.Nullable<int> _OpportunityBeginResourceId;
		
		private System.Nullable<System.DateTime> _SaleBeginDate;
		
		private System.Nullable<int> _SaleBeginResourceId;
		
		private System.Nullable<System.DateTime> _ProjectBeginDate;
		
		private System.Nullable<int> _ProjectBeginResourceId;
		
		private bool _IsLost;
		
		private System.Nullable<System.DateTime> _LostDate;
		
		private System.Nullable<int> _LostResourceId;
		
		private string _LostDescription;
		
		/// <summary>
		/// Ten nullable integer columns, Dim1 through Dim10, all mapped and notified the same way
		/// as every other nullable id here.
		/// </summary>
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
		
		/// <summary>
		/// Mapped to an NVarChar(50) column, so values longer than 50 characters cannot be stored
		/// in full.
		/// </summary>
		private string _TmpCd;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private string _PipelineFileFolderName;
		
		private System.Nullable<int> _LeadingToSalesActivityId;
		
		/// <summary>
		/// Performs no initialization, so every field keeps its type default: 0 for ints, null for
		/// nullables and strings, false for bools, and DateTime.MinValue for StartDate.
		/// </summary>
		public PipelineForDetail() {
		}

		/// <summary>
		/// Marks the primary key as an IDENTITY column generated by the database. AutoSync.OnInsert
		/// makes LINQ to SQL read the generated value back into _PipelineId after an insert, so new
		/// rows should leave this property unset and read it after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PipelineId {
			get {
				return this._PipelineId;
			}
			set {
				// Assigning the value already stored returns early. No events fire and the change
				// tracker does not see the entity as modified, so re-setting the same id is a
				// no-op.
				if ((this._PipelineId != value)) {
					// The order of the three steps matters. PropertyChanging fires while the old
					// value is still in the field, the field is then overwritten, and
					// PropertyChanged fires last, so a listener sees the old value during the
					// first event and the new value during the second.
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int mapped to a NOT NULL column, so it can never carry "no value"; a new
		/// object holds 0 here until a caller assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId {
			get {
				return this._ResourceId;
			}
			set {
				if ((this._ResourceId != value)) {
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmpId", DbType="Int")]
		public System.Nullable<int> ResponsibleEmpId {
			get {
				return this._ResponsibleEmpId;
			}
			set {
				// The lifted != operator on Nullable<int> treats two nulls as equal. Setting null
				// over null raises nothing, while 5 over null, or null over 5, counts as a change
				// and raises both events.
				if ((this._ResponsibleEmpId != value)) {
					this.SendPropertyChanging();
					this._ResponsibleEmpId = value;
					this.SendPropertyChanged("ResponsibleEmpId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is NOT NULL. This matches the NVarChar(255)
		/// NOT NULL DbType, so Title must be non-null and at most 255 characters to be stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Title {
			get {
				return this._Title;
			}
			set {
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no events. Null and the empty string are different values, so
				// replacing null with "" does count as a change.
				if ((this._Title != value)) {
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressStatusId", DbType="Int")]
		public System.Nullable<int> ProgressStatusId {
			get {
				return this._ProgressStatusId;
			}
			set {
				if ((this._ProgressStatusId != value)) {
					this.SendPropertyChanging();
					this._ProgressStatusId = value;
					this.SendPropertyChanged("ProgressStatusId");
				}
			}
		}
		
		/// <summary>
		/// An NVarChar(MAX) column, so no length limit applies here, and null stays a legal value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusComment", DbType="NVarChar(MAX)")]
		public string StatusComment {
			get {
				return this._StatusComment;
			}
			set {
				if ((this._StatusComment != value)) {
					this.SendPropertyChanging();
					this._StatusComment = value;
					this.SendPropertyChanged("StatusComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingId", DbType="Int")]
		public System.Nullable<int> RatingId {
			get {
				return this._RatingId;
			}
			set {
				if ((this._RatingId != value)) {
					this.SendPropertyChanging();
					this._RatingId = value;
					this.SendPropertyChanged("RatingId");
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL mapping means the row always carries a start date, even if it is only the
		/// DateTime.MinValue default of a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate {
			get {
				return this._StartDate;
			}
			set {
				// DateTime equality compares only the tick count. Two values with the same ticks
				// but a different Kind count as equal, so such an assignment neither raises events
				// nor changes the stored field.
				if ((this._StartDate != value)) {
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int NOT NULL")]
		public int CurrencyId {
			get {
				return this._CurrencyId;
			}
			set {
				if ((this._CurrencyId != value)) {
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) stores two decimal places; the in-memory decimal may hold more until the
		/// row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount {
			get {
				return this._Amount;
			}
			set {
				// Decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50
				// compares equal, so nothing fires and the field keeps 1.5 with its original
				// scale.
				if ((this._Amount != value)) {
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Mapped with the same Decimal(18,2) type as Amount. This class places no range check on
		/// the value, so any decimal is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Probability", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Probability {
			get {
				return this._Probability;
			}
			set {
				if ((this._Probability != value)) {
					this.SendPropertyChanging();
					this._Probability = value;
					this.SendPropertyChanged("Probability");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int, so a new object holds 0 here until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAllocation", DbType="Int NOT NULL")]
		public int MonthAllocation {
			get {
				return this._MonthAllocation;
			}
			set {
				if ((this._MonthAllocation != value)) {
					this.SendPropertyChanging();
					this._MonthAllocation = value;
					this.SendPropertyChanged("MonthAllocation");
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL flag. It is false in a new object, so a caller has to set it to true
		/// explicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerId", DbType="Int")]
		public System.Nullable<int> PartnerId {
			get {
				return this._PartnerId;
			}
			set {
				if ((this._PartnerId != value)) {
					this.SendPropertyChanging();
					this._PartnerId = value;
					this.SendPropertyChanged("PartnerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerContactId", DbType="Int")]
		public System.Nullable<int> PartnerContactId {
			get {
				return this._PartnerContactId;
			}
			set {
				if ((this._PartnerContactId != value)) {
					this.SendPropertyChanging();
					this._PartnerContactId = value;
					this.SendPropertyChanged("PartnerContactId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadSourceId", DbType="Int")]
		public System.Nullable<int> LeadSourceId {
			get {
				return this._LeadSourceId;
			}
			set {
				if ((this._LeadSourceId != value)) {
					this.SendPropertyChanging();
					this._LeadSourceId = value;
					this.SendPropertyChanged("LeadSourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityQualification", DbType="NVarChar(MAX)")]
		public string OpportunityQualification {
			get {
				return this._OpportunityQualification;
			}
			set {
				if ((this._OpportunityQualification != value)) {
					this.SendPropertyChanging();
					this._OpportunityQualification = value;
					this.SendPropertyChanged("OpportunityQualification");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit flag that is independent of PartnerSharingDate and the other partner
		/// fields. No code here keeps them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharedPipeline", DbType="Bit NOT NULL")]
		public bool SharedPipeline {
			get {
				return this._SharedPipeline;
			}
			set {
				if ((this._SharedPipeline != value)) {
					this.SendPropertyChanging();
					this._SharedPipeline = value;
					this.SendPropertyChanged("SharedPipeline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerInformation", DbType="NVarChar(MAX)")]
		public string PartnerInformation {
			get {
				return this._PartnerInformation;
			}
			set {
				if ((this._PartnerInformation != value)) {
					this.SendPropertyChanging();
					this._PartnerInformation = value;
					this.SendPropertyChanged("PartnerInformation");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so it stays null unless a caller assigns it, whatever SharedPipeline holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartnerSharingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PartnerSharingDate {
			get {
				return this._PartnerSharingDate;
			}
			set {
				if ((this._PartnerSharingDate != value)) {
					this.SendPropertyChanging();
					this._PartnerSharingDate = value;
					this.SendPropertyChanged("PartnerSharingDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDescription", DbType="NVarChar(MAX)")]
		public string JobDescription {
			get {
				return this._JobDescription;
			}
			set {
				if ((this._JobDescription != value)) {
					this.SendPropertyChanging();
					this._JobDescription = value;
					this.SendPropertyChanged("JobDescription");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class stamps the creation date or the creating resource id. Both stay
		/// null unless the caller or the database supplies them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate {
			get {
				return this._CreateDate;
			}
			set {
				if ((this._CreateDate != value)) {
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
		public System.Nullable<int> CreateResourceId {
			get {
				return this._CreateResourceId;
			}
			set {
				if ((this._CreateResourceId != value)) {
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
				}
			}
		}
		
		/// <summary>
		/// Each stage date uses the same nullable DateTime pattern. Its change is detected with
		/// lifted equality, so null over null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LeadBeginDate {
			get {
				return this._LeadBeginDate;
			}
			set {
				if ((this._LeadBeginDate != value)) {
					this.SendPropertyChanging();
					this._LeadBeginDate = value;
					this.SendPropertyChanged("LeadBeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadBeginResourceId", DbType="Int")]
		public System.Nullable<int> LeadBeginResourceId {
			get {
				return this._LeadBeginResourceId;
			}
			set {
				if ((this._LeadBeginResourceId != value)) {
					this.SendPropertyChanging();
					this._LeadBeginResourceId = value;
					this.SendPropertyChanged("LeadBeginResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OpportunityBeginDate {
			get {
				return this._OpportunityBeginDate;
			}
			set {
				if ((this._OpportunityBeginDate != value)) {
					this.SendPropertyChanging();
					this._OpportunityBeginDate = value;
					this.SendPropertyChanged("OpportunityBeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityBeginResourceId", DbType="Int")]
		public System.Nullable<int> OpportunityBeginResourceId {
			get {
				return this._OpportunityBeginResourceId;
			}
			set {
				if ((this._OpportunityBeginResourceId != value)) {
					this.SendPropertyChanging();
					this._OpportunityBeginResourceId = value;
					this.SendPropertyChanged("OpportunityBeginResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SaleBeginDate {
			get {
				return this._SaleBeginDate;
			}
			set {
				if ((this._SaleBeginDate != value)) {
					this.SendPropertyChanging();
					this._SaleBeginDate = value;
					this.SendPropertyChanged("SaleBeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleBeginResourceId", DbType="Int")]
		public System.Nullable<int> SaleBeginResourceId {
			get {
				return this._SaleBeginResourceId;
			}
			set {
				if ((this._SaleBeginResourceId != value)) {
					this.SendPropertyChanging();
					this._SaleBeginResourceId = value;
					this.SendPropertyChanged("SaleBeginResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProjectBeginDate {
			get {
				return this._ProjectBeginDate;
			}
			set {
				if ((this._ProjectBeginDate != value)) {
					this.SendPropertyChanging();
					this._ProjectBeginDate = value;
					this.SendPropertyChanged("ProjectBeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectBeginResourceId", DbType="Int")]
		public System.Nullable<int> ProjectBeginResourceId {
			get {
				return this._ProjectBeginResourceId;
			}
			set {
				if ((this._ProjectBeginResourceId != value)) {
					this.SendPropertyChanging();
					this._ProjectBeginResourceId = value;
					this.SendPropertyChanged("ProjectBeginResourceId");
				}
			}
		}
		
		/// <summary>
		/// IsLost, LostDate, LostResourceId and LostDescription are separate columns. Setting
		/// IsLost does not fill the others, and no code here requires them to agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLost", DbType="Bit NOT NULL")]
		public bool IsLost {
			get {
				return this._IsLost;
			}
			set {
				if ((this._IsLost != value)) {
					this.SendPropertyChanging();
					this._IsLost = value;
					this.SendPropertyChanged("IsLost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LostDate {
			get {
				return this._LostDate;
			}
			set {
				if ((this._LostDate != value)) {
					this.SendPropertyChanging();
					this._LostDate = value;
					this.SendPropertyChanged("LostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LostResourceId", DbType="Int")]
		public System.Nullable<int> LostResourceId {
			get {
				return this._LostResourceId;
			}
			set {
				if ((this._LostResourceId != value)) {
					this.SendPropertyChanging();
					this._LostResourceId = value;
					this.SendPropertyChanged("LostResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LostDescription", DbType="NVarChar(MAX)")]
		public string LostDescription {
			get {
				return this._LostDescription;
			}
			set {
				if ((this._LostDescription != value)) {
					this.SendPropertyChanging();
					this._LostDescription = value;
					this.SendPropertyChanged("LostDescription");
				}
			}
		}
		
		/// <summary>
		/// Identical in behaviour to the other nullable int columns: an equal value, including null
		/// over null, is ignored, and any other assignment raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
		public System.Nullable<int> Dim1 {
			get {
				return this._Dim1;
			}
			set {
				if ((this._Dim1 != value)) {
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
		public System.Nullable<int> Dim2 {
			get {
				return this._Dim2;
			}
			set {
				if ((this._Dim2 != value)) {
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
		public System.Nullable<int> Dim3 {
			get {
				return this._Dim3;
			}
			set {
				if ((this._Dim3 != value)) {
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
		public System.Nullable<int> Dim4 {
			get {
				return this._Dim4;
			}
			set {
				if ((this._Dim4 != value)) {
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
		public System.Nullable<int> Dim5 {
			get {
				return this._Dim5;
			}
			set {
				if ((this._Dim5 != value)) {
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
		public System.Nullable<int> Dim6 {
			get {
				return this._Dim6;
			}
			set {
				if ((this._Dim6 != value)) {
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
		public System.Nullable<int> Dim7 {
			get {
				return this._Dim7;
			}
			set {
				if ((this._Dim7 != value)) {
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
		public System.Nullable<int> Dim8 {
			get {
				return this._Dim8;
			}
			set {
				if ((this._Dim8 != value)) {
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
		public System.Nullable<int> Dim9 {
			get {
				return this._Dim9;
			}
			set {
				if ((this._Dim9 != value)) {
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
				}
			}
		}
		
		/// <summary>
		/// The last of the ten Dim columns; its value is mapped and notified like Dim1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
		public System.Nullable<int> Dim10 {
			get {
				return this._Dim10;
			}
			set {
				if ((this._Dim10 != value)) {
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
				}
			}
		}
		
		/// <summary>
		/// Every nullable foreign-style id from here down uses the same compare, notify, assign and
		/// notify sequence, and none of them is checked against other tables here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId {
			get {
				return this._JobId;
			}
			set {
				if ((this._JobId != value)) {
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
		public System.Nullable<int> DepId {
			get {
				return this._DepId;
			}
			set {
				if ((this._DepId != value)) {
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
		public System.Nullable<int> PlatformId {
			get {
				return this._PlatformId;
			}
			set {
				if ((this._PlatformId != value)) {
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
		public System.Nullable<int> JobTypeId {
			get {
				return this._JobTypeId;
			}
			set {
				if ((this._JobTypeId != value)) {
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
		public System.Nullable<int> DivisionId {
			get {
				return this._DivisionId;
			}
			set {
				if ((this._DivisionId != value)) {
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
		public System.Nullable<int> ProductId {
			get {
				return this._ProductId;
			}
			set {
				if ((this._ProductId != value)) {
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId {
			get {
				return this._CountryId;
			}
			set {
				if ((this._CountryId != value)) {
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId {
			get {
				return this._RegionId;
			}
			set {
				if ((this._RegionId != value)) {
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
		public System.Nullable<int> QualityLevelId {
			get {
				return this._QualityLevelId;
			}
			set {
				if ((this._QualityLevelId != value)) {
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentId", DbType="Int")]
		public System.Nullable<int> CustSegmentId {
			get {
				return this._CustSegmentId;
			}
			set {
				if ((this._CustSegmentId != value)) {
					this.SendPropertyChanging();
					this._CustSegmentId = value;
					this.SendPropertyChanged("CustSegmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGrpId", DbType="Int")]
		public System.Nullable<int> CustGrpId {
			get {
				return this._CustGrpId;
			}
			set {
				if ((this._CustGrpId != value)) {
					this.SendPropertyChanging();
					this._CustGrpId = value;
					this.SendPropertyChanged("CustGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesManagerEmpId", DbType="Int")]
		public System.Nullable<int> SalesManagerEmpId {
			get {
				return this._SalesManagerEmpId;
			}
			set {
				if ((this._SalesManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionManagerEmpId", DbType="Int")]
		public System.Nullable<int> ProductionManagerEmpId {
			get {
				return this._ProductionManagerEmpId;
			}
			set {
				if ((this._ProductionManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int")]
		public System.Nullable<int> ProfitCenterId {
			get {
				return this._ProfitCenterId;
			}
			set {
				if ((this._ProfitCenterId != value)) {
					this.SendPropertyChanging();
					this._ProfitCenterId = value;
					this.SendPropertyChanged("ProfitCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int")]
		public System.Nullable<int> PracticeAreaId {
			get {
				return this._PracticeAreaId;
			}
			set {
				if ((this._PracticeAreaId != value)) {
					this.SendPropertyChanging();
					this._PracticeAreaId = value;
					this.SendPropertyChanged("PracticeAreaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int")]
		public System.Nullable<int> ConsultingCenterId {
			get {
				return this._ConsultingCenterId;
			}
			set {
				if ((this._ConsultingCenterId != value)) {
					this.SendPropertyChanging();
					this._ConsultingCenterId = value;
					this.SendPropertyChanged("ConsultingCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int")]
		public System.Nullable<int> TechnologyId {
			get {
				return this._TechnologyId;
			}
			set {
				if ((this._TechnologyId != value)) {
					this.SendPropertyChanging();
					this._TechnologyId = value;
					this.SendPropertyChanged("TechnologyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(50)")]
		public string TmpCd {
			get {
				return this._TmpCd;
			}
			set {
				if ((this._TmpCd != value)) {
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		/// <summary>
		/// These update audit columns are plain mapped values. This class never sets them
		/// automatically when another property changes, so the caller has to keep them current.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId {
			get {
				return this._UpdateResourceId;
			}
			set {
				if ((this._UpdateResourceId != value)) {
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		/// <summary>
		/// Text of unlimited length, compared by content like the other strings, so re-assigning
		/// the same folder name raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineFileFolderName", DbType="nvarchar(MAX)")]
		public string PipelineFileFolderName {
			get {
				return this._PipelineFileFolderName;
			}
			set {
				if ((this._PipelineFileFolderName != value)) {
					this.SendPropertyChanging();
					this._PipelineFileFolderName = value;
					this.SendPropertyChanged("PipelineFileFolderName");
				}
			}
		}
		
		/// <summary>
		/// The final mapped column. It follows the same nullable int pattern, so clearing it to
		/// null counts as a change only when it currently holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadingToSalesActivityId", DbType="Int")]
		public System.Nullable<int> LeadingToSalesActivityId {
			get {
				return this._LeadingToSalesActivityId;
			}
			set {
				if ((this._LeadingToSalesActivityId != value)) {
					this.SendPropertyChanging();
					this._LeadingToSalesActivityId = value;
					this.SendPropertyChanged("LeadingToSalesActivityId");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped field is overwritten. It always carries the shared empty-name
		/// arguments, so a subscriber learns only that this entity is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a mapped field is overwritten. It carries the changed property's name,
        /// which UI bindings and other listeners use to refresh that one property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can add work before a change. An override that skips the base
        /// call stops the PropertyChanging event from reaching listeners.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            // With no subscribers the event field is null and nothing is raised; the setter still
            // assigns the field.
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
		/// <summary>
		/// Called by every setter after the field is written. The name passed must match the
		/// property name exactly, because listeners look up the changed member by this string.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                // Allocates new arguments on every call, unlike the shared changing arguments,
                // because each carries the specific property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
#pragma warning restore 1591
