#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using WorkBook.Server.CustomAttributes;
	
	
	[GridDefaultVisibility(false)]
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobViewReminderResult.GetJobViewReminderResultMetadata))]
	public partial class GetJobViewReminderResult {
		
		/// <summary>
		/// Each Column attribute's Storage string names one of these fields. Renaming a field
		/// without updating that string breaks the mapping, and the error only shows at run time.
		/// </summary>
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private int _JobID;
		
		private string _JobName;

		private int _JobStatusID;
		
		private System.DateTime _JobEndDate;
		
		private int _ProjectManagerEmpId;
		
		private string _ProjectManagerEmpName;
		
		/// <summary>
		/// A nullable float, because the Real column allows NULL. When the query returns no
		/// completion value, this field stays null instead of becoming 0.
		/// </summary>
		private System.Nullable<float> _CompletePhase;
		
		private bool _IsBillable;
		
		private int _CompId;

		private string _CompInitial;
		
		private int _ReminderTypeId;
		
		private string _ReminderType;
		
		private System.Nullable<System.DateTime> _ReminderDate;
		
		private bool _ReminderIsRead;
		
		private System.Nullable<decimal> _CheckValue1;
		
		private System.Nullable<decimal> _CheckValue2;
		
		/// <summary>
		/// LINQ to SQL builds each row with this parameterless constructor, then fills the fields
		/// from the result columns.
		/// </summary>
		public GetJobViewReminderResult() {
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL write the column value directly into the field, without
		/// calling the setter. DbType "Int NOT NULL" matches the non-nullable int type, so a NULL
		/// in this column cannot be materialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId {
			get {
				return this._CustId;
			}
			set {
				// The setter only assigns when the value differs. No change notification is raised
				// in either case, so the check only skips a redundant write.
				if ((this._CustId != value)) {
					this._CustId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the string column NOT NULL. NVarChar(250) gives a 250-character
		/// limit, while the name columns declared later use 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName {
			get {
				return this._CustName;
			}
			set {
				if ((this._CustName != value)) {
					this._CustName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId {
			get {
				return this._CustTypeId;
			}
			set {
				if ((this._CustTypeId != value)) {
					this._CustTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID {
			get {
				return this._JobID;
			}
			set {
				if ((this._JobID != value)) {
					this._JobID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName {
			get {
				return this._JobName;
			}
			set {
				if ((this._JobName != value)) {
					this._JobName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID {
			get {
				return this._JobStatusID;
			}
			set {
				if ((this._JobStatusID != value)) {
					this._JobStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
		public System.DateTime JobEndDate {
			get {
				return this._JobEndDate;
			}
			set {
				if ((this._JobEndDate != value)) {
					this._JobEndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
		public int ProjectManagerEmpId {
			get {
				return this._ProjectManagerEmpId;
			}
			set {
				if ((this._ProjectManagerEmpId != value)) {
					this._ProjectManagerEmpId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ProjectManagerEmpName {
			get {
				return this._ProjectManagerEmpName;
			}
			set {
				if ((this._ProjectManagerEmpName != value)) {
					this._ProjectManagerEmpName = value;
				}
			}
		}
		
		/// <summary>
		/// Real maps to a nullable float. The metadata class shows this value as a progress bar in
		/// column 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real")]
		public System.Nullable<float> CompletePhase {
			get {
				return this._CompletePhase;
			}
			set {
				if ((this._CompletePhase != value)) {
					this._CompletePhase = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable {
			get {
				return this._IsBillable;
			}
			set {
				if ((this._IsBillable != value)) {
					this._IsBillable = value;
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
					this._CompId = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the other string columns, this one has no CanBeNull=false. NVarChar(6) permits
		/// NULL, so code reading CompInitial must allow for a null value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial {
			get {
				return this._CompInitial;
			}
			set {
				if ((this._CompInitial != value)) {
					this._CompInitial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderTypeId", DbType="Int NOT NULL")]
		public int ReminderTypeId {
			get {
				return this._ReminderTypeId;
			}
			set {
				if ((this._ReminderTypeId != value)) {
					this._ReminderTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// ReminderType is a nullable NVarChar(1000), while ReminderTypeId beside it is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderType", DbType="NVarChar(1000)")]
		public string ReminderType {
			get {
				return this._ReminderType;
			}
			set {
				if ((this._ReminderType != value)) {
					this._ReminderType = value;
				}
			}
		}
		
		/// <summary>
		/// ReminderDate is nullable, so a row can carry a reminder type without a date. JobEndDate,
		/// by contrast, is always set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReminderDate {
			get {
				return this._ReminderDate;
			}
			set {
				if ((this._ReminderDate != value)) {
					this._ReminderDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderIsRead", DbType="Bit NOT NULL")]
		public bool ReminderIsRead {
			get {
				return this._ReminderIsRead;
			}
			set {
				if ((this._ReminderIsRead != value)) {
					this._ReminderIsRead = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,4) keeps four digits after the point. For example, 1234.5 is stored as
		/// 1234.5000, and a NULL check value gives a null decimal here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckValue1", DbType="Decimal(28,4)")]
		public System.Nullable<decimal> CheckValue1 {
			get {
				return this._CheckValue1;
			}
			set {
				if ((this._CheckValue1 != value)) {
					this._CheckValue1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckValue2", DbType="Decimal(28,4)")]
		public System.Nullable<decimal> CheckValue2 {
			get {
				return this._CheckValue2;
			}
			set {
				if ((this._CheckValue2 != value)) {
					this._CheckValue2 = value;
				}
			}
		}
		
		/// <summary>
		/// Only the attributes on these properties are read, so the property types are plain object
		/// and never affect the row's real types. The private constructor keeps the class from
		/// being created. Display indices run from 0 to 16 without gaps, so a new column should
		/// take the next free index.
		/// </summary>
		internal sealed class GetJobViewReminderResultMetadata {
			
			private GetJobViewReminderResultMetadata() {
			}

			/// <summary>
			/// The job status column comes first. It is drawn with the "JobStatusTemplate" cell
			/// template and the "JobStatusHeader" header style, and it is sized to its header with
			/// user resizing turned off.
			/// </summary>
			[ColumnWidthAttribute("SizeToHeader", CanUserResize=false)]
            [ColumnHeaderStyle("JobStatusHeader")]
            [ColumnDisplayIndex(0)]
            [TemplateColumn("JobStatusTemplate")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			public object JobStatusID { get; set; }

            /// <summary>
            /// The customer name column sizes itself automatically but never grows beyond 250.
            /// Users can still resize it.
            /// </summary>
            [ColumnWidthAttribute("auto", MaxWidth=250, CanUserResize=true)] 
			[System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnDisplayIndex(1)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CUSTOMER")]
            public object CustName { get; set; }

            /// <summary>
            /// KeyAttribute marks JobID as the identity of the row for consumers of the data
            /// annotations. Its header text comes from the resource key "IDS_COLUMNHEADER_JOBNO".
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.KeyAttribute()] 
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_JOBNO")]    
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnDisplayIndex(2)]
            public object JobID { get; set; }

            /// <summary>
            /// StringLength(255) matches the NVarChar(255) limit of the JobName column. The width
            /// is automatic, capped at 350.
            /// </summary>
            [ColumnWidthAttribute("auto", MaxWidth = 350, CanUserResize = true)]
            [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnDisplayIndex(3)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_JOBNAME")]
			public object JobName { get; set; }

            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ENDDATE")]
            [ColumnDisplayIndex(4)]
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object JobEndDate { get; set; }

            /// <summary>
            /// ColumnVisibleAttribute(false) hides this ID column but keeps its display index. The
            /// name shown at index 6 is the visible counterpart.
            /// </summary>
            [ColumnDisplayIndex(5)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnVisibleAttribute(false)]
			public object ProjectManagerEmpId { get; set; }

            [ColumnDisplayIndex(6)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PROJECTMANAGER2")]    
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object ProjectManagerEmpName { get; set; }

            /// <summary>
            /// ProgressBarColumnAttribute renders the nullable float CompletePhase as a progress
            /// bar instead of as a number.
            /// </summary>
            [ColumnDisplayIndex(7)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_COMPLETION")]
            [ProgressBarColumnAttribute()]  
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object CompletePhase { get; set; }

            /// <summary>
            /// CheckBoxColumn shows the IsBillable bool as a check box. It is read-only, like every
            /// column in this grid.
            /// </summary>
            [ColumnDisplayIndex(8)]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_BILLABLE")]
            [CheckBoxColumn()]
			public object IsBillable { get; set; }

            /// <summary>
            /// CompId is hidden in the same way as the project manager ID. Users see the company
            /// initials at index 10 instead.
            /// </summary>
            [ColumnDisplayIndex(9)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_COMPID")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnVisibleAttribute(false)]
			public object CompId { get; set; }

            [ColumnDisplayIndex(10)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_COMPANY")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object CompInitial { get; set; }

            /// <summary>
            /// ReminderTypeId is hidden, and the reminder type text at index 12 is shown in its
            /// place.
            /// </summary>
            [ColumnDisplayIndex(11)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_REMINDERTYPEID")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [ColumnVisibleAttribute(false)]
			public object ReminderTypeId { get; set; }

            [ColumnDisplayIndex(12)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_REMINDERTYPE")]    
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object ReminderType { get; set; }

            [ColumnDisplayIndex(13)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_REMINDERDATE")]      
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object ReminderDate { get; set; }

            /// <summary>
            /// ReminderIsRead is shown as a read-only check box, matching its Bit NOT NULL column.
            /// </summary>
            [ColumnDisplayIndex(14)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ISREAD")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [CheckBoxColumn()]
			public object ReminderIsRead { get; set; }

            /// <summary>
            /// DecimalColumnAttribute marks the nullable Decimal(28,4) check amounts for decimal
            /// cell formatting.
            /// </summary>
            [ColumnDisplayIndex(15)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CHECKAMOUNT1")]
            [DecimalColumnAttribute()]  
            [System.ComponentModel.ReadOnlyAttribute(true)]
			public object CheckValue1 { get; set; }

            /// <summary>
            /// This is the last column, at index 16. Its attributes mirror those of CheckValue1.
            /// </summary>
            [ColumnDisplayIndex(16)]
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CHECKAMOUNT2")]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [DecimalColumnAttribute()]
			public object CheckValue2 { get; set; }
		}
	}
}
#pragma warning restore 1591
