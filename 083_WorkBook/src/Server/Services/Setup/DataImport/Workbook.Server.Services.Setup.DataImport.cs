/*
 * Defines three client-side entity types that mirror database objects, their parameters and the
 * parameter types, each keyed by integer ids and linked through associations. A DatabaseObject
 * owns a collection of DatabaseObjectParameter entities matched on object_id. Each parameter
 * points back to its object and to one DatabaseObjectType matched on user_type_id, and that type
 * points back to one parameter. Every relationship setter updates both ends itself, so assigning
 * either side keeps the pair consistent. Scalar setters raise change notifications and run
 * attribute validation before storing a new value, and do nothing when the value is unchanged.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
    /// <summary>
    /// Parent entity whose identity is object_id alone; its parameters are found by matching their
    /// object_id to this one.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class DatabaseObject : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Created on first read of DatabaseObjectParameters and reused afterwards, so every caller
        /// shares one collection instance.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter> _databaseObjectParameters;
        
        private string _name;
        
        private int _object_id;
        
        private string _type;
        
        /// <summary>
        /// The association pairs this object_id with the parameter's object_id; this side is not
        /// the foreign key, so the parameter carries the link.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DatabaseObject_DatabaseObjectParameter", "object_id", "object_id")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter> DatabaseObjectParameters {
            get {
                if ((this._databaseObjectParameters == null)) {
                    // The filter chooses which parameters belong here, and the attach and detach
                    // callbacks rewrite each parameter's DatabaseObject when it is added or
                    // removed, keeping both sides in step.
                    this._databaseObjectParameters = new System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter>(this, "DatabaseObjectParameters", this.FilterDatabaseObjectParameters, this.AttachDatabaseObjectParameters, this.DetachDatabaseObjectParameters);
                }
                return this._databaseObjectParameters;
            }
        }
        
        /// <summary>
        /// Required, at most 128 characters, and marked for concurrency checking and for sending
        /// its original value back with updates; ValidateProperty enforces the attribute rules
        /// before the field changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("name");
                    this.ValidateProperty("name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("name");
                }
            }
        }
        
        /// <summary>
        /// Entity key, marked as settable only for its initial value; its setter raises only a
        /// property change, without the data-member changing and changed notifications the other
        /// properties send.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int object_id {
            get {
                return this._object_id;
            }
            set {
                if ((this._object_id != value)) {
                    this.ValidateProperty("object_id", value);
                    this._object_id = value;
                    this.RaisePropertyChanged("object_id");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to two characters by StringLength(2), so a three-character value
        /// fails validation and the field keeps its old value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string type {
            get {
                return this._type;
            }
            set {
                if ((this._type != value)) {
                    this.RaiseDataMemberChanging("type");
                    this.ValidateProperty("type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("type");
                }
            }
        }
        
        /// <summary>
        /// Called when a parameter joins the collection; the parameter's DatabaseObject setter then
        /// copies this object_id onto it.
        /// </summary>
        private void AttachDatabaseObjectParameters(WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter entity) {
            entity.DatabaseObject = this;
        }
        
        /// <summary>
        /// Called when a parameter leaves the collection; clearing its DatabaseObject also resets
        /// that parameter's object_id to 0.
        /// </summary>
        private void DetachDatabaseObjectParameters(WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter entity) {
            entity.DatabaseObject = null;
        }
        
        /// <summary>
        /// Membership test for the collection: an object with object_id 7 takes only parameters
        /// whose object_id is also 7.
        /// </summary>
        private bool FilterDatabaseObjectParameters(WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter entity) {
            return (entity.object_id == this.object_id);
        }
        
        /// <summary>
        /// Computes the globally unique identifier for this entity instance.
        /// </summary>
        /// <returns>The identity of this entity instance.</returns>
        public override object GetIdentity() {
            // The bare object_id serves as identity, so two instances with the same object_id
            // count as the same entity.
            return this._object_id;
        }
        
        /// <summary>
        /// Returns the name of the table / view.
        /// </summary>
        public override string ToString() {
            // Returns null when name has not been set.
            return name;
        }
    }

    /// <summary>
    /// Child entity keyed by object_id and parameter_id together; it links to its owning
    /// DatabaseObject and to a single DatabaseObjectType.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class DatabaseObjectParameter : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Lazily created reference to the owning object, resolved through FilterDatabaseObject.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.DataImport.DatabaseObject> _databaseObject;
        
        /// <summary>
        /// Lazily created reference to the parameter's type, resolved through
        /// FilterDatabaseObjectType on user_type_id.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectType> _databaseObjectType;
        
        private string _name;
        
        private int _object_id;
        
        private int _parameter_id;
        
        private byte _system_type_id;
        
        private int _user_type_id;
        
        /// <summary>
        /// This side holds the foreign key, so assigning DatabaseObject also rewrites object_id.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DatabaseObject_DatabaseObjectParameter", "object_id", "object_id", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.DataImport.DatabaseObject DatabaseObject {
            get {
                if ((this._databaseObject == null)) {
                    this._databaseObject = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.DataImport.DatabaseObject>(this, "DatabaseObject", this.FilterDatabaseObject);
                }
                return this._databaseObject.Entity;
            }
            set {
                // Reading through the property getter makes sure the reference exists before it is
                // cleared or replaced below.
                WorkBook.Server.Services.Setup.DataImport.DatabaseObject previous = this.DatabaseObject;
                if ((previous != value)) {
                    this.ValidateProperty("DatabaseObject", value);
                    // The reference is emptied before removing this parameter from the old
                    // collection, so when the detach callback assigns null back through this
                    // setter, previous and value are both null and it returns at once.
                    if ((previous != null)) {
                        this._databaseObject.Entity = null;
                        previous.DatabaseObjectParameters.Remove(this);
                    }
                    // The foreign key follows the new parent, for example taking object_id 7 from
                    // an object whose object_id is 7.
                    if ((value != null)) {
                        this.object_id = value.object_id;
                    }
                    else {
                        // With no parent the key falls back to 0.
                        this.object_id = default(int);
                    }
                    // The reference is set before the collection add, so the attach callback that
                    // reassigns this property finds previous equal to value and does nothing more.
                    this._databaseObject.Entity = value;
                    if ((value != null)) {
                        value.DatabaseObjectParameters.Add(this);
                    }
                    this.RaisePropertyChanged("DatabaseObject");
                }
            }
        }
        
        /// <summary>
        /// This side is not the foreign key, so unlike DatabaseObject, assigning a type leaves this
        /// parameter's user_type_id unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DatabaseObjectParameter_DatabaseObjectType", "user_type_id", "user_type_id")]
        public WorkBook.Server.Services.Setup.DataImport.DatabaseObjectType DatabaseObjectType {
            get {
                if ((this._databaseObjectType == null)) {
                    this._databaseObjectType = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectType>(this, "DatabaseObjectType", this.FilterDatabaseObjectType);
                }
                return this._databaseObjectType.Entity;
            }
            set {
                // Same two-sided update as DatabaseObject, but the other end is a single reference
                // rather than a collection.
                WorkBook.Server.Services.Setup.DataImport.DatabaseObjectType previous = this.DatabaseObjectType;
                if ((previous != value)) {
                    this.ValidateProperty("DatabaseObjectType", value);
                    // Clearing this reference first means the old type's setter, when it assigns
                    // null back to this parameter, sees no previous value and stops instead of
                    // calling back again.
                    if ((previous != null)) {
                        this._databaseObjectType.Entity = null;
                        previous.DatabaseObjectParameter = null;
                    }
                    this._databaseObjectType.Entity = value;
                    if ((value != null)) {
                        value.DatabaseObjectParameter = this;
                    }
                    this.RaisePropertyChanged("DatabaseObjectType");
                }
            }
        }
        
        /// <summary>
        /// Optional here, unlike the name on the other two types, but still limited to 128
        /// characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("name");
                    this.ValidateProperty("name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("name");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key; it is also the foreign key written by the
        /// DatabaseObject setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int object_id {
            get {
                return this._object_id;
            }
            set {
                if ((this._object_id != value)) {
                    this.RaiseDataMemberChanging("object_id");
                    this.ValidateProperty("object_id", value);
                    this._object_id = value;
                    this.RaiseDataMemberChanged("object_id");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key; together with object_id it tells the parameters of one
        /// object apart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int parameter_id {
            get {
                return this._parameter_id;
            }
            set {
                if ((this._parameter_id != value)) {
                    this.RaiseDataMemberChanging("parameter_id");
                    this.ValidateProperty("parameter_id", value);
                    this._parameter_id = value;
                    this.RaiseDataMemberChanged("parameter_id");
                }
            }
        }
        
        /// <summary>
        /// Stored as a byte, so values run from 0 to 255.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte system_type_id {
            get {
                return this._system_type_id;
            }
            set {
                if ((this._system_type_id != value)) {
                    this.RaiseDataMemberChanging("system_type_id");
                    this.ValidateProperty("system_type_id", value);
                    this._system_type_id = value;
                    this.RaiseDataMemberChanged("system_type_id");
                }
            }
        }
        
        /// <summary>
        /// Matching value for FilterDatabaseObjectType; the reference resolves to the type whose
        /// user_type_id is equal to this one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int user_type_id {
            get {
                return this._user_type_id;
            }
            set {
                if ((this._user_type_id != value)) {
                    this.RaiseDataMemberChanging("user_type_id");
                    this.ValidateProperty("user_type_id", value);
                    this._user_type_id = value;
                    this.RaiseDataMemberChanged("user_type_id");
                }
            }
        }
        
        /// <summary>
        /// Resolves the owner: a parameter with object_id 7 points to the object with object_id 7.
        /// </summary>
        private bool FilterDatabaseObject(WorkBook.Server.Services.Setup.DataImport.DatabaseObject entity) {
            return (entity.object_id == this.object_id);
        }
        
        /// <summary>
        /// Resolves the type: a parameter with user_type_id 56 matches the type whose key is 56.
        /// </summary>
        private bool FilterDatabaseObjectType(WorkBook.Server.Services.Setup.DataImport.DatabaseObjectType entity) {
            return (entity.user_type_id == this.user_type_id);
        }
        
        /// <summary>
        /// Computes the globally unique identifier for this entity instance.
        /// </summary>
        /// <returns>The identity of this entity instance.</returns>
        public override object GetIdentity() {
            // Builds a composite identity, so (7, 2) and (7, 3) are different parameters of the
            // same object, while two instances holding (7, 2) are treated as one entity.
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._object_id, this._parameter_id);
        }
    }

    /// <summary>
    /// Type entity keyed by user_type_id; it refers back to one parameter through the same
    /// user_type_id match.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class DatabaseObjectType : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Lazily created reference to the parameter, resolved through
        /// FilterDatabaseObjectParameter.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter> _databaseObjectParameter;
        
        private string _name;
        
        private byte _system_type_id;
        
        private int _user_type_id;
        
        /// <summary>
        /// Marked as the foreign-key side of the parameter and type association, so assigning a
        /// parameter here rewrites this entity's user_type_id.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DatabaseObjectParameter_DatabaseObjectType", "user_type_id", "user_type_id", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter DatabaseObjectParameter {
            get {
                if ((this._databaseObjectParameter == null)) {
                    this._databaseObjectParameter = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter>(this, "DatabaseObjectParameter", this.FilterDatabaseObjectParameter);
                }
                return this._databaseObjectParameter.Entity;
            }
            set {
                // Getter call makes sure the reference exists before it is compared or cleared.
                WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter previous = this.DatabaseObjectParameter;
                if ((previous != value)) {
                    this.ValidateProperty("DatabaseObjectParameter", value);
                    if ((previous != null)) {
                        this._databaseObjectParameter.Entity = null;
                        previous.DatabaseObjectType = null;
                    }
                    // Copies the parameter's user_type_id into this entity's key field, or sets it
                    // to 0 when the parameter is cleared.
                    if ((value != null)) {
                        this.user_type_id = value.user_type_id;
                    }
                    else {
                        this.user_type_id = default(int);
                    }
                    // The reference is stored before the parameter's side is set, so when that
                    // setter assigns this type back here, previous already equals value and
                    // nothing repeats.
                    this._databaseObjectParameter.Entity = value;
                    if ((value != null)) {
                        value.DatabaseObjectType = this;
                    }
                    this.RaisePropertyChanged("DatabaseObjectParameter");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 128 characters, and validated before the stored value changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("name");
                    this.ValidateProperty("name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte system_type_id {
            get {
                return this._system_type_id;
            }
            set {
                if ((this._system_type_id != value)) {
                    this.RaiseDataMemberChanging("system_type_id");
                    this.ValidateProperty("system_type_id", value);
                    this._system_type_id = value;
                    this.RaiseDataMemberChanged("system_type_id");
                }
            }
        }
        
        /// <summary>
        /// Entity key, and also the value both association filters compare against.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int user_type_id {
            get {
                return this._user_type_id;
            }
            set {
                if ((this._user_type_id != value)) {
                    this.RaiseDataMemberChanging("user_type_id");
                    this.ValidateProperty("user_type_id", value);
                    this._user_type_id = value;
                    this.RaiseDataMemberChanged("user_type_id");
                }
            }
        }
        
        /// <summary>
        /// A type with user_type_id 56 resolves to the parameter whose user_type_id is 56.
        /// </summary>
        private bool FilterDatabaseObjectParameter(WorkBook.Server.Services.Setup.DataImport.DatabaseObjectParameter entity) {
            return (entity.user_type_id == this.user_type_id);
        }
        
        /// <summary>
        /// Computes the globally unique identifier for this entity instance.
        /// </summary>
        /// <returns>The identity of this entity instance.</returns>
        public override object GetIdentity() {
            // The bare user_type_id is the identity, so instances sharing it are treated as one
            // entity.
            return this._user_type_id;
        }
    }
}
