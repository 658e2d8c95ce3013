/*
 * Client-side RIA Services entity for one material calculation of a job, with its currency,
 * material group, template and update fields. Every data member carries ConcurrencyCheck and
 * RoundtripOriginal. MatCalcID is the database-generated key that GetIdentity returns. The
 * EmpJobAccess association is not a data member; it is resolved lazily through an EntityRef that
 * picks the EmpJobAccess whose JobID equals this entity's JobID. Its setter keeps the JobMatCalc
 * back-reference in step on both the old and the new partner.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobMatCalc : Entity
    {
        private int _currencyID;
        /// <summary>
        /// This is created on the first read of EmpJobAccess, not in a constructor. Reach it
        /// through the property getter so it is never null when used.
        /// </summary>
        private EntityRef<EmpJobAccess> _empJobAccess;
        private int _jobID;
        private int _matCalcID;
        private string _matCalcName;
        private int? _matGrpID;
        private string _tmdCd;
        private int? _tmpId;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CurrencyID
        {
            get { return _currencyID; }
            set
            {
                if (_currencyID != value)
                {
                    RaiseDataMemberChanging("CurrencyID");
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// The association joins JobID on this side to JobID on the EmpJobAccess side, and
        /// FilterEmpJobAccess applies the same rule to pick the match.
        /// </summary>
        [Association("JobMatCalc_EmpJobAccess", "JobID", "JobID")]
        public EmpJobAccess EmpJobAccess
        {
            get
            {
                // The EntityRef is bound once to this entity, the property name and the filter,
                // and is reused on later reads.
                if (_empJobAccess == null)
                {
                    _empJobAccess = new EntityRef<EmpJobAccess>(this, "EmpJobAccess", FilterEmpJobAccess);
                }
                return _empJobAccess.Entity;
            }
            set
            {
                // Reading through the getter fetches the current partner. It also makes sure
                // _empJobAccess exists before the lines below write to it.
                EmpJobAccess previous = EmpJobAccess;
                if (previous != value)
                {
                    ValidateProperty("EmpJobAccess", value);
                    // The old partner is unlinked on this side first, and then its back-reference
                    // is cleared, so neither side still points at the other.
                    if (previous != null)
                    {
                        _empJobAccess.Entity = null;
                        previous.JobMatCalc = null;
                    }
                    // The new partner is stored before its back-reference is set, leaving the two
                    // sides pointing at each other. Passing null only unlinks the old partner.
                    _empJobAccess.Entity = value;
                    if (value != null)
                    {
                        value.JobMatCalc = this;
                    }
                    RaisePropertyChanged("EmpJobAccess");
                }
            }
        }

        /// <summary>
        /// JobID is also the association key, so its value decides which EmpJobAccess
        /// FilterEmpJobAccess accepts.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    RaiseDataMemberChanging("JobID");
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// The database generates this key on insert. Only its initial value can be set, and the
        /// setter raises only PropertyChanged.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int MatCalcID
        {
            get { return _matCalcID; }
            set
            {
                if (_matCalcID != value)
                {
                    ValidateProperty("MatCalcID", value);
                    _matCalcID = value;
                    RaisePropertyChanged("MatCalcID");
                }
            }
        }

        /// <summary>
        /// The name is limited to 250 characters, checked by ValidateProperty before the field
        /// changes.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        [StringLength(250)]
        public string MatCalcName
        {
            get { return _matCalcName; }
            set
            {
                if (_matCalcName != value)
                {
                    RaiseDataMemberChanging("MatCalcName");
                    ValidateProperty("MatCalcName", value);
                    _matCalcName = value;
                    RaiseDataMemberChanged("MatCalcName");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? MatGrpID
        {
            get { return _matGrpID; }
            set
            {
                if (_matGrpID != value)
                {
                    RaiseDataMemberChanging("MatGrpID");
                    ValidateProperty("MatGrpID", value);
                    _matGrpID = value;
                    RaiseDataMemberChanged("MatGrpID");
                }
            }
        }

        /// <summary>
        /// This is limited to 50 characters and checked the same way before it is stored.
        /// </summary>
        [StringLength(50)]
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string TmdCd
        {
            get { return _tmdCd; }
            set
            {
                if (_tmdCd != value)
                {
                    RaiseDataMemberChanging("TmdCd");
                    ValidateProperty("TmdCd", value);
                    _tmdCd = value;
                    RaiseDataMemberChanged("TmdCd");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? TmpId
        {
            get { return _tmpId; }
            set
            {
                if (_tmpId != value)
                {
                    RaiseDataMemberChanging("TmpId");
                    ValidateProperty("TmpId", value);
                    _tmpId = value;
                    RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// The update fields are all nullable, so a calculation can exist with no recorded update.
        /// Like every member here, they take part in the concurrency check.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public DateTime? UpdateDate
        {
            get { return _updateDate; }
            set
            {
                if (_updateDate != value)
                {
                    RaiseDataMemberChanging("UpdateDate");
                    ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? UpdateResId
        {
            get { return _updateResId; }
            set
            {
                if (_updateResId != value)
                {
                    RaiseDataMemberChanging("UpdateResId");
                    ValidateProperty("UpdateResId", value);
                    _updateResId = value;
                    RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? UpdateType
        {
            get { return _updateType; }
            set
            {
                if (_updateType != value)
                {
                    RaiseDataMemberChanging("UpdateType");
                    ValidateProperty("UpdateType", value);
                    _updateType = value;
                    RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// The EntityRef calls this for each candidate. It reads JobID at the time of the check, so
        /// it matches whatever JobID holds then.
        /// </summary>
        private bool FilterEmpJobAccess(EmpJobAccess entity)
        {
            return entity.JobID == JobID;
        }

        /// <summary>
        /// Identity is MatCalcID alone, so instances with the same key are one entity in the entity
        /// set.
        /// </summary>
        public override object GetIdentity()
        {
            return _matCalcID;
        }

        public override string ToString()
        {
            // A null MatCalcName concatenates as empty, so MatCalcID 3 with no name gives "3 - ".
            return MatCalcID + " - " + MatCalcName;
        }
    }
}
