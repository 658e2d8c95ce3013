namespace WorkBook.Server.Services.Search {
    /// <summary>
    /// Defines the <see cref="QuickSearhJobData" />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Search")]
    public sealed partial class QuickSearhJobData : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// Defines the _afslutningsDato
        /// </summary>
        private global::System.DateTime _afslutningsDato;

        /// <summary>
        /// Defines the _customerName
        /// </summary>
        private string _customerName;

        /// <summary>
        /// Defines the _dataType
        /// </summary>
        private int _dataType;

        /// <summary>
        /// Defines the _empId
        /// </summary>
        private int _empId;

        /// <summary>
        /// Defines the _isFavorite
        /// </summary>
        private int _isFavorite;

        /// <summary>
        /// Defines the _jobID
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Defines the _jobName
        /// </summary>
        private string _jobName;

        /// <summary>
        /// Defines the _jobStatusID
        /// </summary>
        private int _jobStatusID;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickSearhJobData"/> class.
        /// Initializes a new instance of the QuickSearhJobData class.
        /// </summary>
        public QuickSearhJobData() {
            // OnCreated is a partial method, so the call compiles away unless another part of this
            // class implements it; any setup placed there runs before the data layer fills the
            // properties.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the AfslutningsDato
        /// Gets or sets the value of the AfslutningsDato property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.DateTime AfslutningsDato {
            get {
                return this._afslutningsDato;
            }
            set {
                // The equality guard stops a same-value assignment from raising change events, so
                // loading an identical value does not mark the entity modified.
                if ((this._afslutningsDato != value)) {
                    this.OnAfslutningsDatoChanging(value);                    
                    // RaiseDataMemberChanging must come before the field is written, so the entity
                    // can snapshot the original value that RoundtripOriginal sends back with the
                    // update.
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    // ValidateProperty runs before the assignment, so a value that fails
                    // validation never reaches the field and no Changed notification is raised for
                    // it.
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                    this.OnAfslutningsDatoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the CustomerName
        /// Gets or sets the value of the CustomerName property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                // String comparison here is by value, so reassigning an equal string leaves the
                // entity unchanged.
                if ((this._customerName != value)) {
                    this.OnCustomerNameChanging(value);                    
                    this.RaiseDataMemberChanging("CustomerName");
                    // Required and StringLength(250) are checked here, so null, and per the
                    // Required default an empty string, are rejected, as is a name longer than 250
                    // characters.
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                    this.OnCustomerNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the DataType
        /// Gets or sets the value of the DataType property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.OnDataTypeChanging(value);                    
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                    this.OnDataTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the EmpId
        /// Gets or sets the value of the EmpId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);                    
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsFavorite
        /// Gets or sets the value of the IsFavorite property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IsFavorite {
            get {
                return this._isFavorite;
            }
            set {
                if ((this._isFavorite != value)) {
                    this.OnIsFavoriteChanging(value);                    
                    this.RaiseDataMemberChanging("IsFavorite");
                    this.ValidateProperty("IsFavorite", value);
                    this._isFavorite = value;
                    this.RaiseDataMemberChanged("IsFavorite");
                    this.OnIsFavoriteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the JobID
        /// Gets or sets the value of the JobID property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is the key, so this setter raises only RaisePropertyChanged and no
                // DataMember events; changing it is not tracked as a data edit and keeps no
                // original value.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);                    
                    // Editable(false, AllowInitialValue=true) lets the key be set once on a new
                    // entity; later changes are expected to fail here in validation.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the JobName
        /// Gets or sets the value of the JobName property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);                    
                    this.RaiseDataMemberChanging("JobName");
                    // JobName must be non-null and at most 255 characters, one more than the 254 a
                    // 255-limit excludes.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the JobStatusID
        /// Gets or sets the value of the JobStatusID property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);                    
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }

        /// <summary>
        /// The GetIdentity
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        public override object GetIdentity() {
            // Identity is the JobID alone, so two results with the same JobID count as the same
            // entity in an entity set.
            return this._jobID;
        }
        partial void OnCreated();
        partial void OnAfslutningsDatoChanging(global::System.DateTime value);
        partial void OnAfslutningsDatoChanged();
        partial void OnCustomerNameChanging(string value);
        partial void OnCustomerNameChanged();
        partial void OnDataTypeChanging(int value);
        partial void OnDataTypeChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnIsFavoriteChanging(int value);
        partial void OnIsFavoriteChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
    }
}
