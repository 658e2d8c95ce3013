/*
 * Defines a client-side WCF RIA Services entity for one node of a job tree view, keyed by NodeId
 * and holding NodeText plus nullable ParentNodeId, CustId, JobId, TaskId and TaskStatusId values.
 * Every non-key setter skips unchanged values and otherwise runs the Changing hook,
 * change-tracking notice, attribute validation, assignment, change notice and Changed hook in that
 * order. The NodeId setter omits the change-tracking notices and raises a plain property change.
 * GetIdentity returns NodeId, and no member compares one node's values against another entity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'JobTreeViewAddJobEntry' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class JobTreeViewAddJobEntry : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the new value before notification and validation, and each
        /// Changed hook runs after assignment. Hooks that no other part of the partial class
        /// implements have no effect.
        /// </summary>
        partial void OnCustIdChanging(global::System.Nullable<int> value);
        partial void OnCustIdChanged();
		
        partial void OnJobIdChanging(global::System.Nullable<int> value);
        partial void OnJobIdChanged();
		
        partial void OnNodeIdChanging(int value);
        partial void OnNodeIdChanged();
		
        partial void OnNodeTextChanging(string value);
        partial void OnNodeTextChanged();
		
        partial void OnParentNodeIdChanging(global::System.Nullable<int> value);
        partial void OnParentNodeIdChanged();
		
        partial void OnTaskIdChanging(global::System.Nullable<int> value);
        partial void OnTaskIdChanged();
		
        partial void OnTaskStatusIdChanging(global::System.Nullable<int> value);
        partial void OnTaskStatusIdChanged();
        #endregion
		
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTreeViewAddJobEntry"/> class.
        /// </summary>
        public JobTreeViewAddJobEntry()
        {
            this.OnCreated();
        }
		
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Lifted Nullable<int> comparison treats null and null as equal and null and 0 as
                // different. Clearing CustId to null therefore raises the full sequence, while a
                // repeated null does not.
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _custId;
		
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // JobId is stored on its own; setting it does not change CustId, TaskId or any
                // other member, so related values must be assigned separately.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _jobId;
		
        /// <summary>
        /// Gets or sets the 'NodeId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int NodeId
        {
            get
            {
                return this._nodeId;
            }
            set
            {
                // NodeId is the key. Editable(false, AllowInitialValue=true) marks it as an
                // initial-value-only property, and validation still runs before the field is
                // written.
                if ((this._nodeId != value))
                {
                    this.OnNodeIdChanging(value);
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    // Only a plain property change is raised here. A key change is therefore not
                    // tracked as a data-member modification the way the other setters' changes
                    // are.
                    this.RaisePropertyChanged("NodeId");
                    this.OnNodeIdChanged();
                }
            }
        }
        private int _nodeId;
		
        /// <summary>
        /// Gets or sets the 'NodeText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string NodeText
        {
            get
            {
                return this._nodeText;
            }
            set
            {
                // NodeText has no StringLength or Required attribute, so null, "" and text of any
                // length all pass validation.
                if ((this._nodeText != value))
                {
                    this.OnNodeTextChanging(value);
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                    this.OnNodeTextChanged();
                }
            }
        }
        private string _nodeText;
		
        /// <summary>
        /// Gets or sets the 'ParentNodeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> ParentNodeId
        {
            get
            {
                return this._parentNodeId;
            }
            set
            {
                // The setter accepts any value, including null or this entity's own NodeId. No
                // relation to other nodes is checked here.
                if ((this._parentNodeId != value))
                {
                    this.OnParentNodeIdChanging(value);
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                    this.OnParentNodeIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _parentNodeId;
		
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // TaskId and TaskStatusId are independent fields. Setting TaskId leaves
                // TaskStatusId unchanged, and each assignment fires its own notifications.
                if ((this._taskId != value))
                {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _taskId;
		
        /// <summary>
        /// Gets or sets the 'TaskStatusId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> TaskStatusId
        {
            get
            {
                return this._taskStatusId;
            }
            set
            {
                // As with the other nullable members, moving between null and a number counts as a
                // change, while reassigning the same number or null again does nothing.
                if ((this._taskStatusId != value))
                {
                    this.OnTaskStatusIdChanging(value);
                    this.RaiseDataMemberChanging("TaskStatusId");
                    this.ValidateProperty("TaskStatusId", value);
                    this._taskStatusId = value;
                    this.RaiseDataMemberChanged("TaskStatusId");
                    this.OnTaskStatusIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _taskStatusId;
		
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns NodeId boxed as object, read from the field rather than the property. Boxed
            // ints compare by value, so nodes with the same NodeId have equal identities.
            return this._nodeId;
        }
    }
}
#pragma warning restore 1591
