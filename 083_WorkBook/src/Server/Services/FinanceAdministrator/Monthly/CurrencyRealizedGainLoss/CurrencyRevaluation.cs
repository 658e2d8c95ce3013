/*
 * Client-side RIA Services entity for one currency revaluation record. It holds a server-generated
 * key, nullable company, currency, group, period, journal, status and type values, and
 * date/employee pairs for creating, finalizing and reverting, the last with its own journal
 * number. Every nullable property uses the same setter sequence: skip if unchanged, announce the
 * coming change, validate, store, then announce the change. That lets the base Entity track edits.
 * GetIdentity hands the key to the client entity set so it can tell instances apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss
{
    /// <summary>
    /// The data contract namespace has to match the one the server serializes with; if they differ,
    /// the serializer will not map incoming members onto this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss")]
    public sealed class CurrencyRevaluation : Entity
    {
        private int? _arpAccGrpId;

        private int? _arpGrpId;

        private int? _compId;

        private DateTime? _createdDate;

        private int? _createdEmpID;

        private int? _currencyID;

        /// <summary>
        /// Backing field for the key; as a non-nullable int it reads 0 on a new entity until the
        /// server returns the generated value.
        /// </summary>
        private int _currencyRevaluationID;

        private DateTime? _finalizedDate;

        private int? _finalizedEmpID;

        private int? _journNo;

        private DateTime? _perDate;

        private DateTime? _revertedDate;

        private int? _revertedEmpID;

        private int? _revertedJournNo;

        private int? _statusId;

        private int? _typeId;

        public CurrencyRevaluation()
        {
        }

        /// <summary>
        /// The same RoundtripOriginal and ConcurrencyCheck pair sits on every data member in this
        /// class. An update therefore carries each member's value as loaded alongside the new one,
        /// and each of them takes part in the optimistic concurrency comparison against the stored
        /// row.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpAccGrpId
        {
            get
            {
                return _arpAccGrpId;
            }
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and skips
                // the body, while null against 5 counts as a change. Re-assigning the current
                // value therefore raises no events and does not mark the entity modified.
                if ((_arpAccGrpId != value))
                {
                    // The changing notice comes before validation and the store, so the entity
                    // records its original state before the first edit takes effect. The changed
                    // notice comes last, so listeners read the new value.
                    RaiseDataMemberChanging("ArpAccGrpId");
                    ValidateProperty("ArpAccGrpId", value);
                    _arpAccGrpId = value;
                    RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpGrpId
        {
            get
            {
                return _arpGrpId;
            }
            set
            {
                if ((_arpGrpId != value))
                {
                    RaiseDataMemberChanging("ArpGrpId");
                    ValidateProperty("ArpGrpId", value);
                    _arpGrpId = value;
                    RaiseDataMemberChanged("ArpGrpId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompId
        {
            get
            {
                return _compId;
            }
            set
            {
                if ((_compId != value))
                {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different Kind counts as unchanged and raises nothing, while a value that differs by
        /// one tick counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? CreatedDate
        {
            get
            {
                return _createdDate;
            }
            set
            {
                if ((_createdDate != value))
                {
                    RaiseDataMemberChanging("CreatedDate");
                    ValidateProperty("CreatedDate", value);
                    _createdDate = value;
                    RaiseDataMemberChanged("CreatedDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreatedEmpID
        {
            get
            {
                return _createdEmpID;
            }
            set
            {
                if ((_createdEmpID != value))
                {
                    RaiseDataMemberChanging("CreatedEmpID");
                    ValidateProperty("CreatedEmpID", value);
                    _createdEmpID = value;
                    RaiseDataMemberChanged("CreatedEmpID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID
        {
            get
            {
                return _currencyID;
            }
            set
            {
                if ((_currencyID != value))
                {
                    RaiseDataMemberChanging("CurrencyID");
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Identity key: DatabaseGenerated marks it as filled by the server on insert.
        /// Editable(false, AllowInitialValue = true) lets it be set on a new entity but makes later
        /// edits fail validation.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyRevaluationID
        {
            get
            {
                return _currencyRevaluationID;
            }
            set
            {
                // Unlike the other setters, this one skips the data member changing and changed
                // calls and raises only a plain property notification. Loading the generated key
                // therefore does not go through the change tracking that the other members use.
                if ((_currencyRevaluationID != value))
                {
                    ValidateProperty("CurrencyRevaluationID", value);
                    _currencyRevaluationID = value;
                    RaisePropertyChanged("CurrencyRevaluationID");
                }
            }
        }

        /// <summary>
        /// FinalizedDate and FinalizedEmpID are independent properties with separate notifications;
        /// setting one leaves the other as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? FinalizedDate
        {
            get
            {
                return _finalizedDate;
            }
            set
            {
                if ((_finalizedDate != value))
                {
                    RaiseDataMemberChanging("FinalizedDate");
                    ValidateProperty("FinalizedDate", value);
                    _finalizedDate = value;
                    RaiseDataMemberChanged("FinalizedDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinalizedEmpID
        {
            get
            {
                return _finalizedEmpID;
            }
            set
            {
                if ((_finalizedEmpID != value))
                {
                    RaiseDataMemberChanging("FinalizedEmpID");
                    ValidateProperty("FinalizedEmpID", value);
                    _finalizedEmpID = value;
                    RaiseDataMemberChanged("FinalizedEmpID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournNo
        {
            get
            {
                return _journNo;
            }
            set
            {
                if ((_journNo != value))
                {
                    RaiseDataMemberChanging("JournNo");
                    ValidateProperty("JournNo", value);
                    _journNo = value;
                    RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? PerDate
        {
            get
            {
                return _perDate;
            }
            set
            {
                if ((_perDate != value))
                {
                    RaiseDataMemberChanging("PerDate");
                    ValidateProperty("PerDate", value);
                    _perDate = value;
                    RaiseDataMemberChanged("PerDate");
                }
            }
        }

        /// <summary>
        /// RevertedDate, RevertedEmpID and RevertedJournNo are likewise set one at a time, each
        /// with its own validation and notifications; nothing here ties them together.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RevertedDate
        {
            get
            {
                return _revertedDate;
            }
            set
            {
                if ((_revertedDate != value))
                {
                    RaiseDataMemberChanging("RevertedDate");
                    ValidateProperty("RevertedDate", value);
                    _revertedDate = value;
                    RaiseDataMemberChanged("RevertedDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RevertedEmpID
        {
            get
            {
                return _revertedEmpID;
            }
            set
            {
                if ((_revertedEmpID != value))
                {
                    RaiseDataMemberChanging("RevertedEmpID");
                    ValidateProperty("RevertedEmpID", value);
                    _revertedEmpID = value;
                    RaiseDataMemberChanged("RevertedEmpID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RevertedJournNo
        {
            get
            {
                return _revertedJournNo;
            }
            set
            {
                if ((_revertedJournNo != value))
                {
                    RaiseDataMemberChanging("RevertedJournNo");
                    ValidateProperty("RevertedJournNo", value);
                    _revertedJournNo = value;
                    RaiseDataMemberChanged("RevertedJournNo");
                }
            }
        }

        /// <summary>
        /// StatusId carries no range or required attribute, so validation accepts any int and null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                if ((_statusId != value))
                {
                    RaiseDataMemberChanging("StatusId");
                    ValidateProperty("StatusId", value);
                    _statusId = value;
                    RaiseDataMemberChanged("StatusId");
                }
            }
        }

        /// <summary>
        /// TypeId has the same lack of constraints as StatusId; any int or null passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                if ((_typeId != value))
                {
                    RaiseDataMemberChanging("TypeId");
                    ValidateProperty("TypeId", value);
                    _typeId = value;
                    RaiseDataMemberChanged("TypeId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key. Before the server assigns it, every new instance returns 0 here.
        /// </summary>
        public override object GetIdentity()
        {
            return _currencyRevaluationID;
        }
    }
}
