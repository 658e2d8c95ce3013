/*
 * Client-side RIA Services entity for a minimal company record: a key, a name and an active flag.
 * CompID is the key, accepted only as an initial value, and its setter uses RaisePropertyChanged
 * alone. CompName and IsActive go through the tracked data-member path with validation before the
 * write. GetIdentity returns CompID, and ToString supplies the name for display.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    
    
    /// <summary>
    /// The 'SimpleComp' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Disbursement")]
    public sealed partial class SimpleComp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key. It is 0 until a value is assigned.
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// Null on a new instance. The Required rule and the 250-character StringLength are
        /// enforced when the setter validates.
        /// </summary>
        private string _compName;

        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        private bool _isActive;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnCompIDChanging(int value);

        partial void OnCompIDChanged();

        partial void OnCompNameChanging(string value);

        partial void OnCompNameChanged();

        partial void OnIsActiveChanging(bool value);

        partial void OnIsActiveChanged();

        #endregion

        public SimpleComp() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Equality guard: reassigning the same id raises nothing.
                if ((this._compID != value)) {
                    this.OnCompIDChanging(value);
                    // Editable(false, AllowInitialValue=true) on CompID permits it only as an
                    // initial value.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // String comparison is by value, so an equal name from another instance is
                // ignored.
                if ((this._compName != value)) {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    // Validation checks both Required and the 250-character limit before the name
                    // is stored.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed CompID.
        /// </summary>
        public override object GetIdentity() {
            return this._compID;
        }

        /// <summary>
        /// CompName can be null before the value is set despite the
        /// Required rule; an empty string is returned then.
        /// </summary>
        public override string ToString() {
            return this.CompName ?? string.Empty;
        }
    }
}
