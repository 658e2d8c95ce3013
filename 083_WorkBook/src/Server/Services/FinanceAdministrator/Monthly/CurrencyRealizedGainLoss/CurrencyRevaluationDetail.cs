/*
 * Client-side RIA Services entity for one line of a currency revaluation. It holds amounts and
 * rates as nullable decimals, voucher numbers, a record type, and the CurrencyRevaluationID of its
 * header as a plain value. Scalar properties follow the usual sequence: skip if unchanged, notify,
 * validate, store, notify. Two association properties, ArpTran and Currency, resolve related
 * entities lazily through EntityRef objects. Each EntityRef uses a private filter that matches on
 * ReferenceID or CurrencyID. The association setters keep a back-reference on the related entity
 * pointing at this detail.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss
{
    /// <summary>
    /// This namespace has to match the server's data contract namespace for this type, or incoming
    /// members will not deserialize onto it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss")]
    public sealed class CurrencyRevaluationDetail : Entity
    {
        private decimal? _adjustmentAmount;

        /// <summary>
        /// Created on first read of ArpTran, not in the constructor, so it stays null until the
        /// association is touched.
        /// </summary>
        private EntityRef<ArpTran> _arpTran;

        private EntityRef<Currency> _currency;

        private int? _currencyID;

        private string _currencyName;

        /// <summary>
        /// Header key stored as a plain nullable value; no association to the header is declared in
        /// this class.
        /// </summary>
        private int? _currencyRevaluationID;

        private decimal? _currentCurrencyRate;

        private decimal? _openAmountCurrency;

        private decimal? _originalCurrencyRate;

        private string _originalVouchNo;

        private decimal? _previouslyAdjusted;

        private decimal? _rateDifference;

        private int _recordID;

        private int? _recordType;

        private int? _referenceID;

        private string _vouchNo;

        public CurrencyRevaluationDetail()
        {
        }
        
        /// <summary>
        /// Decimal equality ignores trailing zeros, so assigning 1.50m when 1.5m is stored counts
        /// as unchanged and raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AdjustmentAmount
        {
            get
            {
                return _adjustmentAmount;
            }
            set
            {
                if ((_adjustmentAmount != value))
                {
                    RaiseDataMemberChanging("AdjustmentAmount");
                    ValidateProperty("AdjustmentAmount", value);
                    _adjustmentAmount = value;
                    RaiseDataMemberChanged("AdjustmentAmount");
                }
            }
        }

        /// <summary>
        /// Links this detail's ReferenceID to the ArpTransId of an ArpTran; FilterArpTran applies
        /// the same pairing when the reference is resolved.
        /// </summary>
        [Association("CurrencyRevaluationDetail_ArpTran", "ReferenceID", "ArpTransId")]
        public ArpTran ArpTran
        {
            get
            {
                // The EntityRef is built on demand with this detail as owner and FilterArpTran as
                // the matching rule; reading Entity then finds the related ArpTran.
                if ((_arpTran == null))
                {
                    _arpTran = new EntityRef<ArpTran>(this, "ArpTran", this.FilterArpTran);
                }
                return _arpTran.Entity;
            }
            set
            {
                // Comparing through the getter also creates the EntityRef if it does not exist
                // yet. The field used below is therefore never null at that point.
                if ((this.ArpTran != value))
                {
                    ValidateProperty("ArpTran", value);
                    var previousValue = this.ArpTran;
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old ArpTran's back-reference is reset.
                        // If that setter in turn assigns null to this property, the getter already
                        // returns null, the comparison finds no change and the call ends without
                        // looping.
                        _arpTran.Entity = null;
                        previousValue.CurrencyRevaluationDetail = null;
                    }
                    // The new entity is stored before its back-reference is set, so a call back
                    // into this property sees the same value and returns at once.
                    _arpTran.Entity = value;
                    if ((value != null))
                    {
                        value.CurrencyRevaluationDetail = this;
                    }
                    RaisePropertyChanged("ArpTran");
                }
            }
        }

        /// <summary>
        /// Links this detail's CurrencyID to Currency.CurrencyID and follows the same
        /// lazy-reference and back-reference pattern as ArpTran.
        /// </summary>
        [Association("CurrencyRevaluationDetail_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currency
        {
            get
            {
                if ((_currency == null))
                {
                    _currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return _currency.Entity;
            }
            set
            {
                if ((this.Currency != value))
                {
                    ValidateProperty("Currency", value);
                    var previousValue = this.Currency;
                    if ((previousValue != null))
                    {
                        // Same ordering as in ArpTran: clear this side first, then reset the old
                        // Currency's back-reference, so a return call into this setter finds
                        // nothing to change.
                        _currency.Entity = null;
                        previousValue.CurrencyRevaluationDetail = null;
                    }
                    _currency.Entity = value;
                    if ((value != null))
                    {
                        value.CurrencyRevaluationDetail = this;
                    }
                    RaisePropertyChanged("Currency");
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
        /// CurrencyName is roundtripped but has no ConcurrencyCheck. A different value on the
        /// server does not count as a conflict for this member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CurrencyName
        {
            get
            {
                return _currencyName;
            }
            set
            {
                if ((_currencyName != value))
                {
                    RaiseDataMemberChanging("CurrencyName");
                    ValidateProperty("CurrencyName", value);
                    _currencyName = value;
                    RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyRevaluationID
        {
            get
            {
                return _currencyRevaluationID;
            }
            set
            {
                if ((_currencyRevaluationID != value))
                {
                    RaiseDataMemberChanging("CurrencyRevaluationID");
                    ValidateProperty("CurrencyRevaluationID", value);
                    _currencyRevaluationID = value;
                    RaiseDataMemberChanged("CurrencyRevaluationID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CurrentCurrencyRate
        {
            get
            {
                return _currentCurrencyRate;
            }
            set
            {
                if ((_currentCurrencyRate != value))
                {
                    RaiseDataMemberChanging("CurrentCurrencyRate");
                    ValidateProperty("CurrentCurrencyRate", value);
                    _currentCurrencyRate = value;
                    RaiseDataMemberChanged("CurrentCurrencyRate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? OpenAmountCurrency
        {
            get
            {
                return _openAmountCurrency;
            }
            set
            {
                if ((_openAmountCurrency != value))
                {
                    RaiseDataMemberChanging("OpenAmountCurrency");
                    ValidateProperty("OpenAmountCurrency", value);
                    _openAmountCurrency = value;
                    RaiseDataMemberChanged("OpenAmountCurrency");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? OriginalCurrencyRate
        {
            get
            {
                return _originalCurrencyRate;
            }
            set
            {
                if ((_originalCurrencyRate != value))
                {
                    RaiseDataMemberChanging("OriginalCurrencyRate");
                    ValidateProperty("OriginalCurrencyRate", value);
                    _originalCurrencyRate = value;
                    RaiseDataMemberChanged("OriginalCurrencyRate");
                }
            }
        }

        /// <summary>
        /// StringLength(50) is checked by ValidateProperty before the store; a 51-character voucher
        /// number fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string OriginalVouchNo
        {
            get
            {
                return _originalVouchNo;
            }
            set
            {
                if ((_originalVouchNo != value))
                {
                    RaiseDataMemberChanging("OriginalVouchNo");
                    ValidateProperty("OriginalVouchNo", value);
                    _originalVouchNo = value;
                    RaiseDataMemberChanged("OriginalVouchNo");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PreviouslyAdjusted
        {
            get
            {
                return _previouslyAdjusted;
            }
            set
            {
                if ((_previouslyAdjusted != value))
                {
                    RaiseDataMemberChanging("PreviouslyAdjusted");
                    ValidateProperty("PreviouslyAdjusted", value);
                    _previouslyAdjusted = value;
                    RaiseDataMemberChanged("PreviouslyAdjusted");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RateDifference
        {
            get
            {
                return _rateDifference;
            }
            set
            {
                if ((_rateDifference != value))
                {
                    RaiseDataMemberChanging("RateDifference");
                    ValidateProperty("RateDifference", value);
                    _rateDifference = value;
                    RaiseDataMemberChanged("RateDifference");
                }
            }
        }

        /// <summary>
        /// Identity key: the server generates it on insert. It can be set on a new entity, but
        /// later edits fail validation.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordID
        {
            get
            {
                return _recordID;
            }
            set
            {
                // Only a plain property notification is raised here, not the data member changing
                // and changed pair the other setters use.
                if ((_recordID != value))
                {
                    ValidateProperty("RecordID", value);
                    _recordID = value;
                    RaisePropertyChanged("RecordID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RecordType
        {
            get
            {
                return _recordType;
            }
            set
            {
                if ((_recordType != value))
                {
                    RaiseDataMemberChanging("RecordType");
                    ValidateProperty("RecordType", value);
                    _recordType = value;
                    RaiseDataMemberChanged("RecordType");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ReferenceID
        {
            get
            {
                return _referenceID;
            }
            set
            {
                if ((_referenceID != value))
                {
                    RaiseDataMemberChanging("ReferenceID");
                    ValidateProperty("ReferenceID", value);
                    _referenceID = value;
                    RaiseDataMemberChanged("ReferenceID");
                }
            }
        }

        /// <summary>
        /// Same 50-character limit as OriginalVouchNo, checked when the property is set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string VouchNo
        {
            get
            {
                return _vouchNo;
            }
            set
            {
                if ((_vouchNo != value))
                {
                    RaiseDataMemberChanging("VouchNo");
                    ValidateProperty("VouchNo", value);
                    _vouchNo = value;
                    RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Lifted equality: with a null ReferenceID, no entity with a non-null ArpTransId matches.
        /// </summary>
        private bool FilterArpTran(ArpTran entity)
        {
            return (entity.ArpTransId == this.ReferenceID);
        }
        
        /// <summary>
        /// Matches on CurrencyID with the same lifted comparison, so a null CurrencyID matches no
        /// currency that has a value.
        /// </summary>
        private bool FilterCurrency(Currency entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Returns the boxed RecordID. New rows all report 0 until the server assigns the key.
        /// </summary>
        public override object GetIdentity()
        {
            return _recordID;
        }
    }
}
