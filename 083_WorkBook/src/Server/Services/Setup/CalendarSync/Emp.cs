namespace WorkBook.Server.Services.Setup.CalendarSync {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Describes an Employee
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CalendarS" +
        "ync")]
    public sealed partial class Emp : Entity {
        /// <summary>
        /// Backing fields are set directly only through the property setters, which raise the
        /// change notifications that entity tracking relies on.
        /// </summary>
        private string _domainLoginName;
        private int _empId;
        /// <summary>
        /// Created lazily on first read of Ress, so it stays null until then.
        /// </summary>
        private EntityRef<Ress> _ress;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the DomainLoginName property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDomainLoginNameChanging(string value);
        
        /// <summary>
        /// This method is invoked from the EmpId property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnEmpIdChanging(int value);

        /// <summary>
        /// This method is invoked from the Ress property setter.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRessChanging(Ress value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp() {
            // OnCreated runs after all fields hold their defaults, so EmpId is 0 here.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'DomainLoginName' value.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string DomainLoginName {
            get {
                return this._domainLoginName;
            }
            set {
                // An unchanged value returns early, so the entity is not marked as modified and no
                // events fire.
                if ((this._domainLoginName != value)) {
                    this.OnDomainLoginNameChanging(value);
                    // Must come before the field is written, so the framework can snapshot the
                    // original value kept by RoundtripOriginal.
                    this.RaiseDataMemberChanging("DomainLoginName");
                    // Validation throws before the field is assigned. For example, a value longer
                    // than 50 characters breaks StringLength(50) and leaves the old value in
                    // place.
                    this.ValidateProperty("DomainLoginName", value);
                    this._domainLoginName = value;
                    this.RaiseDataMemberChanged("DomainLoginName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // EmpId is both the key and the foreign key to Ress.RessID, so changing it moves
                // which Ress the association resolves to.
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Ress' value.
        /// </summary>
        [Association("Ress_Emp", "EmpId", "RessID", IsForeignKey=true)]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    // The filter runs on every lookup, so the matching Ress is found by RessID ==
                    // EmpId among the Ress entities already loaded.
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reads through the getter, not the field, so _ress is created before it is used
                // below.
                Ress previousValue = this.Ress;
                if ((previousValue != value)) {
                    this.OnRessChanging(value);
                    this.ValidateProperty("Ress", value);
                    if ((previousValue != null)) {
                        // The old link is broken on both sides first, so the old Ress no longer
                        // points back to this Emp.
                        this._ress.Entity = null;
                        previousValue.Emp = null;
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is assigned, so FilterRess agrees
                        // with the new entity. For example, a Ress with RessID 7 sets EmpId to 7.
                        this.EmpId = value.RessID;
                    }
                    else {
                        // Clearing the Ress resets EmpId to 0, which also changes this entity's
                        // key.
                        this.EmpId = default(int);
                    }
                    this._ress.Entity = value;
                    if ((value != null)) {
                        // Sets the inverse side so both ends stay consistent. The change guard in
                        // this setter stops the two sides from calling each other forever.
                        value.Emp = this;
                    }
                    // Raises only PropertyChanged, not DataMemberChanging, because the association
                    // is not a data member. The EmpId change above is what gets tracked.
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// EntityRef Filter for Ress
        /// </summary>
        private bool FilterRess(Ress entity) {
            // Compares against the current EmpId each time it is called, not a stored value.
            return (entity.RessID == this.EmpId);
        }
        public override object GetIdentity() {
            // Identity is the key field alone. Two Emp instances with the same EmpId clash in one
            // entity set.
            return _empId;
        }
    }
}
