/*
 * Describes one row of a LINQ to SQL result for a timeline view. Each row holds a row id, an
 * indent level, a name, optional job and status ids, company initials, a progress value, start and
 * end dates, a tooltip, a task status and a color id. Every column except RowId is nullable, so a
 * row can come back with any of the others missing. The Column Storage bindings fill the fields.
 * The nested metadata class, linked by MetadataType, marks RowId as the key by matching property
 * names.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <summary>
    /// The metadata class only adds Key to RowId, so this result gets no header, order or
    /// visibility attributes.
    /// </summary>
    [MetadataType(typeof(PortalJobListGanttViewResult.PortalJobListGanttViewResultMetaData))]
    public class PortalJobListGanttViewResult
    {

        /// <summary>
        /// The only NOT NULL column and the key, so it is the one value every row is sure to carry.
        /// </summary>
        private int _RowId;

        /// <summary>
        /// A NULL nesting depth reaches callers as null, not 0, so code that lays rows out by it
        /// has to supply its own default.
        /// </summary>
        private System.Nullable<int> _IndentLevel;

        private string _ProspectName;

        /// <summary>
        /// JobID and JobStatusID are nullable here, unlike in PortalJobList01Result, so a row may
        /// carry no job at all.
        /// </summary>
        private System.Nullable<int> _JobID;

        private System.Nullable<int> _JobStatusID;

        private string _CompInitials;

        /// <summary>
        /// Decimal(5,3) allows five digits with three after the point, so values reach at most
        /// 99.999; for example, 45.5 is held as 45.500.
        /// </summary>
        private System.Nullable<decimal> _ProgressPercent;

        /// <summary>
        /// Both dates are nullable, so a row may lack a start, an end or both, and nothing here
        /// checks that EndDate falls after StartDate.
        /// </summary>
        private System.Nullable<System.DateTime> _StartDate;

        private System.Nullable<System.DateTime> _EndDate;

        private string _ToolTip;

        private string _TaskStatus;

        private System.Nullable<int> _ColorId;

        /// <summary>
        /// Storage points LINQ to SQL at the private field, which it writes directly while loading
        /// rows.
        /// </summary>
        [Column(Storage = "_RowId", DbType = "Int NOT NULL")]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            // Assigns only when the value differs and raises nothing, so setting the same id again
            // does no work.
            set
            {
                if ((this._RowId != value))
                {
                    this._RowId = value;
                }
            }
        }

        [Column(Storage = "_IndentLevel", DbType = "Int")]
        public System.Nullable<int> IndentLevel
        {
            get
            {
                return this._IndentLevel;
            }
            set
            {
                if ((this._IndentLevel != value))
                {
                    this._IndentLevel = value;
                }
            }
        }

        [Column(Storage = "_ProspectName", DbType = "NVarChar(1000)")]
        public string ProspectName
        {
            get
            {
                return this._ProspectName;
            }
            set
            {
                if ((this._ProspectName != value))
                {
                    this._ProspectName = value;
                }
            }
        }

        [Column(Storage = "_JobID", DbType = "Int")]
        public System.Nullable<int> JobID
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

        [Column(Storage = "_JobStatusID", DbType = "Int")]
        public System.Nullable<int> JobStatusID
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

        [Column(Storage = "_CompInitials", DbType = "NVarChar(6)")]
        public string CompInitials
        {
            get
            {
                return this._CompInitials;
            }
            set
            {
                if ((this._CompInitials != value))
                {
                    this._CompInitials = value;
                }
            }
        }

        [Column(Storage = "_ProgressPercent", DbType = "Decimal(5,3)")]
        public System.Nullable<decimal> ProgressPercent
        {
            get
            {
                return this._ProgressPercent;
            }
            set
            {
                if ((this._ProgressPercent != value))
                {
                    this._ProgressPercent = value;
                }
            }
        }

        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }

        [Column(Storage = "_EndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this._EndDate = value;
                }
            }
        }

        [Column(Storage = "_ToolTip", DbType = "NVarChar(255)")]
        public string ToolTip
        {
            get
            {
                return this._ToolTip;
            }
            set
            {
                if ((this._ToolTip != value))
                {
                    this._ToolTip = value;
                }
            }
        }

        [Column(Storage = "_TaskStatus", DbType = "NVarChar(55)")]
        public string TaskStatus
        {
            get
            {
                return this._TaskStatus;
            }
            set
            {
                if ((this._TaskStatus != value))
                {
                    this._TaskStatus = value;
                }
            }
        }

        [Column(Storage = "_ColorId", DbType = "Int")]
        public System.Nullable<int> ColorId
        {
            get
            {
                return this._ColorId;
            }
            set
            {
                if ((this._ColorId != value))
                {
                    this._ColorId = value;
                }
            }
        }

        /// <summary>
        /// A carrier for attributes read through MetadataType; its object-typed property is never
        /// given a value.
        /// </summary>
        internal sealed class PortalJobListGanttViewResultMetaData
        {

            public PortalJobListGanttViewResultMetaData()
            {
            }



            /// <summary>
            /// The name must equal RowId on the outer class for Key to be applied there.
            /// </summary>
            [Key]
            public object RowId { get; set; }
        }
    }

}
