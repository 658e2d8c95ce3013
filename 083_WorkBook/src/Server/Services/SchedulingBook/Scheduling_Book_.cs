/*
 * Defines two client-side entity classes that hold rows returned by the SchedulingBook service:
 * one carries a job's id and text, the other a task's id, text and start and end dates. Each is
 * keyed by its integer id, which GetIdentity also returns as the entity's identity. Setters of
 * non-key members are wrapped in data-member changing and changed notifications, while key setters
 * validate and raise a plain property change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// A job row identified by JobID, with JobText as its display text.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class GetJobListWithActiveTaskResult : Entity
    {
        private int _jobID;
        private string _jobText;
        public GetJobListWithActiveTaskResult()
        {
        }
        /// <summary>
        /// The key can be given a value when the entity is first built, but Editable(false) marks
        /// it as not editable after that; RoundtripOriginal keeps its original value with the
        /// entity.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Skipping equal values means no validation or notification runs when a row is
                // reloaded with the same id.
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        [DataMember()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    // The changing and changed pair brackets the write, so this member takes part
                    // in the entity's change tracking, unlike the key setter above.
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        /// <summary>
        /// Returning the boxed JobID makes two instances with the same id count as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobID;
        }
        public override string ToString()
        {
            // A null JobText shows as an empty string rather than null.
            return this.JobText ?? string.Empty;
        }
    }
    /// <summary>
    /// A task row keyed by TaskId, carrying its text and its date range.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook" +
        "")]
    public sealed class GetJobTaskListActiveTaskResult : Entity
    {
        private System.DateTime _endDate;
        private System.DateTime _startDate;
        private int _taskId;
        private string _taskText;
        public GetJobTaskListActiveTaskResult()
        {
        }
        [DataMember()]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime comparison is by value, so setting the same date again raises nothing.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        [DataMember()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        [DataMember()]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        /// <summary>
        /// Identity is TaskId alone, so the dates and text play no part in matching entities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
        public override string ToString()
        {
            return this.TaskText ?? string.Empty;
        }
    }
}
