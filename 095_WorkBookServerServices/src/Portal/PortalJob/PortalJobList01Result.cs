/*
 * Describes one row of a job list returned by a LINQ to SQL query, with customer, job, project,
 * company and status data for a grid. A Column attribute binds each property to its backing field,
 * and whether the DbType text says NOT NULL matches whether the C# type is a plain value or
 * Nullable. The nested metadata class is linked through MetadataType, so its attributes are read
 * as if they sat on the same-named properties here. Those attributes set column order, headers,
 * visibility, read-only state and the key.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <summary>
    /// MetadataType matches members by name, so a property renamed here but not in
    /// PortalJobList01ResultMetadata loses its grid attributes.
    /// </summary>
    [MetadataType(typeof(PortalJobList01Result.PortalJobList01ResultMetadata))]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public class PortalJobList01Result
    {

        private int _CustId;

        private string _CustName;

        /// <summary>
        /// Typed short to match the SmallInt column it is bound to.
        /// </summary>
        private short _CustTypeId;

        private int _JobID;

        private string _JobName;

        private int _JobStatusID;

        /// <summary>
        /// JobStartDate is a plain DateTime because its column is NOT NULL, while DeliveryDate
        /// below can be missing and maps to a nullable DateTime.
        /// </summary>
        private System.DateTime _JobStartDate;

        private System.Nullable<System.DateTime> _DeliveryDate;

        private string _ProjectManagerEmpName;

        private string _CustomerContactName;

        /// <summary>
        /// Nullable float to match a nullable Real column, so a NULL completion value stays null
        /// rather than becoming 0.
        /// </summary>
        private System.Nullable<float> _CompletePhase;

        private int _ProjectId;

        private string _ProjectName;

        private int _CompId;

        private string _CompInitial;

        private string _JobStatusText;

        private string _JobBeskrivelse;

        /// <summary>
        /// Storage names the private field, so LINQ to SQL writes it directly when it builds rows
        /// and this setter plays no part in loading.
        /// </summary>
        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            // Assigns only when the value differs and raises no change notification, so setting an
            // equal value leaves the field as it was.
            set
            {
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that this string column must hold a value, in step
        /// with NOT NULL in DbType. The string columns without it (CustomerContactName,
        /// CompInitial, JobStatusText, JobBeskrivelse) accept null.
        /// </summary>
        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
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

        /// <summary>
        /// JobID is NOT NULL in this result and is the Key in the metadata class, so every row
        /// carries a job number.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [Column(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_JobStartDate", DbType = "DateTime NOT NULL")]
        public System.DateTime JobStartDate
        {
            get
            {
                return this._JobStartDate;
            }
            set
            {
                if ((this._JobStartDate != value))
                {
                    this._JobStartDate = value;
                }
            }
        }

        [Column(Storage = "_DeliveryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                if ((this._DeliveryDate != value))
                {
                    this._DeliveryDate = value;
                }
            }
        }

        [Column(Storage = "_ProjectManagerEmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_CustomerContactName", DbType = "NVarChar(255)")]
        public string CustomerContactName
        {
            get
            {
                return this._CustomerContactName;
            }
            set
            {
                if ((this._CustomerContactName != value))
                {
                    this._CustomerContactName = value;
                }
            }
        }

        [Column(Storage = "_CompletePhase", DbType = "Real")]
        public System.Nullable<float> CompletePhase
        {
            get
            {
                return this._CompletePhase;
            }
            set
            {
                if ((this._CompletePhase != value))
                {
                    this._CompletePhase = value;
                }
            }
        }

        [Column(Storage = "_ProjectId", DbType = "Int NOT NULL")]
        public int ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this._ProjectId = value;
                }
            }
        }

        /// <summary>
        /// The lowercase type name maps the same as the others, since SQL Server type names are
        /// case-insensitive.
        /// </summary>
        [Column(Storage = "_ProjectName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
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
                    this._ProjectName = value;
                }
            }
        }

        /// <summary>
        /// A required int here because its column is NOT NULL, unlike the nullable CompId in
        /// DimensionGetValueListResult.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_CompInitial", DbType = "NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this._CompInitial = value;
                }
            }
        }

        [Column(Storage = "_JobStatusText", DbType = "NVarChar(1000)")]
        public string JobStatusText
        {
            get
            {
                return this._JobStatusText;
            }
            set
            {
                if ((this._JobStatusText != value))
                {
                    this._JobStatusText = value;
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this NText column out of LINQ to SQL's optimistic concurrency
        /// comparison, since SQL Server cannot compare ntext values in a WHERE clause.
        /// </summary>
        [Column(Storage = "_JobBeskrivelse", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string JobBeskrivelse
        {
            get
            {
                return this._JobBeskrivelse;
            }
            set
            {
                if ((this._JobBeskrivelse != value))
                {
                    this._JobBeskrivelse = value;
                }
            }
        }

        /// <summary>
        /// The private constructor prevents instances. The class exists only so MetadataType can
        /// apply its attributes, and its object-typed properties never hold data.
        /// </summary>
        internal sealed class PortalJobList01ResultMetadata
        {

            private PortalJobList01ResultMetadata()
            {
            }

            /// <summary>
            /// Comes first in display order and is the only property not marked read-only. It is
            /// drawn through the IconTemplate template with the JobStatusHeader header style
            /// instead of as plain text.
            /// </summary>
            [ColumnHeaderStyle("JobStatusHeader")]
            [TemplateColumn("IconTemplate")]
            [ReadOnly(false)]
            [ColumnDisplayIndex(0)]
            public object JobStatusID { get; set; }

            /// <summary>
            /// Display indexes run from 0 to 16, one per property, so a new column needs its own
            /// index. ColumnVisible(false) is set here and on CustTypeId, ProjectId, CompId,
            /// JobStatusText and JobBeskrivelse.
            /// </summary>
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTID")]
            [ColumnDisplayIndex(1)]
            [ColumnVisible(false)]
            public object CustId { get; set; }


            [ReadOnly(true)]
            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            public object CustName { get; set; }


            [ColumnVisible(false)]
            [ReadOnly(true)]
            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTTYPEID")]
            public object CustTypeId { get; set; }

            /// <summary>
            /// Key marks the job number as the row identity for consumers that read
            /// DataAnnotations.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            [ReadOnly(true)]
            [Key]
            [ColumnDisplayIndex(4)]
            public object JobID { get; set; }


            [ColumnDisplayIndex(5)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            public object JobName { get; set; }

            [ColumnDisplayIndex(6)]
            [ColumnHeader("IDS_COLUMNHEADER_STARTDATE")]
            [ReadOnly(true)]
            public object JobStartDate { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(7)]
            public object DeliveryDate { get; set; }

            [ColumnDisplayIndex(8)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER2")]
            public object ProjectManagerEmpName { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(9)]
            [ColumnHeader("IDS_COLUMNHEADER_CONTACTNAME2")]
            public object CustomerContactName { get; set; }

            /// <summary>
            /// Only this column carries ProgressBarColumn; the value it is bound to is the nullable
            /// float CompletePhase.
            /// </summary>
            [ReadOnly(true)]
            [ProgressBarColumn]
            [ColumnHeader("IDS_COLUMNHEADER_COMPLETION")]
            [ColumnDisplayIndex(10)]
            public object CompletePhase { get; set; }

            [ColumnDisplayIndex(11)]
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object ProjectId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(12)]
            public object ProjectName { get; set; }

            [ColumnDisplayIndex(13)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ColumnVisible(false)]
            public object CompId { get; set; }

            /// <summary>
            /// Shown under the company header while the numeric CompId just above stays hidden; the
            /// bound column holds at most 6 characters.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(14)]
            public object CompInitial { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSTEXT")]
            [ReadOnly(true)]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(15)]
            public object JobStatusText { get; set; }

            /// <summary>
            /// Last in display order and hidden, like JobStatusText; these two are the longest text
            /// columns (NText and NVarChar(1000)).
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBBESKRIVELSE")]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(16)]
            [ReadOnly(true)]
            public object JobBeskrivelse { get; set; }
        }

    }

}
