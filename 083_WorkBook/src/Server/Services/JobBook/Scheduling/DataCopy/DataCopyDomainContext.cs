/*
 * Client-side RIA Services types for copying scheduling data: three entities (PicListTemplate,
 * Ress, TreeViewStructure) and one complex object (TaskCopied), all serialized under one
 * data-contract namespace. Every property setter runs in the same order: leave unchanged values
 * alone, validate, store, then notify. Key properties notify with RaisePropertyChanged alone,
 * while the other members go through the RaiseDataMemberChanging and RaiseDataMemberChanged pair
 * that the Entity and ComplexObject base classes use for change tracking. Each entity's
 * GetIdentity returns its key fields, so an entity set can tell instances apart.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    /// <summary>
    /// The two literals join at compile time into a single namespace string. Data-contract
    /// serialization matches members by this name, so the client and the server must use exactly
    /// the same string.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling.D" +
        "ataCopy")]
    public sealed class PicListTemplate : System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// _picID and _picType together form the composite identity returned by GetIdentity.
        /// </summary>
        private int _picID;
        
        private int _picType;
        
        private string _templateName;
        
        public PicListTemplate() {
        }
        
        /// <summary>
        /// PicID is half of the composite key. Editable(false, AllowInitialValue=true) lets it be
        /// set while the entity is first filled in. ConcurrencyCheck and RoundtripOriginal keep its
        /// original value for update checks.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PicID {
            get {
                return this._picID;
            }
            set {
                // The equality test comes first, so assigning the current value again triggers no
                // validation and no notification.
                if ((this._picID != value)) {
                    this.ValidateProperty("PicID", value);
                    this._picID = value;
                    // Key members raise only RaisePropertyChanged, not the changing and changed
                    // pair used by TemplateName, so a key change bypasses the base class's
                    // data-member change tracking.
                    this.RaisePropertyChanged("PicID");
                }
            }
        }
        
        /// <summary>
        /// PicType is the second half of the composite key and carries the same attributes as
        /// PicID, so the same rules apply to it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PicType {
            get {
                return this._picType;
            }
            set {
                if ((this._picType != value)) {
                    this.ValidateProperty("PicType", value);
                    this._picType = value;
                    this.RaisePropertyChanged("PicType");
                }
            }
        }
        
        /// <summary>
        /// On each real change, ValidateProperty checks Required and the 250-character limit.
        /// ConcurrencyCheck makes the name part of the original-value comparison on update.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                if ((this._templateName != value)) {
                    // RaiseDataMemberChanging runs before validation and assignment, so the base
                    // class sees the member while it still holds its old value.
                    // RaiseDataMemberChanged runs after the assignment to report the new value.
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }
        
        /// <summary>
        /// Builds a key from both fields in the order PicID, PicType. For example, (5, 1) and (5,
        /// 2) are different entities, while two instances with (5, 1) count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._picID, this._picType);
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling.D" +
        "ataCopy")]
    public sealed class Ress : System.ServiceModel.DomainServices.Client.Entity {
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        public Ress() {
        }
        
        /// <summary>
        /// ResInitials has no Required attribute, so null is accepted, but any value is limited to
        /// 50 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// DatabaseGenerated(Identity) marks RessID as supplied by the store. Combined with
        /// Editable(false, AllowInitialValue=true), the client can set it only as an initial value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// RessNavn is Required and limited to 255 characters. ToString puts it first in the
        /// display text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        /// The single int key is returned boxed, so two Ress instances with the same RessID are
        /// treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// Builds "name (initials)". For example, RessNavn "Planner" and ResInitials "PL" give
        /// "Planner (PL)". A null part joins as empty text, so a null ResInitials gives "Planner
        /// ()".
        /// </summary>
        public override string ToString() {
            return (this.RessNavn + (" (" 
                        + (this.ResInitials + ")")));
        }
    }
    
    /// <summary>
    /// TaskCopied derives from ComplexObject, not Entity, so it has no key and no GetIdentity. It
    /// is a value that pairs a TaskId with a NewTaskId, not an instance tracked by identity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling.D" +
        "ataCopy")]
    public sealed class TaskCopied : System.ServiceModel.DomainServices.Client.ComplexObject {
        private int _newTaskId;
        
        private int _taskId;
        
        public TaskCopied() {
        }
        
        /// <summary>
        /// Neither id carries any data-annotation attribute, so ValidateProperty has no declared
        /// rule to apply, and any int, zero included, can be stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NewTaskId {
            get {
                return this._newTaskId;
            }
            set {
                if ((this._newTaskId != value)) {
                    this.RaiseDataMemberChanging("NewTaskId");
                    this.ValidateProperty("NewTaskId", value);
                    this._newTaskId = value;
                    this.RaiseDataMemberChanged("NewTaskId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
    }
    
    /// <summary>
    /// TreeViewStructure describes a tree as flat rows. Each row points to its parent through
    /// ParentNodeId instead of holding child references, and NodeId alone is the key.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling.D" +
        "ataCopy")]
    public sealed class TreeViewStructure : System.ServiceModel.DomainServices.Client.Entity {
        private string _groupCode;
        
        private string _iconName;
        
        private int _nodeId;
        
        private string _nodeText;
        
        /// <summary>
        /// _parentNodeId is a plain int, not a nullable one, so a top-level row has to carry some
        /// int value here rather than null.
        /// </summary>
        private int _parentNodeId;
        
        public TreeViewStructure() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupCode {
            get {
                return this._groupCode;
            }
            set {
                if ((this._groupCode != value)) {
                    this.RaiseDataMemberChanging("GroupCode");
                    this.ValidateProperty("GroupCode", value);
                    this._groupCode = value;
                    this.RaiseDataMemberChanged("GroupCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IconName {
            get {
                return this._iconName;
            }
            set {
                if ((this._iconName != value)) {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }
        
        /// <summary>
        /// NodeId is the only member here with Key, Editable or RoundtripOriginal. The other
        /// members carry no attribute beyond DataMember.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int NodeId {
            get {
                return this._nodeId;
            }
            set {
                if ((this._nodeId != value)) {
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NodeText {
            get {
                return this._nodeText;
            }
            set {
                if ((this._nodeText != value)) {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }
        
        /// <summary>
        /// ParentNodeId is not a key and has no constraint, so nothing in this type checks that it
        /// names an existing NodeId or that the parent links form no cycle.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParentNodeId {
            get {
                return this._parentNodeId;
            }
            set {
                if ((this._parentNodeId != value)) {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }
        
        /// <summary>
        /// The identity is NodeId alone, so two rows with the same NodeId but a different
        /// ParentNodeId count as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._nodeId;
        }
    }
}
