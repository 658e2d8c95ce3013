/*
 * A client-side WCF RIA Services entity for a budget header, carrying the company, financial year,
 * title, responsible and creating resource ids, and approval data. Each data property setter
 * follows the same steps: return if the value is equal, announce the change, validate, store the
 * field, then report the change. Every property has ConcurrencyCheck and RoundtripOriginal, so the
 * original values go back with an update and the server can detect conflicting edits. FbId is the
 * key and the entity's identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Finance.Budgeting
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budgeting")]
    public sealed class FinBud : Entity
    {
        /// <summary>
        /// The fields hold the values directly; the setters below are the only place where change
        /// tracking and validation take place.
        /// </summary>
        private DateTime? _apprDate;
        private int? _apprResId;
        private int _calcFactor;
        private int _compId;
        private DateTime? _createDate;
        private int? _createResId;
        private int _detailType;
        private int _fbId;
        private int _finYearId;
        private bool _isActive;
        private int _respResId;
        private string _title;

        public FinBud()
        {
        }

        /// <summary>
        /// Nullable: null means no approval date is stored; RoundtripOriginal sends the loaded
        /// value back with updates so the ConcurrencyCheck comparison can be made.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? ApprDate
        {
            get { return _apprDate; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, so setting null
                // on an unapproved budget raises no events and does not mark the entity changed.
                if (_apprDate != value)
                {
                    // The changing notice comes before validation and the store, so change
                    // tracking sees the member before the field takes the new value.
                    RaiseDataMemberChanging("ApprDate");
                    // Checks the value against the property's attributes and throws when it fails,
                    // so a rejected value never reaches the field.
                    ValidateProperty("ApprDate", value);
                    _apprDate = value;
                    RaiseDataMemberChanged("ApprDate");
                }
            }
        }

        /// <summary>
        /// Nullable like ApprDate; both are expected to be null until the budget is approved.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ApprResId
        {
            get { return _apprResId; }
            set
            {
                if (_apprResId != value)
                {
                    RaiseDataMemberChanging("ApprResId");
                    ValidateProperty("ApprResId", value);
                    _apprResId = value;
                    RaiseDataMemberChanged("ApprResId");
                }
            }
        }

        /// <summary>
        /// A plain int: it starts at 0 and keeps that value until it is assigned.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CalcFactor
        {
            get { return _calcFactor; }
            set
            {
                if (_calcFactor != value)
                {
                    RaiseDataMemberChanging("CalcFactor");
                    ValidateProperty("CalcFactor", value);
                    _calcFactor = value;
                    RaiseDataMemberChanged("CalcFactor");
                }
            }
        }

        /// <summary>
        /// The owning company's id; being a non-nullable int, it cannot be absent, only 0.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompId
        {
            get { return _compId; }
            set
            {
                if (_compId != value)
                {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                if (_createDate != value)
                {
                    RaiseDataMemberChanging("CreateDate");
                    ValidateProperty("CreateDate", value);
                    _createDate = value;
                    RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// Nullable, unlike RespResId, so a budget can exist with no recorded creating resource.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CreateResId
        {
            get { return _createResId; }
            set
            {
                if (_createResId != value)
                {
                    RaiseDataMemberChanging("CreateResId");
                    ValidateProperty("CreateResId", value);
                    _createResId = value;
                    RaiseDataMemberChanged("CreateResId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int DetailType
        {
            get { return _detailType; }
            set
            {
                if (_detailType != value)
                {
                    RaiseDataMemberChanging("DetailType");
                    ValidateProperty("DetailType", value);
                    _detailType = value;
                    RaiseDataMemberChanged("DetailType");
                }
            }
        }

        /// <summary>
        /// The key property: Editable(false, AllowInitialValue = true) allows it to be set on a new
        /// entity but not changed on one that is already tracked.
        /// </summary>
        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        public int FbId
        {
            get { return _fbId; }
            set
            {
                // Unlike the other setters, there is no DataMemberChanging/Changed pair, only
                // RaisePropertyChanged, so assigning the key does not count as a data edit.
                if (_fbId != value)
                {
                    ValidateProperty("FbId", value);
                    _fbId = value;
                    RaisePropertyChanged("FbId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int FinYearId
        {
            get { return _finYearId; }
            set
            {
                if (_finYearId != value)
                {
                    RaiseDataMemberChanging("FinYearId");
                    ValidateProperty("FinYearId", value);
                    _finYearId = value;
                    RaiseDataMemberChanged("FinYearId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RespResId
        {
            get { return _respResId; }
            set
            {
                if (_respResId != value)
                {
                    RaiseDataMemberChanging("RespResId");
                    ValidateProperty("RespResId", value);
                    _respResId = value;
                    RaiseDataMemberChanged("RespResId");
                }
            }
        }

        /// <summary>
        /// Required together with StringLength(255): null, empty, or longer than 255 characters all
        /// fail in ValidateProperty; for example, a 300-character title throws and the old title
        /// stays.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Title
        {
            get { return _title; }
            set
            {
                // String != compares content, so assigning an equal string produces no change
                // events.
                if (_title != value)
                {
                    RaiseDataMemberChanging("Title");
                    ValidateProperty("Title", value);
                    _title = value;
                    RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// The identity the entity set uses to match and merge loaded entities is the budget id
        /// alone.
        /// </summary>
        public override object GetIdentity()
        {
            return _fbId;
        }
    }
}
