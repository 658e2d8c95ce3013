/*
 * Holds one row of a task-list result set with nine columns, mapped by LINQ to SQL onto private
 * storage fields. Presentation attributes come from a nested metadata class that is linked through
 * MetadataType and uses the same property names. The properties only get and set their fields, and
 * the metadata class is never instantiated.
 */
using System;
using WorkBook.Server.CustomAttributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(GetJobExpenseTimeEntry13TaskListResult.GetJobExpenseTimeEntry13TaskListResultMetadata))]
	[GridDefaultVisibility(false)]
	public partial class GetJobExpenseTimeEntry13TaskListResult
	{
		
		/// <summary>
		/// Unlike the JobId of the activity-sum result, this one is "Int NOT NULL" and therefore a
		/// plain int. A row always carries a number here, with 0 only if nothing sets it.
		/// </summary>
		private int _JobId;
		
		/// <summary>
		/// Marked Key in the metadata, so TaskId rather than JobId identifies a row.
		/// </summary>
		private int _TaskId;
		
		private string _PlanTitle;
		
		private string _PhsTitle;
		
		private string _TaskDescr;
		
		private string _AllocatedResources;
		
		private System.Nullable<decimal> _AllocatedHours;
		
		private System.Nullable<decimal> _TotalTimeEntry;
		
		private System.Nullable<decimal> _HoursLeft;

        public GetJobExpenseTimeEntry13TaskListResult()
		{
		}


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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
					this._TaskId = value;
				}
			}
		}
		
		/// <summary>
		/// The string columns need no Nullable wrapper; a NULL title or description is simply held
		/// as a null reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTitle", DbType="NVarChar(1203)")]
		public string PlanTitle
		{
			get
			{
				return this._PlanTitle;
			}
			set
			{
				if ((this._PlanTitle != value))
				{
					this._PlanTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsTitle", DbType="NVarChar(1014)")]
		public string PhsTitle
		{
			get
			{
				return this._PhsTitle;
			}
			set
			{
				if ((this._PhsTitle != value))
				{
					this._PhsTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="NVarChar(1014)")]
		public string TaskDescr
		{
			get
			{
				return this._TaskDescr;
			}
			set
			{
				if ((this._TaskDescr != value))
				{
					this._TaskDescr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedResources", DbType="NVarChar(500)")]
		public string AllocatedResources
		{
			get
			{
				return this._AllocatedResources;
			}
			set
			{
				if ((this._AllocatedResources != value))
				{
					this._AllocatedResources = value;
				}
			}
		}
		
		/// <summary>
		/// The three hour columns are Money, so up to four decimal places, and nullable, so a
		/// missing total stays null instead of becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedHours", DbType="Money")]
		public System.Nullable<decimal> AllocatedHours
		{
			get
			{
				return this._AllocatedHours;
			}
			set
			{
				if ((this._AllocatedHours != value))
				{
					this._AllocatedHours = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTimeEntry", DbType="Money")]
		public System.Nullable<decimal> TotalTimeEntry
		{
			get
			{
				return this._TotalTimeEntry;
			}
			set
			{
				if ((this._TotalTimeEntry != value))
				{
					this._TotalTimeEntry = value;
				}
			}
		}
		
		/// <summary>
		/// The setter, like all the others here, only avoids rewriting an equal value and raises no
		/// notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursLeft", DbType="Money")]
		public System.Nullable<decimal> HoursLeft
		{
			get
			{
				return this._HoursLeft;
			}
			set
			{
				if ((this._HoursLeft != value))
				{
					this._HoursLeft = value;
				}
			}
		}

        /// <summary>
        /// Display indexes run 0 to 8 with no gaps, in the order of declaration; plan, phase and
        /// task text come first.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry13TaskListResultMetadata
        {
            private GetJobExpenseTimeEntry13TaskListResultMetadata()
            {
            }
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_PLAN")]
            public object PlanTitle { get; set; }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_PHASE")]
            [ColumnDisplayIndex(1)]
            public object PhsTitle { get; set; }

            [ColumnDisplayIndex(2)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_TASK")]
            public object TaskDescr { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_ALLOCATEDRESOURCES")]
            public object AllocatedResources { get; set; }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_ALLOCATEDHOURS")]
            [DecimalColumn]
            [ColumnDisplayIndex(4)]
            public object AllocatedHours { get; set; }

            [ReadOnly(true)]
            [DecimalColumn]
            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_TOTALTIMEENTRY")]
            public object TotalTimeEntry { get; set; }

            /// <summary>
            /// The only column here rendered through a TemplateColumn ("CellTemplateHours") rather
            /// than DecimalColumn, although AllocatedHours and TotalTimeEntry are the same kind of
            /// value.
            /// </summary>
            [ReadOnly(true)]
            [ColumnDisplayIndex(6)]
            [TemplateColumn("CellTemplateHours")]
            [ColumnHeader("IDS_COLUMNHEADER_HOURSLEFT")]
            public object HoursLeft { get; set; }

            /// <summary>
            /// JobId and TaskId take the last indexes and are hidden, so the grid can keep the
            /// identifiers per row without showing them.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(7)]
            [ReadOnly(true)]
            public object JobId { get; set; }

	        [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_TASKID")]
            [Key]
            [ColumnDisplayIndex(8)]
            [ColumnVisible(false)]
            public object TaskId { get; set; }
	        
	        
        }
	}
}
