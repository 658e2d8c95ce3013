/*
 * Client-side RIA Services entity for a resource. It holds initials, an active flag, a required
 * name, a type code and an account type, keyed by a nullable RessID. It also links to a
 * JobValuation and a JobValuationHistory through EntityRef fields that are created on first
 * access, and each reference is resolved by a filter that compares UpdateResourcerId with RessID.
 * Setting either link copies the partner's UpdateResourcerId into RessID and rewires the
 * back-references on the old and new partner, so both links depend on the one key.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class Ress : Entity
    {
        public Ress()
        {
        }

        #region Properties

        /// <summary>
        /// In this Association, RessID on this side is the foreign key and UpdateResourcerId on
        /// JobValuation is the key it matches.
        /// </summary>
        [Association("JobValuation_Ress", "RessID", "UpdateResourcerId", IsForeignKey=true)]
        public JobValuation JobValuation
        {
            get
            {
                // The EntityRef is built lazily and bound to FilterJobValuation, so the entity it
                // returns is the candidate that matches the current RessID.
                if ((this._jobValuation == null))
                {
                    this._jobValuation = new EntityRef<JobValuation>(this, "JobValuation", this.FilterJobValuation);
                }
                return this._jobValuation.Entity;
            }
            set
            {
                // Reading the property here also makes sure _jobValuation exists before the
                // assignments below use it.
                JobValuation previous = this.JobValuation;
                if ((previous != value))
                {
                    this.ValidateProperty("JobValuation", value);
                    // The old partner is detached first and its UpdateInitials back-reference is
                    // cleared, so it no longer points at this resource.
                    if ((previous != null))
                    {
                        this._jobValuation.Entity = null;
                        previous.UpdateInitials = null;
                    }
                    // RessID takes the new partner's UpdateResourcerId, or null when the link is
                    // cleared; because RessID is also the key, this changes what GetIdentity
                    // returns.
                    if ((value != null))
                    {
                        this.RessID = value.UpdateResourcerId;
                    }
                    else
                    {
                        this.RessID = ((int?)(null));
                    }
                    // The entity is stored after RessID is updated, so the stored partner and
                    // FilterJobValuation agree on the key.
                    this._jobValuation.Entity = value;
                    if ((value != null))
                    {
                        // Points the partner's UpdateInitials back at this resource, so each end
                        // refers to the other.
                        value.UpdateInitials = this;
                    }
                    this.RaisePropertyChanged("JobValuation");
                }
            }
        }
        private EntityRef<JobValuation> _jobValuation;
        
        /// <summary>
        /// Same steps as JobValuation, except that the partner's back-reference is its Resses
        /// property. Both setters write RessID, so assigning this link also changes the key that
        /// FilterJobValuation compares against, and the reverse.
        /// </summary>
        [Association("JobValuationHistory_Ress", "RessID", "UpdateResourcerId", IsForeignKey=true)]
        public JobValuationHistory JobValuationHistory
        {
            get
            {
                if ((this._jobValuationHistory == null))
                {
                    this._jobValuationHistory = new EntityRef<JobValuationHistory>(this, "JobValuationHistory", this.FilterJobValuationHistory);
                }
                return this._jobValuationHistory.Entity;
            }
            set
            {
                JobValuationHistory previous = this.JobValuationHistory;
                if ((previous != value))
                {
                    this.ValidateProperty("JobValuationHistory", value);
                    if ((previous != null))
                    {
                        this._jobValuationHistory.Entity = null;
                        previous.Resses = null;
                    }
                    if ((value != null))
                    {
                        this.RessID = value.UpdateResourcerId;
                    }
                    else
                    {
                        this.RessID = ((int?)(null));
                    }
                    this._jobValuationHistory.Entity = value;
                    if ((value != null))
                    {
                        value.Resses = this;
                    }
                    this.RaisePropertyChanged("JobValuationHistory");
                }
            }
        }
        private EntityRef<JobValuationHistory> _jobValuationHistory;
        
        /// <summary>
        /// StringLength(50) caps the initials; without Required, null passes validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        private string _resInitials;
        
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
        /// The key is nullable, has no Editable(false) and uses the full changing/changed pair, and
        /// the association setters above rewrite it. No Ress member carries ConcurrencyCheck,
        /// though RoundtripOriginal still keeps originals.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int? RessID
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
        private int? _ressID;
        
        /// <summary>
        /// Required plus StringLength(255): null, empty, whitespace-only and over-long names fail
        /// validation.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [Required()]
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
        private string _ressNavn;
        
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
        
        /// <summary>
        /// Nullable, so null is a stored value distinct from 0, and the lifted != counts a switch
        /// between them as a change.
        /// </summary>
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
        private Nullable<int> _userAcountType;
        #endregion
    #region Private Methods
    
    /// <summary>
    /// EntityRef filter for JobValuation: a candidate matches when its UpdateResourcerId equals
    /// this RessID.
    /// </summary>
    private bool FilterJobValuation(JobValuation entity)
    {
        return (entity.UpdateResourcerId == this.RessID);
    }
    
    /// <summary>
    /// Filter for the JobValuationHistory reference, using the same UpdateResourcerId-to-RessID
    /// match.
    /// </summary>
    private bool FilterJobValuationHistory(JobValuationHistory entity)
    {
        return (entity.UpdateResourcerId == this.RessID);
    }

    #endregion
        /// <summary>
        /// Returns RessID boxed; while RessID is null, the boxed identity is null as well.
        /// </summary>
        public override object GetIdentity()
        {
            return _ressID;
        }

        /// <summary>
        /// Shows only the name, which is null until RessNavn is set.
        /// </summary>
        public override string ToString()
        {
            return this.RessNavn;
        }
    }
}
