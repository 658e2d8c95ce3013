using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;


namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
    /// <summary>
    /// The 'TaskSetToDone' structural type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndActivities")]
    public sealed partial class TaskSetToDone : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskSetToDone"/> class.
        /// </summary>
        public TaskSetToDone()
        {
            // OnCreated runs after any field initializers, so a partial OnCreated may set
            // defaults. Values set there go through the property setters and raise change
            // notifications.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'SetToDone' value.
        /// </summary>
        [DataMember()]
        public bool? SetToDone
        {
            get
            {
                return this._setToDone;
            }
            set
            {
                // Nullable comparison: null to null counts as no change, so nothing is raised.
                // Going from null to false or true does count as a change.
                if ((this._setToDone != value))
                {
                    // Raise the changing notification before validation and assignment so the
                    // ComplexObject can record its prior state while the old value is still held.
                    this.RaiseDataMemberChanging("SetToDone");
                    // Validation runs before the field is written. If it throws, the old value
                    // stays and no changed notification is raised.
                    this.ValidateProperty("SetToDone", value);
                    this._setToDone = value;
                    this.RaiseDataMemberChanged("SetToDone");
                }
            }
        }
        private bool? _setToDone;

        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [DataMember()]
        public int? TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // A null TaskResId compared with a null value is equal, so assigning null again
                // raises nothing.
                if ((this._taskResId != value))
                {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
        private int? _taskResId;
    }
}
