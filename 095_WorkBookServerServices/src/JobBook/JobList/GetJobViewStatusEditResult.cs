/*
 * Maps one row of a job status query result to a LINQ to SQL result type, and describes how each
 * field should appear in an editable job list grid. LINQ to SQL fills the private fields directly
 * through each Column attribute's Storage name, and the public properties expose them to the
 * domain service and its clients. The nested metadata class is tied to the row type through
 * MetadataType. It adds key, read-only, validation and grid column attributes by matching property
 * names, so the row class itself carries only database mapping.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.CustomAttributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// GridFrozenColumnCount(4) and the nested metadata's ColumnDisplayIndex values go together:
    /// indexes 0 to 3 are JobStatusID, CustName, JobID and JobName, so reordering those indexes
    /// changes which columns fall inside the first four.
    /// </summary>
    [GridDefaultVisibility(false)]
    [GridFrozenColumnCount(4)]
    [MetadataType(typeof(GetJobViewStatusEditResultMetadata))]
    public class GetJobViewStatusEditResult
    {
        /// <summary>
        /// Backing fields keep the exact names used in each Column attribute's Storage string,
        /// because LINQ to SQL writes query values straight into these fields rather than calling
        /// the setters.
        /// </summary>
        private int _CustId;
        private string _CustName;
        private short _CustTypeId;
        private int _JobID;
        private string _JobName;
        private int _JobStatusID;
        private DateTime _JobStart;
        private DateTime? _LeveringsDato;
        private DateTime _JobEndDate;
        private string _Statusnote;
        private string _NextStepnote;
        private DateTime? _NextStepDato;
        private int _ProjectManagerEmpId;
        private string _ProjectManagerEmpName;
        private int _AccountManagerEmpId;
        private int? _SalesManagerEmpId;
        private int? _ProductionManagerEmpId;
        private bool _IsPublic;
        private short _JobTypeID;
        private string _JobTypeName;
        private int? _ProductID;
        private string _CompInitial;
        private int _ProjectId;
        private string _ProjectName;
        private float _CompletePhase;
        private bool _IsBillable;
        private int _CompId;
        private int? _ProstatusID;
        private string _ProStatusName;
        private DateTime? _LastReview;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each result row before it
        /// fills the fields.
        /// </summary>
        public GetJobViewStatusEditResult()
        {
        }

        /// <summary>
        /// The Storage name is matched by reflection at run time, so renaming a field without
        /// updating this string compiles cleanly but fails when a query is mapped.
        /// </summary>
        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get { return _CustId; }
            set
            {
                // The setter assigns only when the value differs and raises no change
                // notification, so setting an equal value does nothing and no listener can learn
                // of any change.
                if (_CustId != value)
                {
                    _CustId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks this string column as non-nullable for LINQ to SQL, matching the
        /// NOT NULL in DbType; string columns without it, such as Statusnote, keep the default and
        /// may hold null.
        /// </summary>
        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get { return _CustName; }
            set
            {
                if (_CustName != value)
                {
                    _CustName = value;
                }
            }
        }

        [Column(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get { return _CustTypeId; }
            set
            {
                if (_CustTypeId != value)
                {
                    _CustTypeId = value;
                }
            }
        }

        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get { return _JobID; }
            set
            {
                if (_JobID != value)
                {
                    _JobID = value;
                }
            }
        }

        [Column(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string JobName
        {
            get { return _JobName; }
            set
            {
                if (_JobName != value)
                {
                    _JobName = value;
                }
            }
        }

        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get { return _JobStatusID; }
            set
            {
                if (_JobStatusID != value)
                {
                    _JobStatusID = value;
                }
            }
        }

        [Column(Storage = "_JobStart", DbType = "DateTime NOT NULL")]
        public DateTime JobStart
        {
            get { return _JobStart; }
            set
            {
                if (_JobStart != value)
                {
                    _JobStart = value;
                }
            }
        }

        /// <summary>
        /// The nullable DateTime matches a DateTime column without NOT NULL; in the setter's
        /// comparison two nulls count as equal, so assigning null over null writes nothing.
        /// </summary>
        [Column(Storage = "_LeveringsDato", DbType = "DateTime")]
        public DateTime? LeveringsDato
        {
            get { return _LeveringsDato; }
            set
            {
                if (_LeveringsDato != value)
                {
                    _LeveringsDato = value;
                }
            }
        }

        [Column(Storage = "_JobEndDate", DbType = "DateTime NOT NULL")]
        public DateTime JobEndDate
        {
            get { return _JobEndDate; }
            set
            {
                if (_JobEndDate != value)
                {
                    _JobEndDate = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no length cap in the mapping, and the metadata adds no StringLength
        /// for this property, unlike JobName, so only the database limits its size.
        /// </summary>
        [Column(Storage = "_Statusnote", DbType = "NVarChar(MAX)")]
        public string Statusnote
        {
            get { return _Statusnote; }
            set
            {
                if (_Statusnote != value)
                {
                    _Statusnote = value;
                }
            }
        }

        [Column(Storage = "_NextStepnote", DbType = "NVarChar(MAX)")]
        public string NextStepnote
        {
            get { return _NextStepnote; }
            set
            {
                if (_NextStepnote != value)
                {
                    _NextStepnote = value;
                }
            }
        }

        [Column(Storage = "_NextStepDato", DbType = "DateTime")]
        public DateTime? NextStepDato
        {
            get { return _NextStepDato; }
            set
            {
                if (_NextStepDato != value)
                {
                    _NextStepDato = value;
                }
            }
        }

        [Column(Storage = "_ProjectManagerEmpId", DbType = "Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get { return _ProjectManagerEmpId; }
            set
            {
                if (_ProjectManagerEmpId != value)
                {
                    _ProjectManagerEmpId = value;
                }
            }
        }

        /// <summary>
        /// DbType and CanBeNull must agree with the query's result column; if the query returns
        /// null here, LINQ to SQL rejects the mapping because CanBeNull is false.
        /// </summary>
        [Column(Storage = "_ProjectManagerEmpName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string ProjectManagerEmpName
        {
            get { return _ProjectManagerEmpName; }
            set
            {
                if (_ProjectManagerEmpName != value)
                {
                    _ProjectManagerEmpName = value;
                }
            }
        }

        [Column(Storage = "_AccountManagerEmpId", DbType = "Int NOT NULL")]
        public int AccountManagerEmpId
        {
            get { return _AccountManagerEmpId; }
            set
            {
                if (_AccountManagerEmpId != value)
                {
                    _AccountManagerEmpId = value;
                }
            }
        }

        /// <summary>
        /// The int? property pairs with an Int column without NOT NULL, so a row with no value
        /// stored in this column carries null rather than 0; ProductionManagerEmpId and ProductID
        /// follow the same rule.
        /// </summary>
        [Column(Storage = "_SalesManagerEmpId", DbType = "Int")]
        public int? SalesManagerEmpId
        {
            get { return _SalesManagerEmpId; }
            set
            {
                if (_SalesManagerEmpId != value)
                {
                    _SalesManagerEmpId = value;
                }
            }
        }

        [Column(Storage = "_ProductionManagerEmpId", DbType = "Int")]
        public int? ProductionManagerEmpId
        {
            get { return _ProductionManagerEmpId; }
            set
            {
                if (_ProductionManagerEmpId != value)
                {
                    _ProductionManagerEmpId = value;
                }
            }
        }

        [Column(Storage = "_IsPublic", DbType = "Bit NOT NULL")]
        public bool IsPublic
        {
            get { return _IsPublic; }
            set
            {
                if (_IsPublic != value)
                {
                    _IsPublic = value;
                }
            }
        }

        [Column(Storage = "_JobTypeID", DbType = "SmallInt NOT NULL")]
        public short JobTypeID
        {
            get { return _JobTypeID; }
            set
            {
                if (_JobTypeID != value)
                {
                    _JobTypeID = value;
                }
            }
        }

        [Column(Storage = "_JobTypeName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string JobTypeName
        {
            get { return _JobTypeName; }
            set
            {
                if (_JobTypeName != value)
                {
                    _JobTypeName = value;
                }
            }
        }

        [Column(Storage = "_ProductID", DbType = "Int")]
        public int? ProductID
        {
            get { return _ProductID; }
            set
            {
                if (_ProductID != value)
                {
                    _ProductID = value;
                }
            }
        }

        [Column(Storage = "_CompInitial", DbType = "NVarChar(6)")]
        public string CompInitial
        {
            get { return _CompInitial; }
            set
            {
                if (_CompInitial != value)
                {
                    _CompInitial = value;
                }
            }
        }

        [Column(Storage = "_ProjectId", DbType = "Int NOT NULL")]
        public int ProjectId
        {
            get { return _ProjectId; }
            set
            {
                if (_ProjectId != value)
                {
                    _ProjectId = value;
                }
            }
        }

        [Column(Storage = "_ProjectName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ProjectName
        {
            get { return _ProjectName; }
            set
            {
                if (_ProjectName != value)
                {
                    _ProjectName = value;
                }
            }
        }

        /// <summary>
        /// A SQL Real column maps to a C# float; if the value is NaN, the setter's inequality test
        /// is always true, so it always assigns.
        /// </summary>
        [Column(Storage = "_CompletePhase", DbType = "Real NOT NULL")]
        public float CompletePhase
        {
            get { return _CompletePhase; }
            set
            {
                if (_CompletePhase != value)
                {
                    _CompletePhase = value;
                }
            }
        }

        [Column(Storage = "_IsBillable", DbType = "Bit NOT NULL")]
        public bool IsBillable
        {
            get { return _IsBillable; }
            set
            {
                if (_IsBillable != value)
                {
                    _IsBillable = value;
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return _CompId; }
            set
            {
                if (_CompId != value)
                {
                    _CompId = value;
                }
            }
        }

        /// <summary>
        /// ProstatusID is nullable and is the column the metadata shows as an editable template
        /// cell; ProStatusName is mapped separately and has no grid attributes.
        /// </summary>
        [Column(Storage = "_ProstatusID", DbType = "Int")]
        public int? ProstatusID
        {
            get { return _ProstatusID; }
            set
            {
                if (_ProstatusID != value)
                {
                    _ProstatusID = value;
                }
            }
        }

        [Column(Storage = "_ProStatusName", DbType = "nvarchar(200)")]
        public string ProStatusName
        {
            get { return _ProStatusName; }
            set
            {
                if (_ProStatusName != value)
                {
                    _ProStatusName = value;
                }
            }
        }

        [Column(Storage = "_LastReview", DbType = "DateTime")]
        public DateTime? LastReview
        {
            get { return _LastReview; }
            set
            {
                if (_LastReview != value)
                {
                    _LastReview = value;
                }
            }
        }

        /// <summary>
        /// Attributes on these properties are merged into the outer type's properties of the same
        /// name; the object property types are never used, so only the names must match. The 12
        /// mapped properties without an entry here, such as CustId and CompId, receive no column,
        /// header or key attributes.
        /// </summary>
        internal sealed class GetJobViewStatusEditResultMetadata
        {
            /// <summary>
            /// The private constructor stops instances from being created; the class only carries
            /// attributes.
            /// </summary>
            private GetJobViewStatusEditResultMetadata()
            {
            }

            /// <summary>
            /// Display index 0 places the status column first, inside the frozen group; it uses a
            /// named cell template and a header style, and its width is fixed to its header because
            /// CanUserResize is false.
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID")]
            [TemplateColumn("JobStatusTemplate")]
            [ColumnHeaderStyle("JobStatusHeader")]
            [ColumnWidth("SizeToHeader", CanUserResize = false)]
            [Editable(true)]
            [ReadOnly(true)]
            public object JobStatusID { get; set; }

            /// <summary>
            /// CustName is read-only and sized automatically, but never wider than 250, while users
            /// may still resize it.
            /// </summary>
            [ColumnDisplayIndex(1)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            [ReadOnly(true)]
            [ColumnWidth("auto", MaxWidth =250.0d, CanUserResize = true)]
            public object CustName { get; set; }

            /// <summary>
            /// Key makes JobID the identity of each row for the domain service, so two rows with
            /// the same JobID would be treated as one entity; it is also read-only, so the key
            /// cannot be edited in the grid.
            /// </summary>
            [ColumnDisplayIndex(2)]
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            [ReadOnly(true)]
            public object JobID { get; set; }

            /// <summary>
            /// StringLength(255) matches the NVarChar(255) database column, so too-long names fail
            /// validation before they reach the database.
            /// </summary>
            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            [ColumnWidth("auto", MaxWidth = 350.0d, CanUserResize = true)]
            [StringLength(255)]
            public object JobName { get; set; }

            /// <summary>
            /// AcceptReturnColumn(true) is given to both note columns, the only columns whose
            /// database type is NVarChar(MAX); they use automatic width capped at 400.
            /// </summary>
            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_STATUSNOTE")]
            [ColumnWidth("Auto", MaxWidth = 400.0d)]
            [AcceptReturnColumn(true)]
            public object Statusnote { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPNOTE2")]
            [ColumnWidth("Auto", MaxWidth = 400.0d)]
            [AcceptReturnColumn(true)]
            public object NextStepnote { get; set; }

            [ColumnDisplayIndex(6)]
            [ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPDATE")]
            public object NextStepDato { get; set; }

            [ColumnDisplayIndex(7)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBSTART")]
            public object JobStart { get; set; }

            [ColumnDisplayIndex(8)]
            [ColumnHeader("IDS_COLUMNHEADER_LEVERINGSDATO")]
            public object LeveringsDato { get; set; }

            /// <summary>
            /// ProstatusID is shown through a text-box template and edited through a separate
            /// auto-complete combo box template; both template names must exist on the client side
            /// of the grid.
            /// </summary>
            [ColumnDisplayIndex(9)]
            [ColumnHeader("IDS_COLUMNHEADER_PRODUCTIONSTATUS")]
            [TemplateColumn("WBTextBoxColumnProStatusTemplate", CellEditingTemplate = "WBAutoCompleteComboBoxProStatusTemplate")]
            public object ProstatusID { get; set; }

            [ColumnDisplayIndex(10)]
            [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
            [ReadOnly(true)]
            public object JobEndDate { get; set; }

            [ColumnDisplayIndex(11)]
            [ColumnHeader("IDS_COLUMNHEADER_MANAGER")]
            [ReadOnly(true)]
            public object ProjectManagerEmpName { get; set; }

            /// <summary>
            /// CompletePhase is a float drawn by ProgressBarColumn; nothing in this class clamps or
            /// checks its range.
            /// </summary>
            [ColumnDisplayIndex(12)]
            [ColumnHeader("IDS_COLUMNHEADER_COMPLETE")]
            [ProgressBarColumn()]
            public object CompletePhase { get; set; }

            [ColumnDisplayIndex(13)]
            [ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
            [ReadOnly(true)]
            public object ProjectName { get; set; }

            /// <summary>
            /// IsPublic is a bool shown with CheckBoxColumn and, with no ReadOnly attribute, stays
            /// editable in the grid.
            /// </summary>
            [ColumnDisplayIndex(14)]
            [ColumnHeader("IDS_COLUMNHEADER_PUBLIC")]
            [CheckBoxColumn()]
            public object IsPublic { get; set; }

            /// <summary>
            /// JobTypeID follows the same view and edit template pair as ProstatusID; JobTypeName
            /// is mapped on the row but has no grid attributes here.
            /// </summary>
            [ColumnDisplayIndex(15)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBTYPE")]
            [TemplateColumn("WBTextBoxColumnJobTypeTemplate", CellEditingTemplate = "WBAutoCompleteComboBoxJobTypeTemplate")]
            public object JobTypeID { get; set; }

            [ColumnDisplayIndex(16)]
            [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ReadOnly(true)]
            public object CompInitial { get; set; }

            /// <summary>
            /// LastReview is the last display index, 17, so the grid describes 18 columns in all; a
            /// new column must take a free index or display indexes would be duplicated.
            /// </summary>
            [ColumnDisplayIndex(17)]
            [ColumnHeader("IDS_COLUMNHEADER_LASTREVIEW")]
            public object LastReview { get; set; }
        }
    }
}
