/*
 * Defines the serializable data-contract types that travel between this program and a service: a
 * fault payload (DomainServiceFault) with a list of ValidationResultInfo entries, a ChangeSetEntry
 * describing one entity operation with its validation errors, and a User record. All four follow
 * one pattern. Private backing fields carry OptionalField, and public DataMember properties store
 * a new value only when it differs from the old one, then raise PropertyChanged with the
 * property's name. An ExtensionData bag keeps incoming members the type does not declare. Event
 * subscription uses a lock-free compare-exchange loop. Warning 1591 (missing XML comment on a
 * public member) is switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Agent.Logic.AuthenticationService {
    
    
    /// <summary>
    /// Fault body returned by the service. The explicit Name and Namespace fix the wire identity,
    /// so renaming the C# class does not change what is read or written. Both sides must agree on
    /// "DomainServiceFault" in "DomainServices".
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DomainServiceFault", Namespace="DomainServices")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DomainServiceFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds members found in incoming data that this type does not declare, so they can be
        /// written back out unchanged. It is marked NonSerialized, so binary serialization under
        /// [Serializable] skips it and the bag is lost on that path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets formatter-based deserialization accept a stream that lacks this field
        /// instead of throwing. The field is then left at its default, 0 here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDomainExceptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValidationResultInfo[] OperationErrorsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StackTraceField;
        
        /// <summary>
        /// Single delegate backing the PropertyChanged event. The add and remove accessors replace
        /// it atomically, and RaisePropertyChanged reads it once into a local.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Browsable(false) hides the bag from property grids. Unlike every other setter in the
        /// type, this one raises no change notification.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false leaves ErrorCode out of the output when it is 0, and a reader
        /// then sees 0 anyway. The setter compares by value: setting 5 twice in a row stores it and
        /// raises PropertyChanged("ErrorCode") only the first time.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        /// <summary>
        /// Always written, even when null. The setter compares references, not text, so assigning
        /// an equal string held in a different instance still stores it and raises the event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        /// <summary>
        /// Always emitted, so false appears explicitly on the wire. Setting the same bool again
        /// raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDomainException {
            get {
                return this.IsDomainExceptionField;
            }
            set {
                if ((this.IsDomainExceptionField.Equals(value) != true)) {
                    this.IsDomainExceptionField = value;
                    this.RaisePropertyChanged("IsDomainException");
                }
            }
        }
        
        /// <summary>
        /// Omitted from output when null. The setter only notices a new array reference. Changing
        /// elements inside the current array raises no PropertyChanged, and neither does setting
        /// the same array again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ValidationResultInfo[] OperationErrors {
            get {
                return this.OperationErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationErrorsField, value) != true)) {
                    this.OperationErrorsField = value;
                    this.RaisePropertyChanged("OperationErrors");
                }
            }
        }
        
        /// <summary>
        /// Omitted when null. The same reference-equality rule applies as for ErrorMessage.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                if ((object.ReferenceEquals(this.StackTraceField, value) != true)) {
                    this.StackTraceField = value;
                    this.RaisePropertyChanged("StackTrace");
                }
            }
        }
        
        /// <summary>
        /// The add accessor snapshots the current delegate, builds a combined one, and installs it
        /// with CompareExchange only if the field still holds the snapshot. If another thread
        /// changed the field in between, the loop retries with the newer value, so no concurrent
        /// subscription is lost and no lock is taken.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(lastHandler, value)));
                    // CompareExchange returns the value the field held before the call. When that
                    // equals lastHandler the swap happened and the loop ends; otherwise the
                    // returned value seeds the next try.
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
            // Mirror of add, using Delegate.Remove. Removing a handler that was never added leaves
            // the list as it was, the exchange succeeds on the first pass, and nothing changes.
            // Removing the last handler leaves the field null.
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
        }
        
        /// <summary>
        /// Copies the delegate into a local before the null test, so an unsubscribe on another
        /// thread that clears the field between test and call cannot cause a null invocation. With
        /// no subscribers the call does nothing. It is protected, so subclasses can raise
        /// notifications for their own members.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One validation problem, carried in DomainServiceFault.OperationErrors and
    /// ChangeSetEntry.ValidationErrors. Like the fault, its wire name and namespace are fixed
    /// explicitly.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ValidationResultInfo", Namespace="DomainServices")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ValidationResultInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Keeps unknown incoming members for round-tripping, and is excluded from [Serializable]
        /// binary output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] SourceMemberNamesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StackTraceField;
        
        /// <summary>
        /// Backing delegate for PropertyChanged, shared only by the accessors and
        /// RaisePropertyChanged below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Hidden from designers, and setting it raises no notification.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Left out of the output when 0. The setter raises the event only when the number actually
        /// changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        /// <summary>
        /// Unlike DomainServiceFault.ErrorMessage, which is always written, Message has
        /// EmitDefaultValue=false, so a null message is simply absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Omitted when null. The comparison is by reference, so filling or editing the existing
        /// array in place raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] SourceMemberNames {
            get {
                return this.SourceMemberNamesField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceMemberNamesField, value) != true)) {
                    this.SourceMemberNamesField = value;
                    this.RaisePropertyChanged("SourceMemberNames");
                }
            }
        }
        
        /// <summary>
        /// Omitted when null, and compared by reference like the other strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                if ((object.ReferenceEquals(this.StackTraceField, value) != true)) {
                    this.StackTraceField = value;
                    this.RaisePropertyChanged("StackTrace");
                }
            }
        }
        
        /// <summary>
        /// Same lock-free subscribe loop as in DomainServiceFault: retry Delegate.Combine until
        /// CompareExchange finds the field unchanged since it was read.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
            // Same retry loop using Delegate.Remove. An unknown handler leaves the list unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
        }
        
        /// <summary>
        /// Reads the delegate once into a local so a concurrent unsubscribe cannot null it between
        /// the check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    // Describes one entity in a submitted change set. Entity, OriginalEntity and StoreEntity are
    // typed object, and EntityActions holds object arrays. The serializer can only resolve their
    // runtime types if they appear in this KnownType list. An unlisted type placed in those
    // members causes a SerializationException, so adding a new entity type here is required before
    // it can travel.
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ChangeSetEntry", Namespace="DomainServices")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(User[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(QueryResult))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(QueryResultOfUser))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DomainServiceFault))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidationResultInfo[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidationResultInfo))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangeSetEntry[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DomainOperation))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, int[]>))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, object[]>))]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ChangeSetEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        // Round-trip bag for undeclared members. Binary serialization skips it.
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        // Keyed integer arrays, optional in formatter deserialization. What the keys and numbers
        // mean is decided by the service, not by this type.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, int[]> AssociationsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ConflictMembersField;
        
        // Untyped payload. Its concrete type must be listed among the KnownType attributes above
        // to be deserialized.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object EntityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, object[]> EntityActionsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasMemberChangesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeleteConflictField;
        
        // Missing in an old formatter stream, this field keeps its default value.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DomainOperation OperationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, int[]> OriginalAssociationsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object OriginalEntityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object StoreEntityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValidationResultInfo[] ValidationErrorsField;
        
        // Backing delegate for PropertyChanged, replaced only through the compare-exchange loops
        // below.
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        // Not shown in designers, and its setter raises no notification.
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        // Omitted when null. Adding or removing keys in the current dictionary raises nothing,
        // because only a new dictionary reference counts as a change.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Collections.Generic.Dictionary<string, int[]> Associations {
            get {
                return this.AssociationsField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociationsField, value) != true)) {
                    this.AssociationsField = value;
                    this.RaisePropertyChanged("Associations");
                }
            }
        }
        
        // Omitted when null, and compared by reference.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] ConflictMembers {
            get {
                return this.ConflictMembersField;
            }
            set {
                if ((object.ReferenceEquals(this.ConflictMembersField, value) != true)) {
                    this.ConflictMembersField = value;
                    this.RaisePropertyChanged("ConflictMembers");
                }
            }
        }
        
        // Always written, with null emitted explicitly. Assigning a different object raises the
        // event even if its contents match the old one.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public object Entity {
            get {
                return this.EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityField, value) != true)) {
                    this.EntityField = value;
                    this.RaisePropertyChanged("Entity");
                }
            }
        }
        
        // Always emitted, including null. Values are object arrays, so their elements also depend
        // on the known-type list to deserialize.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object[]> EntityActions {
            get {
                return this.EntityActionsField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityActionsField, value) != true)) {
                    this.EntityActionsField = value;
                    this.RaisePropertyChanged("EntityActions");
                }
            }
        }
        
        // Always written, so false is sent explicitly.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMemberChanges {
            get {
                return this.HasMemberChangesField;
            }
            set {
                if ((this.HasMemberChangesField.Equals(value) != true)) {
                    this.HasMemberChangesField = value;
                    this.RaisePropertyChanged("HasMemberChanges");
                }
            }
        }
        
        // Always emitted, including 0. Reassigning the same number raises nothing.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        // Left out when false, so only a true value appears on the wire.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsDeleteConflict {
            get {
                return this.IsDeleteConflictField;
            }
            set {
                if ((this.IsDeleteConflictField.Equals(value) != true)) {
                    this.IsDeleteConflictField = value;
                    this.RaisePropertyChanged("IsDeleteConflict");
                }
            }
        }
        
        // Equals is called on the stored field, which is a non-null instance, and compared with
        // the new value. The member is always emitted, default included.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DomainOperation Operation {
            get {
                return this.OperationField;
            }
            set {
                if ((this.OperationField.Equals(value) != true)) {
                    this.OperationField = value;
                    this.RaisePropertyChanged("Operation");
                }
            }
        }
        
        // Omitted when null. The same reference-only change detection applies as for Associations.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Collections.Generic.Dictionary<string, int[]> OriginalAssociations {
            get {
                return this.OriginalAssociationsField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalAssociationsField, value) != true)) {
                    this.OriginalAssociationsField = value;
                    this.RaisePropertyChanged("OriginalAssociations");
                }
            }
        }
        
        // Omitted when null. A non-null value must be of a type declared by KnownType on this
        // class.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object OriginalEntity {
            get {
                return this.OriginalEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalEntityField, value) != true)) {
                    this.OriginalEntityField = value;
                    this.RaisePropertyChanged("OriginalEntity");
                }
            }
        }
        
        // Omitted when null, with the same known-type requirement as Entity and OriginalEntity.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object StoreEntity {
            get {
                return this.StoreEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.StoreEntityField, value) != true)) {
                    this.StoreEntityField = value;
                    this.RaisePropertyChanged("StoreEntity");
                }
            }
        }
        
        // Omitted when null. Replacing the array raises PropertyChanged; editing entries inside it
        // does not.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ValidationResultInfo[] ValidationErrors {
            get {
                return this.ValidationErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidationErrorsField, value) != true)) {
                    this.ValidationErrorsField = value;
                    this.RaisePropertyChanged("ValidationErrors");
                }
            }
        }
        
        // Lock-free add: combine with the snapshot and retry while another thread has changed the
        // field since it was read.
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
            // Lock-free remove with the same retry rule. Removing the last handler leaves the
            // field null.
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
        }
        
        // A local copy guards against a concurrent unsubscribe clearing the field. Nothing happens
        // when no handler is attached.
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// User record, placed in a different data-contract namespace from the DomainServices types.
    /// That namespace must match the peer's exactly, or members will not bind on read.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class User : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Carries members the peer sends that User does not declare, so they survive a
        /// read-then-write. Binary serialization does not keep it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Like every field below, OptionalField lets formatter deserialization succeed when the
        /// stream lacks it, leaving the default (false, 0, null or DateTime.MinValue).
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowExpenseEntryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowFinAccEditField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CompIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DummyPictureUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmployeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FullNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InterfaceCultureNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InterfaceLCIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LDAPLoginField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseKeyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        /// <summary>
        /// A non-nullable DateTime, so an absent value comes back as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PasswordExpiresField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PasswordLastChangedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PictureField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PortalUserField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] RolesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsField;
        
        /// <summary>
        /// The field keeps the name's spelling as it stands. The DataMember below takes its wire
        /// name from the property name, so correcting the spelling would change the serialized
        /// element name and break matching with the peer.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserAcountTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] UserFinanceCompsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserReleaseStateField;
        
        /// <summary>
        /// Nullable, unlike the other numeric fields, so "not set" is distinguishable from 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WeekStartField;
        
        /// <summary>
        /// Backing delegate for PropertyChanged. It is shared by the add and remove accessors and
        /// by RaisePropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Hidden from designers, and assignment raises no notification.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// No DataMember in User sets EmitDefaultValue, so every member is written even when it is
        /// false, 0 or null. The setter raises the event only on a real change of the bool.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowExpenseEntry {
            get {
                return this.AllowExpenseEntryField;
            }
            set {
                if ((this.AllowExpenseEntryField.Equals(value) != true)) {
                    this.AllowExpenseEntryField = value;
                    this.RaisePropertyChanged("AllowExpenseEntry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowFinAccEdit {
            get {
                return this.AllowFinAccEditField;
            }
            set {
                if ((this.AllowFinAccEditField.Equals(value) != true)) {
                    this.AllowFinAccEditField = value;
                    this.RaisePropertyChanged("AllowFinAccEdit");
                }
            }
        }
        
        /// <summary>
        /// Compared by value. Setting 12 when it already holds 12 raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this.CompIdField;
            }
            set {
                if ((this.CompIdField.Equals(value) != true)) {
                    this.CompIdField = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Strings in User are compared by reference. An equal name held in a new instance is
        /// stored and raises PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DummyPictureUrl {
            get {
                return this.DummyPictureUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.DummyPictureUrlField, value) != true)) {
                    this.DummyPictureUrlField = value;
                    this.RaisePropertyChanged("DummyPictureUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Employee {
            get {
                return this.EmployeeField;
            }
            set {
                if ((this.EmployeeField.Equals(value) != true)) {
                    this.EmployeeField = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FullNameField, value) != true)) {
                    this.FullNameField = value;
                    this.RaisePropertyChanged("FullName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterfaceCultureName {
            get {
                return this.InterfaceCultureNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InterfaceCultureNameField, value) != true)) {
                    this.InterfaceCultureNameField = value;
                    this.RaisePropertyChanged("InterfaceCultureName");
                }
            }
        }
        
        /// <summary>
        /// Integer compare by value. A changed number raises PropertyChanged("InterfaceLCID").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InterfaceLCID {
            get {
                return this.InterfaceLCIDField;
            }
            set {
                if ((this.InterfaceLCIDField.Equals(value) != true)) {
                    this.InterfaceLCIDField = value;
                    this.RaisePropertyChanged("InterfaceLCID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LDAPLogin {
            get {
                return this.LDAPLoginField;
            }
            set {
                if ((this.LDAPLoginField.Equals(value) != true)) {
                    this.LDAPLoginField = value;
                    this.RaisePropertyChanged("LDAPLogin");
                }
            }
        }
        
        /// <summary>
        /// Always emitted, with null written as nil. Change is detected by reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseKey {
            get {
                return this.LicenseKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKeyField, value) != true)) {
                    this.LicenseKeyField = value;
                    this.RaisePropertyChanged("LicenseKey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseName {
            get {
                return this.LicenseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseNameField, value) != true)) {
                    this.LicenseNameField = value;
                    this.RaisePropertyChanged("LicenseName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind. Assigning a value with the same
        /// ticks but a different Kind, such as Utc in place of Local, is treated as no change: the
        /// stored Kind stays and no event fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PasswordExpires {
            get {
                return this.PasswordExpiresField;
            }
            set {
                if ((this.PasswordExpiresField.Equals(value) != true)) {
                    this.PasswordExpiresField = value;
                    this.RaisePropertyChanged("PasswordExpires");
                }
            }
        }
        
        /// <summary>
        /// Same tick-only comparison as PasswordExpires, so a Kind-only difference is neither
        /// stored nor reported.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PasswordLastChanged {
            get {
                return this.PasswordLastChangedField;
            }
            set {
                if ((this.PasswordLastChangedField.Equals(value) != true)) {
                    this.PasswordLastChangedField = value;
                    this.RaisePropertyChanged("PasswordLastChanged");
                }
            }
        }
        
        /// <summary>
        /// Change is detected by array reference only. Overwriting bytes inside the existing array
        /// raises nothing, and the new bytes are still what gets serialized.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Picture {
            get {
                return this.PictureField;
            }
            set {
                if ((object.ReferenceEquals(this.PictureField, value) != true)) {
                    this.PictureField = value;
                    this.RaisePropertyChanged("Picture");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PortalUser {
            get {
                return this.PortalUserField;
            }
            set {
                if ((this.PortalUserField.Equals(value) != true)) {
                    this.PortalUserField = value;
                    this.RaisePropertyChanged("PortalUser");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison. Swapping in a new array notifies; editing entries of the current
        /// one does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Roles {
            get {
                return this.RolesField;
            }
            set {
                if ((object.ReferenceEquals(this.RolesField, value) != true)) {
                    this.RolesField = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Settings {
            get {
                return this.SettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsField, value) != true)) {
                    this.SettingsField = value;
                    this.RaisePropertyChanged("Settings");
                }
            }
        }
        
        /// <summary>
        /// Property name matches the field's spelling and is also the wire element name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserAcountType {
            get {
                return this.UserAcountTypeField;
            }
            set {
                if ((this.UserAcountTypeField.Equals(value) != true)) {
                    this.UserAcountTypeField = value;
                    this.RaisePropertyChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison, so mutating the existing int array raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int[] UserFinanceComps {
            get {
                return this.UserFinanceCompsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFinanceCompsField, value) != true)) {
                    this.UserFinanceCompsField = value;
                    this.RaisePropertyChanged("UserFinanceComps");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserReleaseState {
            get {
                return this.UserReleaseStateField;
            }
            set {
                if ((this.UserReleaseStateField.Equals(value) != true)) {
                    this.UserReleaseStateField = value;
                    this.RaisePropertyChanged("UserReleaseState");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;.Equals treats two nulls as equal and null as different from any
        /// number. Going from null to null raises nothing, null to 0 raises the event, and 1 to 1
        /// raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WeekStart {
            get {
                return this.WeekStartField;
            }
            set {
                if ((this.WeekStartField.Equals(value) != true)) {
                    this.WeekStartField = value;
                    this.RaisePropertyChanged("WeekStart");
                }
            }
        }
        
        /// <summary>
        /// Lock-free add identical to the other types: retry Combine plus CompareExchange until the
        /// field was not changed by another thread mid-update.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
            // Lock-free remove: retry Remove plus CompareExchange. A handler that was never added
            // leaves the list as it was.
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler lastHandler;
                PropertyChanged = this.PropertyChangedEvent;
                do {
                    lastHandler = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(lastHandler, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, lastHandler);
                }
                while ((PropertyChanged != lastHandler));
            }
        }
        
        /// <summary>
        /// Invokes the snapshot taken into the local, not the field, so a concurrent unsubscribe
        /// cannot produce a null call. With no handlers the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
