namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument" +
        "")]
    public sealed partial class Comp : Entity
    {
        
        private int _compID;
        
        private string _compInitial;
        
        private string _compName;
        
        private bool _isActive;
        
        /// <summary>
        /// This is a one-to-one reference to RessSelAfd, matched by CompID against SelID.
        /// </summary>
        private EntityRef<RessSelAfd> _ressSelAfd;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    	
        /// <summary>
        /// This method is invoked from the set accessor whenever the CompID property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnCompIDChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the CompInitial property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnCompInitialChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the CompName property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnCompNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever the IsActive property has
        /// been set and allows for additional processing to be specified.
        /// </summary>
        partial void OnIsActiveChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp()
        {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    // CompID is a key, but unlike the other keys it goes through the normal
                    // data-member change tracking and has no Editable restriction, so it can
                    // change after creation.
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::StringLengthAttribute(50)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        [DataAnnotations::RequiredAttribute()]
        [DataAnnotations::StringLengthAttribute(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    // Required rejects null and empty strings, and StringLength(250) rejects
                    // longer names. Both throw before the store.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [DataAnnotations::RoundtripOriginalAttribute()]
        [DataAnnotations::ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// CompID is the foreign-key side, matched to RessSelAfd.SelID.
        /// </summary>
        [AssociationAttribute("RessSelAfd_Comp", "CompID", "SelID", IsForeignKey=true)]
        public RessSelAfd RessSelAfd
        {
            get
            {
                if ((this._ressSelAfd == null))
                {
                    this._ressSelAfd = new EntityRef<RessSelAfd>(this, "RessSelAfd", this.FilterRessSelAfd);
                }
                return this._ressSelAfd.Entity;
            }
            set
            {
                RessSelAfd previous = this.RessSelAfd;
                if ((previous != value))
                {
                    // Validation happens before either side is unlinked, so a failure leaves both
                    // links intact.
                    this.ValidateProperty("RessSelAfd", value);
                    if ((previous != null))
                    {
                        // The reference is cleared first, so when the old partner's setter sets
                        // its Comp to null it finds no link back and stops.
                        this._ressSelAfd.Entity = null;
                        previous.Comp = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied from SelID, so the filter matches the new partner.
                        // Clearing the reference sets CompID to 0, and this changes this entity's
                        // key.
                        this.CompID = value.SelID;
                    }
                    else
                    {
                        this.CompID = 0;
                    }
                    this._ressSelAfd.Entity = value;
                    if ((value != null))
                    {
                        // The partner's own setter links back to this entity. It returns early
                        // once both sides agree.
                        value.Comp = this;
                    }
                    this.RaisePropertyChanged("RessSelAfd");
                }
            }
        }
        
        private bool FilterRessSelAfd(RessSelAfd entity)
        {
            return (entity.SelID == this.CompID);
        }
        
        /// <summary>
        /// Returns the value of the primary key for this 'Comp' instance.
        /// </summary>
        /// <returns>A value that uniquely identifies this 'Comp'.</returns>
        public override object GetIdentity()
        {
            return this._compID;
        }
        
        /// <summary>
        /// Returns a string that represents this 'Comp' instance.
        /// </summary>
        /// <returns>A string representation of this 'Comp'.</returns>
        public override string ToString()
        {
            // Null parts concatenate as empty text. For example, CompName "North" with CompInitial
            // "N" gives "North (N)", and a null CompInitial gives "North ()".
            return (this.CompName + (" (" + (this.CompInitial + ")")));
        }
    }
}
