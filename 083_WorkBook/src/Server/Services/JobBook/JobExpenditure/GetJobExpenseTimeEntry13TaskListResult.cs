/*
 * Client-side entity for one task row of the job expense time-entry task list, carrying plan,
 * phase, task, status, allocation and hour totals. Most properties are marked Editable(false) and
 * ReadOnly(true) and carry column metadata. That metadata covers header resource keys, a display
 * index running from 0 on PlanTitle to 10 on TaskId, and ColumnVisible(false) on JobId and TaskId.
 * The read-only properties validate and then raise only PropertyChanged. By contrast, planId,
 * SortNum and TNo use the RaiseDataMemberChanging/Changed pair. TaskId is the key and the value
 * GetIdentity returns.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Runtime.Serialization;
using System.ComponentModel;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The contract namespace matches that of the edit view settings result, so both types
    /// serialize under the same JobExpenditure namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry13TaskListResult : Entity {

        /// <summary>
        /// The four hour fields are independent nullable decimals. No property here computes
        /// HoursLeft or any total from the others.
        /// </summary>
        private decimal? _allocatedHours;

        private string _allocatedResources;

        private decimal? _hoursLeft;

        private int _jobId;

        private string _phsTitle;

        /// <summary>
        /// _planId backs the lowercase planId property. With no Name on its DataMember, the
        /// serialized member name keeps that casing.
        /// </summary>
        private int _planId;

        private string _planTitle;

        private int _sortNum;

        private string _taskDescr;


        /// <summary>
        /// _taskId backs the key and stays 0 until assigned.
        /// </summary>
        private int _taskId;

        private string _taskStatusDescr;

        private int? _tNo;

        private decimal? _totalHoursExpected;

        private decimal? _totalTimeEntry;

        [DataMember()]
        [Editable(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ALLOCATEDHOURS")]
        [ReadOnly(true)]
        [DecimalColumn]
        [ColumnDisplayIndex(5)]
        public decimal? AllocatedHours {
            get {
                return this._allocatedHours;
            }
            set {
                // Assigning a numerically equal decimal, such as 8.0 after 8.00, is treated as no
                // change and raises nothing.
                if ((this._allocatedHours != value)) {
                    this.ValidateProperty("AllocatedHours", value);
                    this._allocatedHours = value;
                    // Only PropertyChanged is raised here, with no data-member changing/changed
                    // pair. This matches the Editable(false) and ReadOnly(true) marking above.
                    this.RaisePropertyChanged("AllocatedHours");
                }
            }
        }

        [ColumnHeader("IDS_COLUMNHEADER_ALLOCATEDRESOURCES")]
        [ReadOnly(true)]
        [DataMember()]
        [Editable(false)]
        [ColumnDisplayIndex(4)]
        public string AllocatedResources {
            get {
                return this._allocatedResources;
            }
            set {
                if ((this._allocatedResources != value)) {
                    this.ValidateProperty("AllocatedResources", value);
                    this._allocatedResources = value;
                    this.RaisePropertyChanged("AllocatedResources");
                }
            }
        }

        /// <summary>
        /// HoursLeft is the only column given a TemplateColumn rather than DecimalColumn. Its value
        /// is stored as received, not derived from TotalHoursExpected and TotalTimeEntry.
        /// </summary>
        [ColumnDisplayIndex(7)]
        [Editable(false)]
        [TemplateColumn("CellTemplateHours")]
        [ColumnHeader("IDS_COLUMNHEADER_HOURSDIFF")]
        [DataMember()]
        [ReadOnly(true)]
        public decimal? HoursLeft {
            get {
                return this._hoursLeft;
            }
            set {
                if ((this._hoursLeft != value)) {
                    this.ValidateProperty("HoursLeft", value);
                    this._hoursLeft = value;
                    this.RaisePropertyChanged("HoursLeft");
                }
            }
        }

        /// <summary>
        /// JobId sits at index 9 with ColumnVisible(false). It is not part of the key, so many
        /// tasks can share one JobId.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [ColumnVisible(false)]
        [DataMember()]
        public int JobId
        {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [ColumnHeader("IDS_COLUMNHEADER_PHASE")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(1)]
        [DataMember()]
        [Editable(false)]
        public string PhsTitle {
            get {
                return this._phsTitle;
            }
            set {
                if ((this._phsTitle != value)) {
                    this.ValidateProperty("PhsTitle", value);
                    this._phsTitle = value;
                    this.RaisePropertyChanged("PhsTitle");
                }
            }
        }

        /// <summary>
        /// planId, SortNum and TNo carry only DataMember, with no column or read-only attributes.
        /// Their setters go through the changing/changed pair, unlike the read-only columns.
        /// </summary>
        [DataMember()]
        public int planId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("planId");
                    this.ValidateProperty("planId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("planId");
                }
            }
        }

        [ColumnDisplayIndex(0)]
        [Editable(false)]
        [ColumnHeader("IDS_COLUMNHEADER_PLAN")]
        [DataMember()]
        [ReadOnly(true)]
        public string PlanTitle {
            get {
                return this._planTitle;
            }
            set {
                if ((this._planTitle != value)) {
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaisePropertyChanged("PlanTitle");
                }
            }
        }

        /// <summary>
        /// SortNum is only stored. Nothing in this class orders rows by it.
        /// </summary>
        [DataMember()]
        public int SortNum {
            get {
                return this._sortNum;
            }
            set {
                if ((this._sortNum != value)) {
                    this.RaiseDataMemberChanging("SortNum");
                    this.ValidateProperty("SortNum", value);
                    this._sortNum = value;
                    this.RaiseDataMemberChanged("SortNum");
                }
            }
        }

        [ColumnHeader("IDS_COLUMNHEADER_TASK")]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        [ColumnDisplayIndex(2)]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                if ((this._taskDescr != value)) {
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaisePropertyChanged("TaskDescr");
                }
            }
        }

        /// <summary>
        /// Key plus RoundtripOriginal make TaskId the identity whose original value travels with
        /// changes. Editable(false, AllowInitialValue = true) leaves room only for an initial
        /// value.
        /// </summary>
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_TASKID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Setting the key validates first and then raises only PropertyChanged, the same
                // path as the read-only columns.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// The header key comes from a different resource group than the IDS_COLUMNHEADER_ keys.
        /// The column still sits at display index 3.
        /// </summary>
        [ReadOnly(true)]
        [Editable(false)]
        [ColumnDisplayIndex(3)]
        [DataMember()]
        [ColumnHeader("IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_TASKSTATUS")]
        public string TaskStatusDescr {
            get {
                return this._taskStatusDescr;
            }
            set {
                if ((this._taskStatusDescr != value)) {
                    this.ValidateProperty("TaskStatusDescr", value);
                    this._taskStatusDescr = value;
                    this.RaisePropertyChanged("TaskStatusDescr");
                }
            }
        }

        [DataMember()]
        public int? TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        /// <summary>
        /// TotalHoursExpected is placed last among the visible columns, at index 8, after HoursLeft
        /// at 7.
        /// </summary>
        [DecimalColumn()]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_VIEWS_JOBLIST_SCHEDULINGOVERVIEW_DATAGRIDTEMPLATECOLUMN_EXPECTEDTOTAL")]
        public decimal? TotalHoursExpected {
            get {
                return this._totalHoursExpected;
            }
            set {
                if ((this._totalHoursExpected != value)) {
                    this.ValidateProperty("TotalHoursExpected", value);
                    this._totalHoursExpected = value;
                    this.RaisePropertyChanged("TotalHoursExpected");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(6)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_TOTALTIMEENTRY")]
        [ReadOnly(true)]
        [Editable(false)]
        public decimal? TotalTimeEntry {
            get {
                return this._totalTimeEntry;
            }
            set {
                if ((this._totalTimeEntry != value)) {
                    this.ValidateProperty("TotalTimeEntry", value);
                    this._totalTimeEntry = value;
                    this.RaisePropertyChanged("TotalTimeEntry");
                }
            }
        }

        /// <summary>
        /// GetIdentity returns the boxed TaskId, so rows with equal TaskId are treated as the same
        /// entity. Unset keys all read as 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _taskId;
        }
    }
}
