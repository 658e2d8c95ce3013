/*
 * Two client-side entity classes hold query results: one row per item of a job-list Gantt view,
 * and one option per job-status filter. Each data property setter runs the same steps: it returns
 * early if the value is unchanged, then raises the changing notification, validates, stores the
 * value and raises the changed notification. This lets the base Entity track edits and keep
 * invalid values out of the field. The integer key properties are set once, sent back with their
 * original value, and returned from GetIdentity so the client can tell loaded instances apart.
 */
namespace WorkBook.Server.Services.Portal.PortalJob
{
   using System;
   /// <summary>
   /// The contract namespace must match the server-side type's namespace so that serialized members
   /// map onto these properties when results are received.
   /// </summary>
   [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalJob")]
   public sealed class PortalJobListGanttViewResult : System.ServiceModel.DomainServices.Client.Entity
   {
      /// <summary>
      /// Backing fields for the properties below. Nullable types let a missing column come through
      /// as null instead of a default such as 0. Writing a field directly skips validation and
      /// change notification.
      /// </summary>
      private int? _colorId;
      private string _compInitials;
      private DateTime? _endDate;
      private int? _indentLevel;
      private int? _jobID;
      private int? _jobStatusID;
      private decimal? _progressPercent;
      private string _prospectName;
      /// <summary>
      /// Not nullable, so RowId reads as 0 until the key is assigned.
      /// </summary>
      private int _rowId;
      private DateTime? _startDate;
      private string _taskStatus;
      private string _toolTip;
      /// <summary>
      /// Leaves every field at its default: the nullables and strings are null and RowId is 0.
      /// </summary>
      public PortalJobListGanttViewResult()
      {
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int? ColorId
      {
         get
         {
            return this._colorId;
         }
         set
         {
            // Nullable comparison is lifted, so null to null counts as equal and does nothing.
            // Null to 3 differs and runs the full sequence. The same early return in every setter
            // means reassigning the current value raises no events.
            if (this._colorId != value)
            {
               // Changing is raised before the field is written so change tracking can record the
               // original value first. ValidateProperty comes before the assignment because a
               // failing validation throws, which leaves the old value in place.
               this.RaiseDataMemberChanging("ColorId");
               this.ValidateProperty("ColorId", value);
               this._colorId = value;
               this.RaiseDataMemberChanged("ColorId");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string CompInitials
      {
         get
         {
            return this._compInitials;
         }
         set
         {
            if (this._compInitials != value)
            {
               this.RaiseDataMemberChanging("CompInitials");
               this.ValidateProperty("CompInitials", value);
               this._compInitials = value;
               this.RaiseDataMemberChanged("CompInitials");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public DateTime? EndDate
      {
         get
         {
            return this._endDate;
         }
         set
         {
            if (this._endDate != value)
            {
               this.RaiseDataMemberChanging("EndDate");
               this.ValidateProperty("EndDate", value);
               this._endDate = value;
               this.RaiseDataMemberChanged("EndDate");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int? IndentLevel
      {
         get
         {
            return this._indentLevel;
         }
         set
         {
            if (this._indentLevel != value)
            {
               this.RaiseDataMemberChanging("IndentLevel");
               this.ValidateProperty("IndentLevel", value);
               this._indentLevel = value;
               this.RaiseDataMemberChanged("IndentLevel");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int? JobID
      {
         get
         {
            return this._jobID;
         }
         set
         {
            if (this._jobID != value)
            {
               this.RaiseDataMemberChanging("JobID");
               this.ValidateProperty("JobID", value);
               this._jobID = value;
               this.RaiseDataMemberChanged("JobID");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int? JobStatusID
      {
         get
         {
            return this._jobStatusID;
         }
         set
         {
            if (this._jobStatusID != value)
            {
               this.RaiseDataMemberChanging("JobStatusID");
               this.ValidateProperty("JobStatusID", value);
               this._jobStatusID = value;
               this.RaiseDataMemberChanged("JobStatusID");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public decimal? ProgressPercent
      {
         get
         {
            return this._progressPercent;
         }
         set
         {
            if (this._progressPercent != value)
            {
               this.RaiseDataMemberChanging("ProgressPercent");
               this.ValidateProperty("ProgressPercent", value);
               this._progressPercent = value;
               this.RaiseDataMemberChanged("ProgressPercent");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string ProspectName
      {
         get
         {
            return this._prospectName;
         }
         set
         {
            if (this._prospectName != value)
            {
               this.RaiseDataMemberChanging("ProspectName");
               this.ValidateProperty("ProspectName", value);
               this._prospectName = value;
               this.RaiseDataMemberChanged("ProspectName");
            }
         }
      }
      /// <summary>
      /// Key marks RowId as the entity key. Editable(false, AllowInitialValue=true) allows one
      /// initial assignment but rejects later edits. RoundtripOriginal sends the original value
      /// back with any submitted change.
      /// </summary>
      [System.ComponentModel.DataAnnotations.KeyAttribute()]
      [System.ComponentModel.DataAnnotations.EditableAttribute(false,AllowInitialValue=true)]
      [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int RowId
      {
         get
         {
            return this._rowId;
         }
         set
         {
            // Unlike the data properties, the key setter raises only RaisePropertyChanged. It
            // skips the changing and changed pair, so assigning the key is not reported as a
            // data-member change.
            if (this._rowId != value)
            {
               this.ValidateProperty("RowId", value);
               this._rowId = value;
               this.RaisePropertyChanged("RowId");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public DateTime? StartDate
      {
         get
         {
            return this._startDate;
         }
         set
         {
            if (this._startDate != value)
            {
               this.RaiseDataMemberChanging("StartDate");
               this.ValidateProperty("StartDate", value);
               this._startDate = value;
               this.RaiseDataMemberChanged("StartDate");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string TaskStatus
      {
         get
         {
            return this._taskStatus;
         }
         set
         {
            if (this._taskStatus != value)
            {
               this.RaiseDataMemberChanging("TaskStatus");
               this.ValidateProperty("TaskStatus", value);
               this._taskStatus = value;
               this.RaiseDataMemberChanged("TaskStatus");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string ToolTip
      {
         get
         {
            return this._toolTip;
         }
         set
         {
            if (this._toolTip != value)
            {
               this.RaiseDataMemberChanging("ToolTip");
               this.ValidateProperty("ToolTip", value);
               this._toolTip = value;
               this.RaiseDataMemberChanged("ToolTip");
            }
         }
      }
      /// <summary>
      /// Returns the boxed RowId as this entity's identity. Two rows loaded with the same RowId are
      /// treated as the same entity, so RowId must be unique among loaded Gantt rows.
      /// </summary>
      public override object GetIdentity()
      {
         return this._rowId;
      }
   }
   [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalJob")]
   public sealed class PortalJobStatusFilterResult : System.ServiceModel.DomainServices.Client.Entity
   {
      /// <summary>
      /// Key field, which stays 0 until assigned. The filter name stays null until set.
      /// </summary>
      private int _filterId;
      private string _filterName;
      public PortalJobStatusFilterResult()
      {
      }
      /// <summary>
      /// Same key rules as RowId: one initial assignment, no later edits, and the original value is
      /// sent back on submit.
      /// </summary>
      [System.ComponentModel.DataAnnotations.KeyAttribute()]
      [System.ComponentModel.DataAnnotations.EditableAttribute(false,AllowInitialValue=true)]
      [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int FilterId
      {
         get
         {
            return this._filterId;
         }
         set
         {
            if (this._filterId != value)
            {
               this.ValidateProperty("FilterId", value);
               this._filterId = value;
               this.RaisePropertyChanged("FilterId");
            }
         }
      }
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string FilterName
      {
         get
         {
            return this._filterName;
         }
         set
         {
            // String inequality compares by value and is case-sensitive, so changing only the
            // letter case still runs the full sequence. Null and an empty string count as
            // different values.
            if (this._filterName != value)
            {
               this.RaiseDataMemberChanging("FilterName");
               this.ValidateProperty("FilterName", value);
               this._filterName = value;
               this.RaiseDataMemberChanged("FilterName");
            }
         }
      }
      /// <summary>
      /// FilterId is the identity, so each filter option needs a distinct id.
      /// </summary>
      public override object GetIdentity()
      {
         return this._filterId;
      }
      /// <summary>
      /// Shows the filter by its name and returns null while FilterName is unset.
      /// </summary>
      public override string ToString()
      {
         return this.FilterName;
      }
   }
}
