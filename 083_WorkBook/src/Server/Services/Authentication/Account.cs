/*
 * Client-side entity for one account record, sent to and from a domain service by data-contract
 * serialization. Each public property wraps a private field. A setter does nothing when the new
 * value equals the current one; otherwise it signals the change, validates the value against the
 * property's attributes, stores it and signals completion through the Entity base class. Every
 * property carries RoundtripOriginal, so its original value travels back along with submitted
 * changes. RessID is the key: GetIdentity returns it, and its setter follows its own path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
namespace WorkBook.Server.Services.Authentication
{
    /// <summary>
    /// The 'Account' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class Account : Entity
    {
        #region Extensibility Method Declarations
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup. 
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// A partial method that has no implementation is legal in C#, and calls to it do nothing.
        /// These hooks can therefore be left empty or implemented in another part of the class.
        /// </summary>
        partial void OnDummyImageFileChanging(string value);
    
        partial void OnEmailChanging(string value);
    
        partial void OnLastLoginDateChanging(DateTime? value);
    
        partial void OnPictureChanging(byte[] value);
    
        partial void OnResInitialsChanging(string value);
    
        partial void OnRessAktivChanging(bool value);
    
        partial void OnRessIDChanging(int value);
    
        partial void OnRessNavnChanging(string value);
    
        partial void OnRessTypeIDChanging(short value);
    
        partial void OnUserAcountTypeChanging(int? value);
    
        partial void OnUserFinanceChanging(bool value);
    
        partial void OnUserLoginChanging(string value);
    
        partial void OnUserPWChanging(string value);
    
        partial void OnUserPWChangeDateChanging(DateTime? value);
    
        partial void OnUserPWExpireDateChanging(DateTime? value);
    
        partial void OnUserPWIsHashedChanging(bool value);
    
        partial void OnUserReleaseStateChanging(int? value);

        #endregion

        #region Public Properties
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string DummyImageFile
        {
            get
            {
                return this._dummyImageFile;
            }
            set
            {
                // Because the setter compares first, assigning the same value raises no events and
                // starts no change tracking.
                if ((this._dummyImageFile != value))
                {
                    // The changing notice comes before validation and assignment so the entity can
                    // record the old value first. The changed notice then tells listeners about
                    // the new value.
                    this.RaiseDataMemberChanging("DummyImageFile");
                        // Checks the value against this property's attributes, here a limit of 255
                        // characters, before the field is written.
                        this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                }
            }
        }
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// <summary>
        /// ConcurrencyCheck marks this value for optimistic concurrency. Its original value goes
        /// back with an update so the server can detect that the row changed after it was loaded.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> LastLoginDate
        {
            get
            {
                return this._lastLoginDate;
            }
            set
            {
                // This is a lifted nullable comparison: two nulls count as equal, while null
                // against a date counts as a change.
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
        public byte[] Picture
        {
            get
            {
                return this._picture;
            }
            set
            {
                // Arrays are compared by reference. A new array with the same bytes counts as a
                // change, but editing the current array in place raises no events and is not
                // tracked.
                if ((this._picture != value))
                {
                    this.RaiseDataMemberChanging("Picture");
                        this.ValidateProperty("Picture", value);
                    this._picture = value;
                    this.RaiseDataMemberChanged("Picture");
                }
            }
        }
        /// <summary>
        /// ResInitials allows at most 5 characters, so longer text fails validation before it is
        /// stored.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                        this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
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
        /// Key makes this value the entity's identity. Editable(false, AllowInitialValue=true)
        /// allows it to be given a value while the entity is new, but not edited after that.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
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
                    // Unlike the other setters, this one calls its own changing hook and raises a
                    // plain property change instead of the data-member change events used by the
                    // others.
                    this.OnRessIDChanging(value);
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        /// <summary>
        /// Required rejects null, and StringLength caps the name at 255 characters; both are
        /// checked by ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// short limits the type id to the range -32768 to 32767, so a wider integer needs an
        /// explicit cast to be assigned.
        /// </summary>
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
        public Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                        this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        public bool UserFinance
        {
            get
            {
                return this._userFinance;
            }
            set
            {
                if ((this._userFinance != value))
                {
                    this.RaiseDataMemberChanging("UserFinance");
                        this.ValidateProperty("UserFinance", value);
                    this._userFinance = value;
                    this.RaiseDataMemberChanged("UserFinance");
                }
            }
        }
        /// <summary>
        /// UserLogin is limited to 50 characters, the same limit as UserPW below.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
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
        [StringLength(50)]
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
        public Nullable<System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                if ((this._userPWChangeDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                        this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UserPWExpireDate
        {
            get
            {
                return this._userPWExpireDate;
            }
            set
            {
                if ((this._userPWExpireDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWExpireDate");
                        this.ValidateProperty("UserPWExpireDate", value);
                    this._userPWExpireDate = value;
                    this.RaiseDataMemberChanged("UserPWExpireDate");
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
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UserReleaseState
        {
            get
            {
                return this._userReleaseState;
            }
            set
            {
                if ((this._userReleaseState != value))
                {
                    this.RaiseDataMemberChanging("UserReleaseState");
                        this.ValidateProperty("UserReleaseState", value);
                    this._userReleaseState = value;
                    this.RaiseDataMemberChanged("UserReleaseState");
                }
            }
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// In this class the backing fields are written only inside the setters, which keeps the
        /// change events and validation in step with the stored values.
        /// </summary>
        private string _dummyImageFile;
        
        private string _email;
        
        private Nullable<System.DateTime> _lastLoginDate;
        
        private byte[] _picture;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        /// <summary>
        /// Starts at 0, so a new account's identity is 0 until a key is assigned.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private Nullable<int> _userAcountType;
        
        private bool _userFinance;
        
        private string _userLogin;
        
        private string _userPW;
        
        private Nullable<System.DateTime> _userPWChangeDate;
        
        private Nullable<System.DateTime> _userPWExpireDate;
        
        private bool _userPWIsHashed;
        
        private Nullable<int> _userReleaseState;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Account"/> class.
        /// </summary>
        public Account()
        {
            // Runs once, at the end of construction, when every field still has its default value.
            this.OnCreated();
        }

        #endregion

        #region Identity
        
        /// <summary>
        /// Returns the value that acts as the unique identifier for the entity.
        /// </summary>
        /// <returns>A value that acts as the unique identifier for the entity.</returns>
        public override object GetIdentity()
        {
            // Reads the key field directly rather than through the property and returns it boxed.
            // Two accounts with the same RessID therefore report equal identities.
            return this._ressID;
        }

        #endregion
    }
}
