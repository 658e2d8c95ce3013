/*
 * Client-side RIA Services entity for a resource row. It owns two collections: the Task entities
 * it authored and its TaskResource links. Both collections are created on first read and match
 * children by comparing their foreign key with RessID. Their attach and detach callbacks set or
 * clear the child's reference back to this resource. Every non-key setter raises a changing
 * notice, validates, stores the value and raises a changed notice, and only when the value
 * differs. None of the members carries ConcurrencyCheck; each keeps its original value for
 * round-tripping.
 */
namespace WorkBook.Server.Services.Ticket {
    /// <summary>
    /// Serialized as a data contract under the namespace given; each DataMember property is sent
    /// under its own property name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class Resource : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Stays null until AuthorTasks is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<Task> _authorTasks;
        private string _email;
        /// <summary>
        /// Nullable, so "no value" is distinct from 0; the setter compares the two nullable values,
        /// so null to 0 counts as a change.
        /// </summary>
        private int? _interfaceLcid;
        private int? _parentResId;
        private string _resInitials;
        private bool _ressAktiv;
        private int _ressID;
        private string _ressNavn;
        private short _ressTypeID;
        /// <summary>
        /// Stays null until TaskResources is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<TaskResource> _taskResources;
        public Resource() {
        }
        /// <summary>
        /// This is the parent side of Resource_Task: Tasks whose TicketAuthorResourceId equals this
        /// RessID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Resource_Task", "RessID", "TicketAuthorResourceId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<Task> AuthorTasks {
            get {
                // Created on first read, with the author filter and the attach and detach
                // callbacks below.
                if ((this._authorTasks == null)) {
                    this._authorTasks = new global::System.ServiceModel.DomainServices.Client.EntityCollection<Task>(this, "AuthorTasks", this.FilterAuthorTasks, this.AttachAuthorTasks, this.DetachAuthorTasks);
                }
                return this._authorTasks;
            }
        }
        /// <summary>
        /// At most 255 characters and not required, so null passes validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance does nothing.
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? InterfaceLcid {
            get {
                return this._interfaceLcid;
            }
            set {
                if ((this._interfaceLcid != value)) {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        /// <summary>
        /// At most 50 characters. ToString uses it only in the RessTypeID 2 case.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        /// <summary>
        /// This is the entity key, generated by the database as an identity and settable only as an
        /// initial value. Its setter raises PropertyChanged alone, not the changing/changed pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        /// <summary>
        /// Required, with at most 255 characters; ToString returns this value in every branch.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        /// <summary>
        /// Stored as a short and has no range attribute; ToString branches on its value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        /// <summary>
        /// This is the parent side of Resource_TaskResource: TaskResource links whose ResId equals
        /// this RessID, created on first read.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Resource_TaskResource", "RessID", "ResId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<TaskResource> TaskResources {
            get {
                if ((this._taskResources == null)) {
                    this._taskResources = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TaskResource>(this, "TaskResources", this.FilterTaskResources, this.AttachTaskResources, this.DetachTaskResources);
                }
                return this._taskResources;
            }
        }
        /// <summary>
        /// Attach method for the 'AuthorTasks' association.
        /// </summary>
        private void AttachAuthorTasks(Task entity) {
            // Runs when a Task is added to AuthorTasks; it points the task's TicketAuthorResource
            // at this resource.
            entity.TicketAuthorResource = this;
        }
        /// <summary>
        /// Detach method for the 'AuthorTasks' association.
        /// </summary>
        private void DetachAuthorTasks(Task entity) {
            // Runs on removal from AuthorTasks; it clears the task's TicketAuthorResource.
            entity.TicketAuthorResource = null;
        }
        /// <summary>
        /// Filter method for the 'AuthorTasks' association.
        /// </summary>
        private bool FilterAuthorTasks(Task entity) {
            // The comparison is made as int?, so a task whose TicketAuthorResourceId is null
            // matches no resource.
            return (((int?)(entity.TicketAuthorResourceId) == this.RessID));
        }
        /// <summary>
        /// Attach method for the 'TaskResources' association.
        /// </summary>
        private void AttachTaskResources(TaskResource entity) {
            // Runs when a link is added to TaskResources; it sets the link's Resource to this
            // resource.
            entity.Resource = this;
        }
        /// <summary>
        /// Detach method for the 'TaskResources' association.
        /// </summary>
        private void DetachTaskResources(TaskResource entity) {
            // Runs on removal from TaskResources; it clears the link's Resource.
            entity.Resource = null;
        }
        /// <summary>
        /// Filter method for the 'TaskResources' association.
        /// </summary>
        private bool FilterTaskResources(TaskResource entity) {
            // A link belongs here when its ResId, compared as int?, equals RessID.
            return (((int?)(entity.ResId) == this.RessID));
        }
        /// <summary>
        /// Returns the identity for this entity instance, to be used to cache the
        /// entity in a Dictionary or HashTable.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the key field, 0 until RessID is assigned.
            return this._ressID;
        }
        public override string ToString() {
            // Initials are appended only when RessTypeID is 2 and ResInitials has visible text.
            // For example, RessNavn "Alpha" with ResInitials "AL" gives "Alpha (AL)". With blank
            // initials or another type, the result is just "Alpha".
            if(RessTypeID == 2 && !string.IsNullOrWhiteSpace(ResInitials)) {
                return $"{RessNavn} ({ResInitials})";
            }
            return RessNavn;
        }
    }
}
