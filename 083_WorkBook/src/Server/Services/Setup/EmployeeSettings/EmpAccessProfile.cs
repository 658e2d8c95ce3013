namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    /// <summary>
    /// Employee access profile entity.
    /// Implements the <see cref="System.ServiceModel.DomainServices.Client.Entity" />
    /// </summary>
    /// <seealso cref="System.ServiceModel.DomainServices.Client.Entity" />
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class EmpAccessProfile : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The _emp access profile identifier field.
        /// </summary>
        private int _empAccessProfileId;
        
        /// <summary>
        /// The _is standard field.
        /// </summary>
        private bool _isStandard;
        
        /// <summary>
        /// The _title field.
        /// </summary>
        private string _title;
        
        /// <summary>
        /// The _update date field.
        /// </summary>
        private System.DateTime _updateDate;
        
        /// <summary>
        /// The _update identifier field.
        /// </summary>
        private int _updateId;
        
        /// <summary>
        /// The _user account type field.
        /// </summary>
        private int _userAccountType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpAccessProfile"/> class.
        /// </summary>
        public EmpAccessProfile() {
        }
        
        /// <summary>
        /// Gets or sets the emp access profile identifier.
        /// </summary>
        /// <value>
        /// The emp access profile identifier.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpAccessProfileId {
            // Key members are declared not editable except for an initial value, so the identifier
            // is meant to be set once before the entity is attached and left unchanged after that.
            get {
                return this._empAccessProfileId;
            }
            // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and raise only a
            // plain property change, so changing the key is not tracked as an edit to a data
            // member.
            set {
                // The equality guard means that assigning the current value again causes no
                // validation, no change notification and no change tracking.
                if ((this._empAccessProfileId != value)) {
                    this.ValidateProperty("EmpAccessProfileId", value);
                    this._empAccessProfileId = value;
                    this.RaisePropertyChanged("EmpAccessProfileId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this profile is a standard profile.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this profile is a standard profile; otherwise, <c>false</c>.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsStandard {
            // Every member is marked ConcurrencyCheck and RoundtripOriginal, so its original value
            // goes back to the server with each update and can be compared with the stored row.
            get {
                return this._isStandard;
            }
            set {
                if ((this._isStandard != value)) {
                    // Changing is raised before validation and the field write, so the original
                    // value is captured while the old value is still in the field.
                    this.RaiseDataMemberChanging("IsStandard");
                    this.ValidateProperty("IsStandard", value);
                    this._isStandard = value;
                    this.RaiseDataMemberChanged("IsStandard");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // The Required and StringLength(200) rules are enforced here through
                // ValidateProperty, so a null title or one longer than 200 characters is rejected
                // before the field changes.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        /// <value>
        /// The update date.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // The comparison uses the full DateTime value, so a value that differs only in
                // ticks or in Kind still counts as a change and is tracked.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the update identifier.
        /// </summary>
        /// <value>
        /// The update identifier.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the type of the user account.
        /// </summary>
        /// <value>
        /// The type of the user account.
        /// </value>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserAccountType {
            get {
                return this._userAccountType;
            }
            set {
                if ((this._userAccountType != value)) {
                    this.RaiseDataMemberChanging("UserAccountType");
                    this.ValidateProperty("UserAccountType", value);
                    this._userAccountType = value;
                    this.RaiseDataMemberChanged("UserAccountType");
                }
            }
        }
        
        /// <summary>
        /// Gets the entity identity.
        /// </summary>
        /// <returns>The entity identity.</returns>
        public override object GetIdentity() {
            // The identity is the integer key alone, so two profiles with the same identifier are
            // treated as the same entity on the client.
            return _empAccessProfileId;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // A null Title returns an empty string, since a new profile may not have a title yet
            // even though Title is marked Required.
            return this.Title ?? string.Empty;
        }
    }
}
