using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Portal
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class ResourceCompanyAccessPortalSetup : Entity
    {
        /// <summary>
        /// The two permission flags default to false. A new record grants nothing until they are
        /// set.
        /// </summary>
        private bool _allowCreateJob;
        
        private bool _allowJobAccess;
        
        private int _compId;
        
        /// <summary>
        /// Stays null until the CompPortalSetup getter first reads it.
        /// </summary>
        private EntityRef<CompPortalSetup> _compPortalSetup;
        
        private int _resourceCompanyAccessId;
        
        private int _resourceId;
        /// <summary>
        /// Initializes a new instance of the ResourceCompanyAccessPortalSetup class.
        /// </summary>
        public ResourceCompanyAccessPortalSetup()
        {
            // The partial OnCreated hook runs after field defaults, with every id at 0 and both
            // flags false.
            this.OnCreated();
        }
        
        /// <summary>
        /// Every data member here carries ConcurrencyCheck and RoundtripOriginal. Their loaded
        /// values go back with each update so the server can spot a concurrent change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowCreateJob
        {
            get
            {
                return this._allowCreateJob;
            }
            set
            {
                if ((this._allowCreateJob != value))
                {
                    // The partial changing hook runs before the tracking notice and validation. It
                    // sees the new value even if validation then throws.
                    this.OnAllowCreateJobChanging(value);
                    this.RaiseDataMemberChanging("AllowCreateJob");
                    this.ValidateProperty("AllowCreateJob", value);
                    this._allowCreateJob = value;
                    this.RaiseDataMemberChanged("AllowCreateJob");
                    // The changed hook runs only after the field is stored and the change notice
                    // raised.
                    this.OnAllowCreateJobChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowJobAccess
        {
            get
            {
                return this._allowJobAccess;
            }
            set
            {
                if ((this._allowJobAccess != value))
                {
                    this.OnAllowJobAccessChanging(value);
                    this.RaiseDataMemberChanging("AllowJobAccess");
                    this.ValidateProperty("AllowJobAccess", value);
                    this._allowJobAccess = value;
                    this.RaiseDataMemberChanged("AllowJobAccess");
                    this.OnAllowJobAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// CompId is the foreign key for CompPortalSetup. FilterCompPortalSetup reads it each time
        /// the reference resolves.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This maps CompId here to CompID on CompPortalSetup; the member names differ in case.
        /// Assigning the reference does not write CompId.
        /// </summary>
        [Association("ResourceCompanyAccessPortalSetup_CompPortalSetup", "CompId", "CompID")]
        public CompPortalSetup CompPortalSetup
        {
            get
            {
                if ((this._compPortalSetup == null))
                {
                    this._compPortalSetup = new EntityRef<CompPortalSetup>(this, "CompPortalSetup", this.FilterCompPortalSetup);
                }
                return this._compPortalSetup.Entity;
            }
            set
            {
                // The previous value is read through the getter, so the lazy reference is created
                // before it is changed.
                CompPortalSetup previous = this.CompPortalSetup;
                if ((previous != value))
                {
                    this.ValidateProperty("CompPortalSetup", value);
                    // The previous setup is detached on both sides before the new one is attached.
                    // The old setup must not keep pointing at this record.
                    if ((previous != null))
                    {
                        this._compPortalSetup.Entity = null;
                        previous.ResourceCompanyAccessPortalSetup = null;
                    }
                    this._compPortalSetup.Entity = value;
                    if ((value != null))
                    {
                        // This links the back reference so both ends agree after the change.
                        value.ResourceCompanyAccessPortalSetup = this;
                    }
                    this.RaisePropertyChanged("CompPortalSetup");
                }
            }
        }
        
        /// <summary>
        /// This is the database-generated identity key. It can be assigned only once, typically
        /// when the server fills it after insert.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ResourceCompanyAccessId
        {
            get
            {
                return this._resourceCompanyAccessId;
            }
            set
            {
                if ((this._resourceCompanyAccessId != value))
                {
                    // The key skips the data-member changing notice, so assigning it is not
                    // tracked as an edit.
                    this.OnResourceCompanyAccessIdChanging(value);
                    this.ValidateProperty("ResourceCompanyAccessId", value);
                    this._resourceCompanyAccessId = value;
                    this.RaisePropertyChanged("ResourceCompanyAccessId");
                    this.OnResourceCompanyAccessIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // The resource id is compared by value, so setting the same number raises no
                // notice and no hooks.
                if ((this._resourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        /// <summary>
        /// This is called per candidate setup. It is a plain int comparison, so a CompId of 0
        /// matches a setup whose CompID is 0.
        /// </summary>
        private bool FilterCompPortalSetup(CompPortalSetup entity)
        {
            return (entity.CompID == this.CompId);
        }
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the AllowCreateJob property changes.
        /// </summary>
        partial void OnAllowCreateJobChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the AllowCreateJob property has changed.
        /// </summary>
        partial void OnAllowCreateJobChanged();
        /// <summary>
        /// This method is invoked before the value of the AllowJobAccess property changes.
        /// </summary>
        partial void OnAllowJobAccessChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the AllowJobAccess property has changed.
        /// </summary>
        partial void OnAllowJobAccessChanged();
        /// <summary>
        /// This method is invoked before the value of the CompId property changes.
        /// </summary>
        partial void OnCompIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the CompId property has changed.
        /// </summary>
        partial void OnCompIdChanged();
        /// <summary>
        /// This method is invoked before the value of the ResourceCompanyAccessId property changes.
        /// </summary>
        partial void OnResourceCompanyAccessIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the ResourceCompanyAccessId property has changed.
        /// </summary>
        partial void OnResourceCompanyAccessIdChanged();
        /// <summary>
        /// This method is invoked before the value of the ResourceId property changes.
        /// </summary>
        partial void OnResourceIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the ResourceId property has changed.
        /// </summary>
        partial void OnResourceIdChanged();
        #endregion

        #region Identity
        /// <summary>
        /// Gets the unique identifier of this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // This returns the key field and must stay in step with ResourceCompanyAccessId.
            return _resourceCompanyAccessId;
        }
        #endregion
    }
}
