/*
 * Defines a client-side RIA Services entity keyed by RessID, where the same RessID is also the
 * foreign key to Emp.EmpId, so a Ress and its Emp share one key value and point at each other
 * through Emp and Emp.Resses. Scalar setters skip unchanged values and otherwise raise the
 * changing notice, validate, store and raise the changed notice. The Emp association instead uses
 * a lazily built EntityRef filtered by FilterEmp; its setter unlinks the old Emp, rewrites RessID
 * and links the new Emp on both sides. ToString shows RessNavn, and LDAPLogin is the one member
 * marked for concurrency checks.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class Ress : Entity
    {

        /// <summary>
        /// Stays null until the Emp getter first runs, because the constructor does not create it.
        /// The Emp setter reads the getter first, which ensures this field exists before it assigns
        /// _emp.Entity.
        /// </summary>
        private EntityRef<Emp> _emp;

        /// <summary>
        /// Leaves _emp null and RessID at 0, so no Emp is linked until Emp is assigned or a read of
        /// Emp finds one through FilterEmp.
        /// </summary>
        public Ress()
        {
        }

        /// <summary>
        /// Nullable int compared with object.Equals, so clearing a value that is already null
        /// raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> AccessRoleId
        {
            get
            {
                return this._accessRoleId;
            }
            set
            {
                System.Nullable<int> oldValue = this._accessRoleId;
                System.Nullable<int> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("AccessRoleId");
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }
        private System.Nullable<int> _accessRoleId;

        /// <summary>
        /// StringLength(255) is among the attributes ValidateProperty checks. String != compares by
        /// value, so null and an empty string count as different and switching between them raises
        /// the change notices.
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
        private string _email;

        /// <summary>
        /// Gets the 'Emp' association.
        /// </summary>
        [Association("Emp_Ress", "RessID", "EmpId", IsForeignKey=true)]
        public Emp Emp
        {
            // The association maps this entity's RessID to Emp.EmpId and marks RessID as the
            // foreign key, so assigning an Emp writes its EmpId into RessID.
            get
            {
                // Lazy creation passes FilterEmp as the predicate, so the referenced Emp is the
                // one whose EmpId equals the current RessID.
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Reading through the getter fetches the current Emp and also ensures _emp is
                // constructed before the assignments below use it.
                Emp previousValue = this.Emp;
                // Compares by reference, so assigning the Emp already linked, or null over null,
                // does nothing.
                if ((previousValue != value))
                {
                    this.ValidateProperty("Emp", value);
                    // The old Emp is unlinked on both sides first, clearing the reference and its
                    // Resses pointer, so the old Emp no longer points at this Ress after the
                    // switch.
                    if ((previousValue != null))
                    {
                        this._emp.Entity = null;
                        previousValue.Resses = null;
                    }
                    // The key follows the new Emp: EmpId 42 makes RessID 42, and null resets
                    // RessID to 0. Either way, the write goes through the RessID setter and raises
                    // its change notices.
                    if ((value != null))
                    {
                        this.RessID = value.EmpId;
                    }
                    else
                    {
                        this.RessID = default(int);
                    }
                    // Stored after RessID changes, so the key already matches what FilterEmp
                    // compares for the new Emp. The reverse link is set next so that the Emp
                    // points back to this Ress.
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        value.Resses = this;
                    }
                    // Only PropertyChanged is raised for Emp itself; the member-level change is
                    // the RessID write made above.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> InterfaceLCID
        {
            get
            {
                return this._interfaceLCID;
            }
            set
            {
                System.Nullable<int> oldValue = this._interfaceLCID;
                System.Nullable<int> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("InterfaceLCID");
                    this.ValidateProperty("InterfaceLCID", value);
                    this._interfaceLCID = value;
                    this.RaiseDataMemberChanged("InterfaceLCID");
                }
            }
        }
        private System.Nullable<int> _interfaceLCID;

        /// <summary>
        /// The only ConcurrencyCheck member of Ress, so its roundtripped original is the value used
        /// to detect a conflicting update. The other members are sent with originals but are not
        /// checked.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool LDAPLogin
        {
            get
            {
                return this._ldapLogin;
            }
            set
            {
                if ((this._ldapLogin != value))
                {
                    this.RaiseDataMemberChanging("LDAPLogin");
                    this.ValidateProperty("LDAPLogin", value);
                    this._ldapLogin = value;
                    this.RaiseDataMemberChanged("LDAPLogin");
                }
            }
        }
        private bool _ldapLogin;

        /// <summary>
        /// Plain nullable int with no association declared, so it is not linked to another Ress in
        /// this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                System.Nullable<int> oldValue = this._parentResId;
                System.Nullable<int> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        private System.Nullable<int> _parentResId;

        /// <summary>
        /// StringLength(50) caps it at 50 characters through ValidateProperty, the same limit as
        /// ResInitials and UserLogin.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string PublicNum
        {
            get
            {
                return this._publicNum;
            }
            set
            {
                if ((this._publicNum != value))
                {
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                }
            }
        }
        private string _publicNum;

        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ReportLCID
        {
            get
            {
                return this._reportLCID;
            }
            set
            {
                System.Nullable<int> oldValue = this._reportLCID;
                System.Nullable<int> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                }
            }
        }
        private System.Nullable<int> _reportLCID;

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
        private string _resInitials;

        /// <summary>
        /// Defaults to false on a new instance, so setting false there raises nothing.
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
        private bool _ressAktiv;

        /// <summary>
        /// Identity-generated key without Editable(false), so it keeps the full changing and
        /// changed sequence. Besides direct assignment, the Emp setter writes it on every
        /// association change.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        private int _ressID;

        /// <summary>
        /// Required makes ValidateProperty reject null, empty or whitespace-only names, and
        /// StringLength limits it to 255 characters.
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
        private string _ressNavn;

        /// <summary>
        /// A short compared with !=; values outside -32768 to 32767 cannot be assigned without a
        /// cast.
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
        private short _ressTypeID;

        [DataMember()]
        [RoundtripOriginal()]
        public bool TimeEntryShowOnLogin
        {
            get
            {
                return this._timeEntryShowOnLogin;
            }
            set
            {
                if ((this._timeEntryShowOnLogin != value))
                {
                    this.RaiseDataMemberChanging("TimeEntryShowOnLogin");
                    this.ValidateProperty("TimeEntryShowOnLogin", value);
                    this._timeEntryShowOnLogin = value;
                    this.RaiseDataMemberChanged("TimeEntryShowOnLogin");
                }
            }
        }
        private bool _timeEntryShowOnLogin;

        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                System.Nullable<int> oldValue = this._userAcountType;
                System.Nullable<int> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        private System.Nullable<int> _userAcountType;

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
        private string _userLogin;

        /// <summary>
        /// Equality on boxed DateTime compares ticks and ignores Kind, so assigning the same ticks
        /// with a different Kind raises nothing and keeps the stored Kind.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                System.Nullable<System.DateTime> oldValue = this._userPWChangeDate;
                System.Nullable<System.DateTime> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _userPWChangeDate;

        /// <summary>
        /// Determines whether the specified 'Emp' is related to this instance.
        /// </summary>
        /// <param name="entity">The instance of the 'Emp'.</param>
        /// <returns>
        /// True if the specified 'Emp' is related to this instance; otherwise, false.
        /// </returns>
        private bool FilterEmp(Emp entity)
        {
            // Matches an Emp whose EmpId equals RessID. With RessID still 0, it matches only an
            // Emp whose EmpId is 0.
            return (entity.EmpId == this.RessID);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Because RessID is also the foreign key, assigning a different Emp changes this
            // entity's identity value as well.
            return this._ressID;
        }

        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>
        /// A string representation for this instance.
        /// </returns>
        public override string ToString()
        {
            // Falls back to an empty string, so a new instance with no RessNavn still yields a
            // non-null result.
            return this.RessNavn ?? string.Empty;
        }
    }
}
