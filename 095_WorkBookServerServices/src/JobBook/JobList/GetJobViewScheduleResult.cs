/*
 * Describes one row of a read-only job schedule view that carries customer, job and manager fields
 * together with seven hour figures. LINQ to SQL maps each public property to a result column
 * through ColumnAttribute and writes the private field named in Storage directly. The nested
 * metadata class is attached by MetadataType and lends grid display attributes to the properties
 * whose names it repeats. Instances share no state and need no call order. Of the 18 mapped
 * properties, CustId and CustTypeId have no metadata entry.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// Buddy members are matched by name, so the metadata member here is JobId, with this class's
    /// casing, rather than the JobID used by the purchase-order result.
    /// </summary>
    [MetadataType(typeof(GetJobViewScheduleResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobViewScheduleResult
    {
        /// <summary>
        /// These fields are the Storage targets of the mappings below. During materialisation LINQ
        /// to SQL assigns them directly and skips the setters.
        /// </summary>
        private int _CustId;
        private string _CustName;
        private short _CustTypeId;
        private int _JobId;
        private string _JobName;
        private int _JobStatusID;
        /// <summary>
        /// IsBillable is a plain bool mapped to Bit NOT NULL, so it holds either true or false and
        /// never null.
        /// </summary>
        private bool _IsBillable;
        private System.DateTime _JobEndDate;
        private int _ProjectManagerEmpId;
        private string _ProjectManagerEmpName;
        /// <summary>
        /// The seven hour fields are decimal? because their Money columns allow NULL. A missing
        /// figure therefore stays null rather than becoming 0.
        /// </summary>
        private decimal? _PriceHrs;
        private decimal? _PlanHrs;
        private decimal? _PlanHrsRem;
        private decimal? _RegHrs;
        private decimal? _EstConsHrs;
        private decimal? _DiffPlanHrs;
        private decimal? _DiffPriceHrs;
        private int _CompId;

        /// <summary>
        /// Parameterless constructor that LINQ to SQL needs to create a row. Until the row is
        /// filled, fields keep their CLR defaults: 0, false, null or DateTime.MinValue.
        /// </summary>
        public GetJobViewScheduleResult()
        {
        }

        /// <summary>
        /// Each property pairs a getter that returns the field with a setter that stores only a
        /// differing value. No notification is raised, so the check only avoids storing an equal
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL")]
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
                    this._CustId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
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
                    this._CustName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this._CustTypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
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
                    this._JobId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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
                    this._JobName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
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
                    this._JobStatusID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBillable", DbType = "Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this._IsBillable = value;
                }
            }
        }

        /// <summary>
        /// JobEndDate is the only date in this row and is non-nullable because its column is
        /// DateTime NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobEndDate", DbType = "DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((this._JobEndDate != value))
                {
                    this._JobEndDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectManagerEmpId", DbType = "Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this._ProjectManagerEmpId = value;
                }
            }
        }

        /// <summary>
        /// This ProjectManagerEmpName mapping has neither NOT NULL nor CanBeNull=false, so a NULL
        /// name arrives as null. In the purchase-order result the same property is mapped as NOT
        /// NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectManagerEmpName", DbType = "NVarChar(255)")]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._ProjectManagerEmpName;
            }
            set
            {
                if ((this._ProjectManagerEmpName != value))
                {
                    this._ProjectManagerEmpName = value;
                }
            }
        }

        /// <summary>
        /// Money maps to decimal? here, and the != is lifted. Null against null counts as equal and
        /// nothing is stored; null against 2.5, or 2.5 against 3, counts as unequal and the new
        /// value is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceHrs", DbType = "Money")]
        public decimal? PriceHrs
        {
            get
            {
                return this._PriceHrs;
            }
            set
            {
                if ((this._PriceHrs != value))
                {
                    this._PriceHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanHrs", DbType = "Money")]
        public decimal? PlanHrs
        {
            get
            {
                return this._PlanHrs;
            }
            set
            {
                if ((this._PlanHrs != value))
                {
                    this._PlanHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanHrsRem", DbType = "Money")]
        public decimal? PlanHrsRem
        {
            get
            {
                return this._PlanHrsRem;
            }
            set
            {
                if ((this._PlanHrsRem != value))
                {
                    this._PlanHrsRem = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrs", DbType = "Money")]
        public decimal? RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                if ((this._RegHrs != value))
                {
                    this._RegHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EstConsHrs", DbType = "Money")]
        public decimal? EstConsHrs
        {
            get
            {
                return this._EstConsHrs;
            }
            set
            {
                if ((this._EstConsHrs != value))
                {
                    this._EstConsHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiffPlanHrs", DbType = "Money")]
        public decimal? DiffPlanHrs
        {
            get
            {
                return this._DiffPlanHrs;
            }
            set
            {
                if ((this._DiffPlanHrs != value))
                {
                    this._DiffPlanHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiffPriceHrs", DbType = "Money")]
        public decimal? DiffPriceHrs
        {
            get
            {
                return this._DiffPriceHrs;
            }
            set
            {
                if ((this._DiffPriceHrs != value))
                {
                    this._DiffPriceHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// The buddy class only carries attributes. Its members are object because only their names
        /// and attributes are read, and the private constructor stops creation from outside.
        /// Display indexes run from 0 through 15 over its 16 members.
        /// </summary>
        internal sealed class GetJobViewScheduleResultMetadata
        {
            private GetJobViewScheduleResultMetadata()
            {
            }

            /// <summary>
            /// This status column is set up the same way as in the purchase-order view: a named
            /// template and header style, size-to-header width with resizing off, and both
            /// Editable(true) and ReadOnly(true).
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeaderStyle(@"JobStatusHeader")]
            [ColumnWidth(@"SizeToHeader", CanUserResize = false)]
            [Editable(true)]
            [ReadOnly(true)]
            [TemplateColumn(@"JobStatusTemplate")]
            public object JobStatusID { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeader(@"IDS_COLUMNHEADER_CUSTOMER")]
            [ColumnWidth(@"auto", MaxWidth = 250d, CanUserResize = true)]
            [ReadOnly(true)]
            public object CustName { get; set; }

            /// <summary>
            /// Key on JobId makes the job number the identifying member of a row in this view.
            /// </summary>
            [ColumnDisplayIndex(2)]
            [ColumnHeader(@"IDS_COLUMNHEADER_JOBNO")]
            [ReadOnly(true)]
            [Key]
            public object JobId { get; set; }

            /// <summary>
            /// StringLength(255) matches the NVarChar(255) NOT NULL mapping of JobName.
            /// </summary>
            [ColumnDisplayIndex(3)]
            [ColumnHeader(@"IDS_COLUMNHEADER_JOBNAME")]
            [ColumnWidth(@"auto", MaxWidth = 350d, CanUserResize = true)]
            [ReadOnly(true)]
            [StringLength(255)]
            public object JobName { get; set; }

            /// <summary>
            /// CheckBoxColumn is placed on IsBillable, the only bool and Bit-mapped property in
            /// this row.
            /// </summary>
            [CheckBoxColumn]
            [ColumnDisplayIndex(4)]
            [ColumnHeader(@"IDS_COLUMNHEADER_BILLABLE")]
            [ReadOnly(true)]
            public object IsBillable { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader(@"IDS_COLUMNHEADER_ENDDATE")]
            [ReadOnly(true)]
            public object JobEndDate { get; set; }

            /// <summary>
            /// ProjectManagerEmpId keeps index 6 but carries ColumnVisible(false). The name member
            /// at index 7 has no such attribute.
            /// </summary>
            [ColumnDisplayIndex(6)]
            [ColumnHeader(@"IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object ProjectManagerEmpId { get; set; }

            /// <summary>
            /// The header identifier here differs from the one the purchase-order metadata uses for
            /// the same property.
            /// </summary>
            [ColumnDisplayIndex(7)]
            [ColumnHeader(@"IDS_COLUMNHEADER_PROJECTMANAGER")]
            [ReadOnly(true)]
            public object ProjectManagerEmpName { get; set; }

            /// <summary>
            /// All seven hour members carry DecimalColumn and take consecutive indexes 8 through
            /// 14, in the same order as their fields.
            /// </summary>
            [ColumnDisplayIndex(8)]
            [ColumnHeader(@"IDS_COLUMNHEADER_BILLABLEHOURS")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object PriceHrs { get; set; }

            [ColumnDisplayIndex(9)]
            [ColumnHeader(@"IDS_COLUMNHEADER_ALLOCATEDHOURS")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object PlanHrs { get; set; }

            [ColumnDisplayIndex(10)]
            [ColumnHeader(@"IDS_COLUMNHEADER_REMAININGHOURSALLOCATED")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object PlanHrsRem { get; set; }

            [ColumnDisplayIndex(11)]
            [ColumnHeader(@"IDS_COLUMNHEADER_USEDHOURS")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object RegHrs { get; set; }

            [ColumnDisplayIndex(12)]
            [ColumnHeader(@"IDS_COLUMNHEADER_ALLOCATEDUSEDHOURS")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object EstConsHrs { get; set; }

            [ColumnDisplayIndex(13)]
            [ColumnHeader(@"IDS_COLUMNHEADER_DIFFERENCEVSALLOCATEDHOUR")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object DiffPlanHrs { get; set; }

            [ColumnDisplayIndex(14)]
            [ColumnHeader(@"IDS_COLUMNHEADER_DIFFERENCEVSBILLABLEHOURS")]
            [DecimalColumn]
            [ReadOnly(true)]
            public object DiffPriceHrs { get; set; }

            /// <summary>
            /// CompId is the last member, at index 15, and carries ColumnVisible(false). Unlike the
            /// purchase-order view, no company-initial member follows it.
            /// </summary>
            [ColumnDisplayIndex(15)]
            [ColumnHeader(@"IDS_COLUMNHEADER_COMPID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object CompId { get; set; }
        }
    }
}
