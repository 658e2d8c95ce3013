using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Portal
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class Ress : Entity
    {
        /// <summary>
        /// AccessRoleId has no ConcurrencyCheck, unlike ApplicationAccessRoleId. A concurrent
        /// change to it is not detected through its original value.
        /// </summary>
        private Nullable<int> _accessRoleId;

        private Nullable<int> _applicationAccessRoleId;

        private string _email;

        private Nullable<System.DateTime> _lastLoginDate;

        /// <summary>
        /// ParentResId is the foreign key behind RessParent. Null means no parent, and the filter
        /// then matches no parent with a set RessID.
        /// </summary>
        private Nullable<int> _parentResId;

        /// <summary>
        /// Stays null until the Portal_ getter first reads it.
        /// </summary>
        private EntityRef<Portal> _portal_;
        
        private Nullable<int> _portalId;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// Stays null until the RessParent getter first reads it.
        /// </summary>
        private EntityRef<RessParent> _ressParent;
        
        private short _ressTypeID;
        
        private bool _userAccess;
        
        private string _userLogin;
        
        private string _userPW;
        
        /// <summary>
        /// This is kept as a separate data member from UserPW. Each is tracked, validated and
        /// round-tripped on its own.
        /// </summary>
        private string _userPWFake;
        
        /// <summary>
        /// UserPWIsHashed is a plain flag. Nothing in this class ties it to the content of UserPW,
        /// so callers must keep the two consistent.
        /// </summary>
        private bool _userPWIsHashed;
        /// <summary>
        /// Initializes a new instance of the Ress class.
        /// </summary>
        public Ress()
        {
            // The partial OnCreated hook runs with every string null, every flag false and RessID
            // 0.
            this.OnCreated();
        }

        #region Members

        /// <summary>
        /// Every data member keeps its loaded value for the round trip. Only
        /// ApplicationAccessRoleId is also checked for concurrency.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AccessRoleId
        {
            get
            {
                return this._accessRoleId;
            }
            set
            {
                if ((this._accessRoleId != value))
                {
                    // The changing notice precedes validation, so tracking captures the original
                    // before a failing value throws.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApplicationAccessRoleId
        {
            get
            {
                return this._applicationAccessRoleId;
            }
            set
            {
                if ((this._applicationAccessRoleId != value))
                {
                    this.RaiseDataMemberChanging("ApplicationAccessRoleId");
                    this.ValidateProperty("ApplicationAccessRoleId", value);
                    this._applicationAccessRoleId = value;
                    this.RaiseDataMemberChanged("ApplicationAccessRoleId");
                }
            }
        }

        /// <summary>
        /// Values longer than 255 characters fail ValidateProperty and throw on set. Null passes,
        /// because StringLength does not reject null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> LastLoginDate
        {
            get
            {
                return this._lastLoginDate;
            }
            set
            {
                if ((this._lastLoginDate != value))
                {
                    this.RaiseDataMemberChanging("LastLoginDate");
                    this.ValidateProperty("LastLoginDate", value);
                    this._lastLoginDate = value;
                    this.RaiseDataMemberChanged("LastLoginDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// This maps PortalId here to PortalId on Portal. Assigning Portal_ leaves PortalId
        /// untouched, so the foreign key must be set on its own.
        /// </summary>
        [Association("Ress_Portal", "PortalId", "PortalId")]
        public Portal Portal_
        {
            get
            {
                if ((this._portal_ == null))
                {
                    this._portal_ = new EntityRef<Portal>(this, "Portal_", this.FilterPortal_);
                }
                return this._portal_.Entity;
            }
            set
            {
                // The previous value is read through the getter so the lazy reference exists
                // before it is cleared.
                Portal previous = this.Portal_;
                if ((previous != value))
                {
                    this.ValidateProperty("Portal_", value);
                    // The previous portal is detached on both sides first, so its Ress back
                    // reference no longer points here.
                    if ((previous != null))
                    {
                        this._portal_.Entity = null;
                        previous.Ress = null;
                    }
                    this._portal_.Entity = value;
                    if ((value != null))
                    {
                        // This sets the portal's back reference so both ends agree.
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("Portal_");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PortalId
        {
            get
            {
                return this._portalId;
            }
            set
            {
                if ((this._portalId != value))
                {
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                }
            }
        }
        
        /// <summary>
        /// RessAktiv is a plain flag with no validation attributes, so any bool is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// This is the database-generated identity key. It is assignable once, typically when the
        /// server fills it on insert. It has no ConcurrencyCheck, but its original is still
        /// round-tripped.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // The key raises a plain property change, not a tracked data-member change.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength caps the name at 255. Either
        /// failure throws from ValidateProperty before the field changes.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// This pairs ParentResId here with RessID on RessParent. RessParent declares the
        /// foreign-key side, so this setter does not write ParentResId.
        /// </summary>
        [Association("Ress_RessParent", "ParentResId", "RessID")]
        public RessParent RessParent
        {
            get
            {
                if ((this._ressParent == null))
                {
                    this._ressParent = new EntityRef<RessParent>(this, "RessParent", this.FilterRessParent);
                }
                return this._ressParent.Entity;
            }
            set
            {
                // The previous parent is read through the getter so the lazy reference exists
                // before it is changed.
                RessParent previous = this.RessParent;
                if ((previous != value))
                {
                    this.ValidateProperty("RessParent", value);
                    // The old parent is detached on both sides before the new one is linked. That
                    // old parent's setter also clears its own RessID.
                    if ((previous != null))
                    {
                        this._ressParent.Entity = null;
                        previous.Ress = null;
                    }
                    this._ressParent.Entity = value;
                    if ((value != null))
                    {
                        // This assignment runs the RessParent.Ress setter, which copies this
                        // ParentResId into the parent's RessID.
                        value.Ress = this;
                    }
                    this.RaisePropertyChanged("RessParent");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool UserAccess
        {
            get
            {
                return this._userAccess;
            }
            set
            {
                if ((this._userAccess != value))
                {
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        /// <summary>
        /// Logins longer than 50 characters fail validation and throw on set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                if ((this._userLogin != value))
                {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                if ((this._userPW != value))
                {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public string UserPWFake
        {
            get
            {
                return this._userPWFake;
            }
            set
            {
                if ((this._userPWFake != value))
                {
                    this.RaiseDataMemberChanging("UserPWFake");
                    this.ValidateProperty("UserPWFake", value);
                    this._userPWFake = value;
                    this.RaiseDataMemberChanged("UserPWFake");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool UserPWIsHashed
        {
            get
            {
                return this._userPWIsHashed;
            }
            set
            {
                if ((this._userPWIsHashed != value))
                {
                    this.RaiseDataMemberChanging("UserPWIsHashed");
                    this.ValidateProperty("UserPWIsHashed", value);
                    this._userPWIsHashed = value;
                    this.RaiseDataMemberChanged("UserPWIsHashed");
                }
            }
        }

        #endregion

        /// <summary>
        /// This is called per candidate portal, using lifted nullable equality on PortalId.
        /// </summary>
        private bool FilterPortal_(Portal entity)
        {
            return entity.PortalId == this.PortalId;
        }
        
        /// <summary>
        /// This matches the parent whose RessID equals ParentResId. For example, ParentResId 12
        /// matches the RessParent with RessID 12. A null ParentResId matches no parent with a set
        /// RessID.
        /// </summary>
        private bool FilterRessParent(RessParent entity)
        {
            return entity.RessID == this.ParentResId;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the AccessRoleId property changes.
        /// </summary>
        partial void OnAccessRoleIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the AccessRoleId property has changed.
        /// </summary>
        partial void OnAccessRoleIdChanged();
        /// <summary>
        /// This method is invoked before the value of the ApplicationAccessRoleId property changes.
        /// </summary>
        partial void OnApplicationAccessRoleIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the ApplicationAccessRoleId property has changed.
        /// </summary>
        partial void OnApplicationAccessRoleIdChanged();
        /// <summary>
        /// This method is invoked before the value of the Email property changes.
        /// </summary>
        partial void OnEmailChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the Email property has changed.
        /// </summary>
        partial void OnEmailChanged();
        /// <summary>
        /// This method is invoked before the value of the LastLoginDate property changes.
        /// </summary>
        partial void OnLastLoginDateChanging(Nullable<System.DateTime> value);
        /// <summary>
        /// This method is invoked after the value of the LastLoginDate property has changed.
        /// </summary>
        partial void OnLastLoginDateChanged();
        /// <summary>
        /// This method is invoked before the value of the ParentResId property changes.
        /// </summary>
        partial void OnParentResIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the ParentResId property has changed.
        /// </summary>
        partial void OnParentResIdChanged();
        /// <summary>
        /// This method is invoked before the value of the PortalId property changes.
        /// </summary>
        partial void OnPortalIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the PortalId property has changed.
        /// </summary>
        partial void OnPortalIdChanged();
        /// <summary>
        /// This method is invoked before the value of the RessAktiv property changes.
        /// </summary>
        partial void OnRessAktivChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the RessAktiv property has changed.
        /// </summary>
        partial void OnRessAktivChanged();
        /// <summary>
        /// This method is invoked before the value of the RessID property changes.
        /// </summary>
        partial void OnRessIDChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the RessID property has changed.
        /// </summary>
        partial void OnRessIDChanged();
        /// <summary>
        /// This method is invoked before the value of the RessNavn property changes.
        /// </summary>
        partial void OnRessNavnChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the RessNavn property has changed.
        /// </summary>
        partial void OnRessNavnChanged();
        /// <summary>
        /// This method is invoked before the value of the RessTypeID property changes.
        /// </summary>
        partial void OnRessTypeIDChanging(short value);
        /// <summary>
        /// This method is invoked after the value of the RessTypeID property has changed.
        /// </summary>
        partial void OnRessTypeIDChanged();
        /// <summary>
        /// This method is invoked before the value of the UserAccess property changes.
        /// </summary>
        partial void OnUserAccessChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the UserAccess property has changed.
        /// </summary>
        partial void OnUserAccessChanged();
        /// <summary>
        /// This method is invoked before the value of the UserLogin property changes.
        /// </summary>
        partial void OnUserLoginChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the UserLogin property has changed.
        /// </summary>
        partial void OnUserLoginChanged();
        /// <summary>
        /// This method is invoked before the value of the UserPW property changes.
        /// </summary>
        partial void OnUserPWChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the UserPW property has changed.
        /// </summary>
        partial void OnUserPWChanged();
        /// <summary>
        /// This method is invoked before the value of the UserPWFake property changes.
        /// </summary>
        partial void OnUserPWFakeChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the UserPWFake property has changed.
        /// </summary>
        partial void OnUserPWFakeChanged();
        /// <summary>
        /// This method is invoked before the value of the UserPWIsHashed property changes.
        /// </summary>
        partial void OnUserPWIsHashedChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the UserPWIsHashed property has changed.
        /// </summary>
        partial void OnUserPWIsHashedChanged();

        #endregion

        #region Identity
        /// <summary>
        /// Gets the unique identifier of this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // This returns the key field and must stay in step with RessID.
            return _ressID;
        }
        #endregion
    }
}
