#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    /// <summary>
    /// The data contract namespace must match the server type's namespace, or the serializer will
    /// not map incoming data to this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Subscription")]
    public sealed class GetSubsCustDimensionsResult : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Fields hold current values; they are written directly only through the property setters
        /// below.
        /// </summary>
        private string _dimDtlName;
        private int?  _dimId;
        private string _dimName;
        private int?  _dimValue;
        private int?  _id;
        private int?  _subscustid;
        /// <summary>
        /// Initializes a new instance of the <see cref="GetSubsCustDimensionsResult"/> class.
        /// </summary>
        public GetSubsCustDimensionsResult() {
        }
        /// <summary>
        /// Gets or sets the 'DimDtlName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                // Assigning an equal value returns early, so no change events, validation or
                // change tracking happen for it.
                if ((this._dimDtlName != value)) {
                    // Changing is raised before validation and assignment so the entity can record
                    // its original state and refuse edits when it is read-only.
                    this.RaiseDataMemberChanging("DimDtlName");
                    // Validation runs before the field is written, so a value that fails with an
                    // exception leaves the old value in place.
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // read the updated value.
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DimId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimId {
            get {
                return this._dimId;
            }
            set {
                // The comparison on int? treats null as equal only to null, so a switch between
                // null and 0 still counts as a change.
                if ((this._dimId != value)) {
                    this.RaiseDataMemberChanging("DimId");
                    this.ValidateProperty("DimId", value);
                    this._dimId = value;
                    this.RaiseDataMemberChanged("DimId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DimName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DimValue' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimValue {
            get {
                return this._dimValue;
            }
            set {
                if ((this._dimValue != value)) {
                    this.RaiseDataMemberChanging("DimValue");
                    this.ValidateProperty("DimValue", value);
                    this._dimValue = value;
                    this.RaiseDataMemberChanged("DimValue");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        // This property is the Entity primary key.
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // ID raises only PropertyChanged, not DataMemberChanging/Changed, so setting
                    // it is not tracked as a data-member edit; being marked non-editable with
                    // AllowInitialValue, it may be set once before the entity is attached.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Subscustid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Subscustid {
            get {
                return this._subscustid;
            }
            set {
                if ((this._subscustid != value)) {
                    this.RaiseDataMemberChanging("Subscustid");
                    this.ValidateProperty("Subscustid", value);
                    this._subscustid = value;
                    this.RaiseDataMemberChanged("Subscustid");
                }
            }
        }

        // If this Entity type contains a key, this method provides metadata
        // that can be used programmatically to identify which instance properties
        // are the "key".
        public override object GetIdentity() {
            // Identity is the nullable ID, so instances whose ID is still null share a null
            // identity and cannot be told apart by key.
            return this._id;
        }
    }
}
#pragma warning restore 1591
