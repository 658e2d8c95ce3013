/*
 * Models a resource record as a change-tracked client entity, with a name, an active flag, a short
 * type number and an optional account type. It has a one-to-one link to the Emp entity whose EmpId
 * equals its RessID key. Scalar setters run the same guarded sequence of hooks, notifications and
 * validation. These properties carry RoundtripOriginal but not ConcurrencyCheck. The Emp setter
 * keeps RessID and both ends of the link aligned, and ToString shows the name.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'Ress' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed partial class Ress : Entity
    {
        /// <summary>
        /// Built lazily on the first read of Emp, with FilterEmp matching on EmpId.
        /// </summary>
        private EntityRef<Emp> _emp;

        private bool _ressAktiv;

        /// <summary>
        /// The key, marked as server-generated. The Emp setter also writes it, since this key
        /// doubles as the link to Emp.
        /// </summary>
        private int _ressID;

        private string _ressNavn;

        private short _ressTypeID;

        /// <summary>
        /// Nullable, so no account type can be stored, and null is kept distinct from 0.
        /// </summary>
        private System.Nullable<int> _userAcountType;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnRessAktivChanging(bool value);

        partial void OnRessAktivChanged();

        partial void OnRessIDChanging(int value);

        partial void OnRessIDChanged();

        partial void OnRessNavnChanging(string value);

        partial void OnRessNavnChanged();

        partial void OnRessTypeIDChanging(short value);

        partial void OnRessTypeIDChanged();

        partial void OnUserAcountTypeChanging(System.Nullable<int> value);

        partial void OnUserAcountTypeChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="Emp"/> entity.
        /// </summary>
        [Association("Emp_Ress", "RessID", "EmpId", IsForeignKey = true)]
        public Emp Emp
        {
            get
            {
                // Lazy creation; the setter relies on this, because it reads this.Emp first.
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Reading through the getter makes sure _emp exists before _emp.Entity is used
                // below.
                Emp previous = this.Emp;
                if ((previous != value))
                {
                    this.ValidateProperty("Emp", value);
                    if ((previous != null))
                    {
                        this._emp.Entity = null;
                        // Clears the old Emp's back-reference, so it no longer points at this
                        // resource.
                        previous.Ress = null;
                    }
                    if ((value != null))
                    {
                        // RessID becomes the Emp's EmpId, or 0 for null. Because RessID is the
                        // key, this also changes identity. Example: an Emp with EmpId 12 gives
                        // RessID 12.
                        this.RessID = value.EmpId;
                    }
                    else
                    {
                        this.RessID = default(int);
                    }
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference on the new Emp, so the one-to-one link holds
                        // from both sides.
                        value.Ress = this;
                    }
                    // Emp is not a data member; the data change itself was raised through the
                    // RessID setter.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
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
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Unlike PayModeDb's key, this server-generated key raises the full data-member
                // changing and changed pair when set.
                if ((this._ressID != value))
                {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginalAttribute()]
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
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // Required rejects null, empty and whitespace-only names, and
                    // StringLength(255) rejects 256 characters or more.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // Stored as a short, so values are limited to the Int16 range by the type itself.
                if ((this._ressTypeID != value))
                {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns a value that should be used to uniquely identify an entity within a collection.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the key alone, and it is 0 until a key or an Emp is assigned.
            return this._ressID;
        }
        
        /// <summary>
        /// Provides the string representation of this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> representation of this instance.
        /// </returns>
        public override string ToString()
        {
            // Returns the name as stored, which is null when RessNavn has never been set.
            return  this.RessNavn ;
        }

        /// <summary>
        /// Checks whether the given entity is the associated 'Emp'.
        /// </summary>
        private bool FilterEmp(Emp entity)
        {
            // Matching rule for the Emp EntityRef: an Emp belongs here when its EmpId equals this
            // RessID.
            return (entity.EmpId == this.RessID);
        }
    }
}
