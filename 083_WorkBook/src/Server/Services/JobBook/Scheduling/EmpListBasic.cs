/*
 * Defines the EmpListBasic entity: keyed by EmpId, which is also marked as a database identity,
 * with EmpName (required, up to 257 characters), IsActive, an optional ResIni of at most 7
 * characters, SortOrder and a nullable UserAcountType. It repeats the EmpId, EmpName and IsActive
 * members of Emp but with different limits and extra columns, and its GetIdentity is separate from
 * Emp's. Every non-key setter goes through validate, store and the tracked change pair; the key
 * raises plain PropertyChanged.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'EmpListBasic' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class EmpListBasic : Entity
    {
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        private string _resIni;
        
        private int _sortOrder;
        
        private Nullable<int> _userAcountType;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EmpListBasic()
        {
        }
        
        /// <summary>
        /// Identity lets the database produce EmpId on insert, while Editable still allows an
        /// initial value while the entity is new.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The limit here is 257, against 255 on Emp, so a name of 256 or 257 characters passes
        /// here but fails on Emp.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(257)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                }
            }
        }
        
        /// <summary>
        /// ResIni has no Required attribute, so null passes, but an 8-character value fails the
        /// 7-character limit.
        /// </summary>
        [DataMember()]
        [StringLength(7)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                if ((this._resIni != value))
                {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        
        /// <summary>
        /// SortOrder is a plain int with a default of 0. Nothing here keeps values unique, so
        /// several rows can share one SortOrder.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// This field is nullable, so null and 0 differ: changing null to 0 raises the change pair.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // The boxed EmpId is the whole identity.
            return _empId;
        }
    }
}
