/*
 * Groups three decimal hour figures, several texts, a nullable end date and a list of queryResult
 * items into one ComplexObject. It has no key or identity of its own. Each setter skips equal
 * values, raises the data-member changing notice, validates, stores the field and raises the
 * changed notice. None of its members carries round-trip or concurrency-check annotations, only
 * DataMember, so the data contract serializes each one.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// Implements a complex type class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class TaskResGetBasic : ComplexObject
    {
        
        /// <summary>
        /// The three hour figures are decimal?, so null and 0 are different values to the setters.
        /// Changing null to 0 runs the full change sequence.
        /// </summary>
        private decimal? _currentResourceHoursAllocated;
        
        private decimal? _currentResourceHoursRemaining;
        
        private decimal? _currentResourceHoursUsed;
        
        private string _currentResourceName;
        
        private string _customerText;
        
        private string _jobText;
        
        private List<queryResult> _queryTaskRes;
        
        private string _taskBookingLevel;
        
        private System.DateTime? _taskEndDate;
        
        private string _taskText;
    
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor on the new instance.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskResGetBasic"/> class.
        /// </summary>
        public TaskResGetBasic()
        {
            // Every field here is a nullable value or a reference, so if the OnCreated hook has no
            // body, a new instance starts with all members null.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CurrentResourceHoursAllocated' value.
        /// </summary>
        [DataMember()]
        public decimal? CurrentResourceHoursAllocated
        {
            get
            {
                return this._currentResourceHoursAllocated;
            }
            set
            {
                // Decimal equality ignores scale. With 1.5 stored, assigning 1.50 counts as
                // unchanged, and the stored value keeps scale 1.
                if ((this._currentResourceHoursAllocated != value))
                {
                    this.RaiseDataMemberChanging("CurrentResourceHoursAllocated");
                    this.ValidateProperty("CurrentResourceHoursAllocated", value);
                    this._currentResourceHoursAllocated = value;
                    this.RaiseDataMemberChanged("CurrentResourceHoursAllocated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrentResourceHoursRemaining' value.
        /// </summary>
        [DataMember()]
        public decimal? CurrentResourceHoursRemaining
        {
            get
            {
                return this._currentResourceHoursRemaining;
            }
            set
            {
                if ((this._currentResourceHoursRemaining != value))
                {
                    this.RaiseDataMemberChanging("CurrentResourceHoursRemaining");
                    this.ValidateProperty("CurrentResourceHoursRemaining", value);
                    this._currentResourceHoursRemaining = value;
                    this.RaiseDataMemberChanged("CurrentResourceHoursRemaining");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrentResourceHoursUsed' value.
        /// </summary>
        [DataMember()]
        public decimal? CurrentResourceHoursUsed
        {
            get
            {
                return this._currentResourceHoursUsed;
            }
            set
            {
                if ((this._currentResourceHoursUsed != value))
                {
                    this.RaiseDataMemberChanging("CurrentResourceHoursUsed");
                    this.ValidateProperty("CurrentResourceHoursUsed", value);
                    this._currentResourceHoursUsed = value;
                    this.RaiseDataMemberChanged("CurrentResourceHoursUsed");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrentResourceName' value.
        /// </summary>
        [DataMember()]
        public string CurrentResourceName
        {
            get
            {
                return this._currentResourceName;
            }
            set
            {
                // String comparison is ordinal. A name that differs only in letter case replaces
                // the old one and raises both notices.
                if ((this._currentResourceName != value))
                {
                    this.RaiseDataMemberChanging("CurrentResourceName");
                    this.ValidateProperty("CurrentResourceName", value);
                    this._currentResourceName = value;
                    this.RaiseDataMemberChanged("CurrentResourceName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustomerText' value.
        /// </summary>
        [DataMember()]
        public string CustomerText
        {
            get
            {
                return this._customerText;
            }
            set
            {
                if ((this._customerText != value))
                {
                    this.RaiseDataMemberChanging("CustomerText");
                    this.ValidateProperty("CustomerText", value);
                    this._customerText = value;
                    this.RaiseDataMemberChanged("CustomerText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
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
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'QueryTaskRes' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public List<queryResult> QueryTaskRes
        {
            // Display(AutoGenerateField=false) makes UI controls that build fields from properties
            // leave QueryTaskRes out, but it is still serialized. The getter returns the stored
            // list itself, so adding or removing items through it bypasses the setter and raises
            // no notice.
            get
            {
                return this._queryTaskRes;
            }
            set
            {
                // List comparison here is by reference. A new list with identical items counts as
                // a change, while reassigning the same instance does not.
                if ((this._queryTaskRes != value))
                {
                    this.RaiseDataMemberChanging("QueryTaskRes");
                    this.ValidateProperty("QueryTaskRes", value);
                    this._queryTaskRes = value;
                    this.RaiseDataMemberChanged("QueryTaskRes");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskBookingLevel' value.
        /// </summary>
        [DataMember()]
        public string TaskBookingLevel
        {
            get
            {
                return this._taskBookingLevel;
            }
            set
            {
                if ((this._taskBookingLevel != value))
                {
                    this.RaiseDataMemberChanging("TaskBookingLevel");
                    this.ValidateProperty("TaskBookingLevel", value);
                    this._taskBookingLevel = value;
                    this.RaiseDataMemberChanged("TaskBookingLevel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskEndDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime? TaskEndDate
        {
            get
            {
                return this._taskEndDate;
            }
            set
            {
                // TaskEndDate is nullable, unlike Task.EndDate. Null is a storable value here and
                // compares equal only to null, so clearing a set date runs the change sequence.
                if ((this._taskEndDate != value))
                {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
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
    }
}
