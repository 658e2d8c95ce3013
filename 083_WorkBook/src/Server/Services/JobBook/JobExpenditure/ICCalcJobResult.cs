/*
 * Holds one result row as a client-side RIA Services entity: a flat record of nullable decimal
 * amounts, hours, method codes, journal numbers and voucher strings, split between an owner side
 * and a vendor side of a job. Every property except RecId uses the same setter sequence. It
 * returns early when the value is unchanged, then raises DataMemberChanging, validates, writes the
 * backing field and raises DataMemberChanged, so the base Entity can track edits and notify
 * bindings. RecId is the key, and GetIdentity returns it so the entity container can tell
 * instances apart. No member derives one value from another; every amount is stored exactly as it
 * is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// The namespace is part of the serialized contract, because DataContractSerializer matches
    /// elements by both name and namespace. If it differed from what the service sends, incoming
    /// elements would not bind to these members, and the members would keep their field defaults.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class ICCalcJobResult : Entity
    {
        /// <summary>
        /// A new instance starts with null in every nullable and string field. The six plain int
        /// fields (JobId, OwnerCompId, OwnerJournNo, RecId, VendorCompId, VendorJournNo) start at
        /// 0. Until something assigns them, readers see those defaults rather than an error.
        /// </summary>
        private decimal? _compCalcAmt;
        /// <summary>
        /// Most amounts come in pairs: a plain field and one with a Curr suffix. Each field of a
        /// pair is stored independently, and no member keeps the two consistent with each other or
        /// with CurrencyRate.
        /// </summary>
        private decimal? _compCalcAmtCurr;
        private decimal? _compMatAmt;
        private decimal? _compMatAmtCurr;
        private decimal? _compMaxAmt;
        private decimal? _compMaxAmtCurr;
        private decimal? _compMinAmt;
        private decimal? _compMinAmtCurr;
        private decimal? _compShare;
        private decimal? _compShareAmt;
        private decimal? _compShareAmtCurr;
        private decimal? _compShareCurr;
        private decimal? _compTimeAmt;
        private decimal? _compTimeAmtCurr;
        private DateTime? _currencyDate;
        /// <summary>
        /// CurrencyRate is only stored. No member multiplies or divides any amount by it, so
        /// changing the rate leaves every amount pair as it was.
        /// </summary>
        private decimal? _currencyRate;
        /// <summary>
        /// The three *Method fields are nullable ints. The class attaches no meaning to their
        /// values and enforces no range, so any int, or null, is accepted.
        /// </summary>
        private int? _externalExpenseMethod;
        /// <summary>
        /// JobId cannot be null. An instance whose job was never set reads 0, and nothing can tell
        /// that apart from a real 0.
        /// </summary>
        private int _jobId;
        private int? _materialExpenseMethod;
        private int _ownerCompId;
        private int? _ownerCurrencyID;
        private decimal? _ownerHours;
        private int? _ownerJournalEntryId;
        private int _ownerJournNo;
        /// <summary>
        /// Voucher numbers are kept as strings, so leading zeros or non-digit characters survive as
        /// given. The journal numbers beside them are ints.
        /// </summary>
        private string _ownerVouchNo;
        private decimal? _postCompAmt;
        private decimal? _postCompAmtCurr;
        private DateTime? _postDate;
        private int? _profitShareMethod;
        private int _recId;
        private decimal? _revenue;
        private decimal? _revenueCurr;
        private decimal? _settledCompAmt;
        private decimal? _settledCompAmtCurr;
        private decimal? _shareAmt;
        private decimal? _shareAmtCurr;
        private decimal? _totalTimeAmt;
        private decimal? _totalTimeAmtCurr;
        private string _vendorComp;
        private int _vendorCompId;
        private int? _vendorCurrencyID;
        private decimal? _vendorHours;
        private int? _vendorJournalEntryId;
        private int _vendorJournNo;
        private string _vendorVouchNo;
        private decimal? _vouchNet;
        private decimal? _vouchNetCurr;

        /// <summary>
        /// The constructor initializes nothing, so fields keep the defaults described above. Code
        /// that needs a non-zero key or a non-null amount must assign it after construction.
        /// </summary>
        public ICCalcJobResult()
        {
        }

        /// <summary>
        /// DataMember is placed on the property, not the private field. The contract exposes the
        /// property name, so renaming the property changes the serialized element name.
        /// </summary>
        [DataMember]
        public decimal? CompCalcAmt
        {
            get { return _compCalcAmt; }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null versus any number
                // as different. Assigning null over null does nothing, while 0 over null counts as
                // a change. Decimal equality ignores scale: writing 5.00 over a stored 5.0
                // compares equal, so no events fire and the field keeps 5.0 with its single
                // decimal place.
                if (_compCalcAmt != value)
                {
                    // DataMemberChanging is raised before validation and assignment so the base
                    // Entity can capture the unmodified state first. If it came after the
                    // assignment, the snapshot would already hold the new value.
                    RaiseDataMemberChanging("CompCalcAmt");
                    // The incoming value is validated while the old value is still stored. The
                    // string passed must match the property name exactly, because the base class
                    // finds the property's metadata by that name.
                    ValidateProperty("CompCalcAmt", value);
                    _compCalcAmt = value;
                    // DataMemberChanged completes the pair: the base Entity updates its own state
                    // and raises PropertyChanged for bindings. Both calls use the same literal
                    // name, so renaming the property means updating all three strings in its
                    // setter.
                    RaiseDataMemberChanged("CompCalcAmt");
                }
            }
        }

        [DataMember]
        public decimal? CompCalcAmtCurr
        {
            get { return _compCalcAmtCurr; }
            set
            {
                // The guard-and-notify sequence is the same as in CompCalcAmt, but the Curr value
                // is independent. Updating CompCalcAmt never changes this field, and each setter
                // raises only its own pair of events.
                if (_compCalcAmtCurr != value)
                {
                    RaiseDataMemberChanging("CompCalcAmtCurr");
                    ValidateProperty("CompCalcAmtCurr", value);
                    _compCalcAmtCurr = value;
                    RaiseDataMemberChanged("CompCalcAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? CompMatAmt
        {
            get { return _compMatAmt; }
            set
            {
                // A repeated assignment of the same amount is filtered by the guard. Rebinding a
                // grid or re-reading a row with unchanged values therefore does not mark the
                // entity changed.
                if (_compMatAmt != value)
                {
                    RaiseDataMemberChanging("CompMatAmt");
                    ValidateProperty("CompMatAmt", value);
                    _compMatAmt = value;
                    RaiseDataMemberChanged("CompMatAmt");
                }
            }
        }

        [DataMember]
        public decimal? CompMatAmtCurr
        {
            get { return _compMatAmtCurr; }
            set
            {
                if (_compMatAmtCurr != value)
                {
                    RaiseDataMemberChanging("CompMatAmtCurr");
                    ValidateProperty("CompMatAmtCurr", value);
                    _compMatAmtCurr = value;
                    RaiseDataMemberChanged("CompMatAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? CompMaxAmt
        {
            get { return _compMaxAmt; }
            set
            {
                // Only this field is compared here. CompMinAmt and CompMaxAmt are set
                // independently, and the class keeps no ordering between them, so whatever pair is
                // assigned is stored as given.
                if (_compMaxAmt != value)
                {
                    RaiseDataMemberChanging("CompMaxAmt");
                    ValidateProperty("CompMaxAmt", value);
                    _compMaxAmt = value;
                    RaiseDataMemberChanged("CompMaxAmt");
                }
            }
        }

        [DataMember]
        public decimal? CompMaxAmtCurr
        {
            get { return _compMaxAmtCurr; }
            set
            {
                if (_compMaxAmtCurr != value)
                {
                    RaiseDataMemberChanging("CompMaxAmtCurr");
                    ValidateProperty("CompMaxAmtCurr", value);
                    _compMaxAmtCurr = value;
                    RaiseDataMemberChanged("CompMaxAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? CompMinAmt
        {
            get { return _compMinAmt; }
            set
            {
                // As with CompMaxAmt, the new value is compared only with the old CompMinAmt, not
                // with any other member.
                if (_compMinAmt != value)
                {
                    RaiseDataMemberChanging("CompMinAmt");
                    ValidateProperty("CompMinAmt", value);
                    _compMinAmt = value;
                    RaiseDataMemberChanged("CompMinAmt");
                }
            }
        }

        [DataMember]
        public decimal? CompMinAmtCurr
        {
            get { return _compMinAmtCurr; }
            set
            {
                if (_compMinAmtCurr != value)
                {
                    RaiseDataMemberChanging("CompMinAmtCurr");
                    ValidateProperty("CompMinAmtCurr", value);
                    _compMinAmtCurr = value;
                    RaiseDataMemberChanged("CompMinAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? CompShare
        {
            get { return _compShare; }
            set
            {
                // No range or scale is enforced on CompShare. Any decimal, or null, passes the
                // guard and is stored unchanged.
                if (_compShare != value)
                {
                    RaiseDataMemberChanging("CompShare");
                    ValidateProperty("CompShare", value);
                    _compShare = value;
                    RaiseDataMemberChanged("CompShare");
                }
            }
        }

        [DataMember]
        public decimal? CompShareAmt
        {
            get { return _compShareAmt; }
            set
            {
                // CompShareAmt is not computed from CompShare and any other amount here. Both are
                // plain stored values that callers set separately.
                if (_compShareAmt != value)
                {
                    RaiseDataMemberChanging("CompShareAmt");
                    ValidateProperty("CompShareAmt", value);
                    _compShareAmt = value;
                    RaiseDataMemberChanged("CompShareAmt");
                }
            }
        }

        [DataMember]
        public decimal? CompShareAmtCurr
        {
            get { return _compShareAmtCurr; }
            set
            {
                if (_compShareAmtCurr != value)
                {
                    RaiseDataMemberChanging("CompShareAmtCurr");
                    ValidateProperty("CompShareAmtCurr", value);
                    _compShareAmtCurr = value;
                    RaiseDataMemberChanged("CompShareAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? CompShareCurr
        {
            get { return _compShareCurr; }
            set
            {
                if (_compShareCurr != value)
                {
                    RaiseDataMemberChanging("CompShareCurr");
                    ValidateProperty("CompShareCurr", value);
                    _compShareCurr = value;
                    RaiseDataMemberChanged("CompShareCurr");
                }
            }
        }

        [DataMember]
        public decimal? CompTimeAmt
        {
            get { return _compTimeAmt; }
            set
            {
                // CompTimeAmt is stored independently of OwnerHours, VendorHours and TotalTimeAmt.
                // No setter sums or multiplies them.
                if (_compTimeAmt != value)
                {
                    RaiseDataMemberChanging("CompTimeAmt");
                    ValidateProperty("CompTimeAmt", value);
                    _compTimeAmt = value;
                    RaiseDataMemberChanged("CompTimeAmt");
                }
            }
        }

        [DataMember]
        public decimal? CompTimeAmtCurr
        {
            get { return _compTimeAmtCurr; }
            set
            {
                if (_compTimeAmtCurr != value)
                {
                    RaiseDataMemberChanging("CompTimeAmtCurr");
                    ValidateProperty("CompTimeAmtCurr", value);
                    _compTimeAmtCurr = value;
                    RaiseDataMemberChanged("CompTimeAmtCurr");
                }
            }
        }

        [DataMember]
        public DateTime? CurrencyDate
        {
            get { return _currencyDate; }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind. Assigning a UTC value
                // over a local value with the same ticks counts as no change, so the stored Kind
                // stays the old one and no events are raised.
                if (_currencyDate != value)
                {
                    RaiseDataMemberChanging("CurrencyDate");
                    ValidateProperty("CurrencyDate", value);
                    _currencyDate = value;
                    RaiseDataMemberChanged("CurrencyDate");
                }
            }
        }

        [DataMember]
        public decimal? CurrencyRate
        {
            get { return _currencyRate; }
            set
            {
                // Setting the rate triggers nothing beyond its own notification. Amounts already
                // stored are not recomputed.
                if (_currencyRate != value)
                {
                    RaiseDataMemberChanging("CurrencyRate");
                    ValidateProperty("CurrencyRate", value);
                    _currencyRate = value;
                    RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }

        [DataMember]
        public int? ExternalExpenseMethod
        {
            get { return _externalExpenseMethod; }
            set
            {
                if (_externalExpenseMethod != value)
                {
                    RaiseDataMemberChanging("ExternalExpenseMethod");
                    ValidateProperty("ExternalExpenseMethod", value);
                    _externalExpenseMethod = value;
                    RaiseDataMemberChanged("ExternalExpenseMethod");
                }
            }
        }

        [DataMember]
        public int JobId
        {
            get { return _jobId; }
            set
            {
                // Because JobId is a plain int, assigning 0 to a new instance raises no events:
                // the guard sees 0 equal to the default and returns.
                if (_jobId != value)
                {
                    RaiseDataMemberChanging("JobId");
                    ValidateProperty("JobId", value);
                    _jobId = value;
                    RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember]
        public int? MaterialExpenseMethod
        {
            get { return _materialExpenseMethod; }
            set
            {
                if (_materialExpenseMethod != value)
                {
                    RaiseDataMemberChanging("MaterialExpenseMethod");
                    ValidateProperty("MaterialExpenseMethod", value);
                    _materialExpenseMethod = value;
                    RaiseDataMemberChanged("MaterialExpenseMethod");
                }
            }
        }

        [DataMember]
        public int OwnerCompId
        {
            get { return _ownerCompId; }
            set
            {
                // OwnerCompId and VendorCompId are separate plain ints. Nothing here stops both
                // from holding the same value.
                if (_ownerCompId != value)
                {
                    RaiseDataMemberChanging("OwnerCompId");
                    ValidateProperty("OwnerCompId", value);
                    _ownerCompId = value;
                    RaiseDataMemberChanged("OwnerCompId");
                }
            }
        }

        [DataMember]
        public int? OwnerCurrencyID
        {
            get { return _ownerCurrencyID; }
            set
            {
                // Owner and vendor currency ids are nullable and independent. No member compares
                // them or picks one of them for the Curr amounts.
                if (_ownerCurrencyID != value)
                {
                    RaiseDataMemberChanging("OwnerCurrencyID");
                    ValidateProperty("OwnerCurrencyID", value);
                    _ownerCurrencyID = value;
                    RaiseDataMemberChanged("OwnerCurrencyID");
                }
            }
        }

        [DataMember]
        public decimal? OwnerHours
        {
            get { return _ownerHours; }
            set
            {
                if (_ownerHours != value)
                {
                    RaiseDataMemberChanging("OwnerHours");
                    ValidateProperty("OwnerHours", value);
                    _ownerHours = value;
                    RaiseDataMemberChanged("OwnerHours");
                }
            }
        }

        [DataMember]
        public int? OwnerJournalEntryId
        {
            get { return _ownerJournalEntryId; }
            set
            {
                // Unlike OwnerJournNo, this id is nullable, so the two can disagree: the entry id
                // may be null while the journal number reads 0.
                if (_ownerJournalEntryId != value)
                {
                    RaiseDataMemberChanging("OwnerJournalEntryId");
                    ValidateProperty("OwnerJournalEntryId", value);
                    _ownerJournalEntryId = value;
                    RaiseDataMemberChanged("OwnerJournalEntryId");
                }
            }
        }

        [DataMember]
        public int OwnerJournNo
        {
            get { return _ownerJournNo; }
            set
            {
                if (_ownerJournNo != value)
                {
                    RaiseDataMemberChanging("OwnerJournNo");
                    ValidateProperty("OwnerJournNo", value);
                    _ownerJournNo = value;
                    RaiseDataMemberChanged("OwnerJournNo");
                }
            }
        }

        [DataMember]
        public string OwnerVouchNo
        {
            get { return _ownerVouchNo; }
            set
            {
                // String != compares contents ordinally. Assigning an equal string from a
                // different source raises nothing, while a value that differs only in letter case
                // counts as a change.
                if (_ownerVouchNo != value)
                {
                    RaiseDataMemberChanging("OwnerVouchNo");
                    ValidateProperty("OwnerVouchNo", value);
                    _ownerVouchNo = value;
                    RaiseDataMemberChanged("OwnerVouchNo");
                }
            }
        }

        [DataMember]
        public decimal? PostCompAmt
        {
            get { return _postCompAmt; }
            set
            {
                // PostCompAmt, SettledCompAmt and CompCalcAmt are three separate fields. No setter
                // derives one from another, so a caller that changes one must update the others
                // itself if they are meant to agree.
                if (_postCompAmt != value)
                {
                    RaiseDataMemberChanging("PostCompAmt");
                    ValidateProperty("PostCompAmt", value);
                    _postCompAmt = value;
                    RaiseDataMemberChanged("PostCompAmt");
                }
            }
        }

        [DataMember]
        public decimal? PostCompAmtCurr
        {
            get { return _postCompAmtCurr; }
            set
            {
                if (_postCompAmtCurr != value)
                {
                    RaiseDataMemberChanging("PostCompAmtCurr");
                    ValidateProperty("PostCompAmtCurr", value);
                    _postCompAmtCurr = value;
                    RaiseDataMemberChanged("PostCompAmtCurr");
                }
            }
        }

        [DataMember]
        public DateTime? PostDate
        {
            get { return _postDate; }
            set
            {
                // PostDate is compared the same way as CurrencyDate: by ticks only, with Kind
                // ignored.
                if (_postDate != value)
                {
                    RaiseDataMemberChanging("PostDate");
                    ValidateProperty("PostDate", value);
                    _postDate = value;
                    RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember]
        public int? ProfitShareMethod
        {
            get { return _profitShareMethod; }
            set
            {
                if (_profitShareMethod != value)
                {
                    RaiseDataMemberChanging("ProfitShareMethod");
                    ValidateProperty("ProfitShareMethod", value);
                    _profitShareMethod = value;
                    RaiseDataMemberChanged("ProfitShareMethod");
                }
            }
        }

        /// <summary>
        /// Key makes RecId the entity key. Editable(false, AllowInitialValue = true) allows it to
        /// be assigned while it still holds its initial value but treats it as read-only for later
        /// edits. RoundtripOriginal sends its original value back with submitted changes so the row
        /// can still be located.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int RecId
        {
            get { return _recId; }
            set
            {
                // RecId uses the same equality guard as the other properties, so reassigning the
                // current key is a no-op.
                if (_recId != value)
                {
                    // Validation still runs first and sees the attributes above. Unlike every
                    // other setter, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged, so no edit snapshot is taken for the key.
                    ValidateProperty("RecId", value);
                    _recId = value;
                    // Only RaisePropertyChanged is called here. Bindings are notified, but the
                    // base Entity does not record this as a data-member change.
                    RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMember]
        public decimal? Revenue
        {
            get { return _revenue; }
            set
            {
                // Revenue and RevenueCurr are set separately. Changing one never touches the
                // other.
                if (_revenue != value)
                {
                    RaiseDataMemberChanging("Revenue");
                    ValidateProperty("Revenue", value);
                    _revenue = value;
                    RaiseDataMemberChanged("Revenue");
                }
            }
        }

        [DataMember]
        public decimal? RevenueCurr
        {
            get { return _revenueCurr; }
            set
            {
                if (_revenueCurr != value)
                {
                    RaiseDataMemberChanging("RevenueCurr");
                    ValidateProperty("RevenueCurr", value);
                    _revenueCurr = value;
                    RaiseDataMemberChanged("RevenueCurr");
                }
            }
        }

        [DataMember]
        public decimal? SettledCompAmt
        {
            get { return _settledCompAmt; }
            set
            {
                // The guard compares decimals by value, so 100 and 100.00 are the same here.
                // Changing only the number of decimal places does not mark the entity changed.
                if (_settledCompAmt != value)
                {
                    RaiseDataMemberChanging("SettledCompAmt");
                    ValidateProperty("SettledCompAmt", value);
                    _settledCompAmt = value;
                    RaiseDataMemberChanged("SettledCompAmt");
                }
            }
        }

        [DataMember]
        public decimal? SettledCompAmtCurr
        {
            get { return _settledCompAmtCurr; }
            set
            {
                if (_settledCompAmtCurr != value)
                {
                    RaiseDataMemberChanging("SettledCompAmtCurr");
                    ValidateProperty("SettledCompAmtCurr", value);
                    _settledCompAmtCurr = value;
                    RaiseDataMemberChanged("SettledCompAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? ShareAmt
        {
            get { return _shareAmt; }
            set
            {
                // ShareAmt is stored beside CompShareAmt, and nothing links the two fields.
                if (_shareAmt != value)
                {
                    RaiseDataMemberChanging("ShareAmt");
                    ValidateProperty("ShareAmt", value);
                    _shareAmt = value;
                    RaiseDataMemberChanged("ShareAmt");
                }
            }
        }

        [DataMember]
        public decimal? ShareAmtCurr
        {
            get { return _shareAmtCurr; }
            set
            {
                if (_shareAmtCurr != value)
                {
                    RaiseDataMemberChanging("ShareAmtCurr");
                    ValidateProperty("ShareAmtCurr", value);
                    _shareAmtCurr = value;
                    RaiseDataMemberChanged("ShareAmtCurr");
                }
            }
        }

        [DataMember]
        public decimal? TotalTimeAmt
        {
            get { return _totalTimeAmt; }
            set
            {
                // TotalTimeAmt is not a running total maintained by this class. It holds whatever
                // value was last assigned or received.
                if (_totalTimeAmt != value)
                {
                    RaiseDataMemberChanging("TotalTimeAmt");
                    ValidateProperty("TotalTimeAmt", value);
                    _totalTimeAmt = value;
                    RaiseDataMemberChanged("TotalTimeAmt");
                }
            }
        }

        [DataMember]
        public decimal? TotalTimeAmtCurr
        {
            get { return _totalTimeAmtCurr; }
            set
            {
                if (_totalTimeAmtCurr != value)
                {
                    RaiseDataMemberChanging("TotalTimeAmtCurr");
                    ValidateProperty("TotalTimeAmtCurr", value);
                    _totalTimeAmtCurr = value;
                    RaiseDataMemberChanged("TotalTimeAmtCurr");
                }
            }
        }

        [DataMember]
        public string VendorComp
        {
            get { return _vendorComp; }
            set
            {
                // VendorComp is a string kept alongside the numeric VendorCompId. Changing either
                // one leaves the other untouched.
                if (_vendorComp != value)
                {
                    RaiseDataMemberChanging("VendorComp");
                    ValidateProperty("VendorComp", value);
                    _vendorComp = value;
                    RaiseDataMemberChanged("VendorComp");
                }
            }
        }

        [DataMember]
        public int VendorCompId
        {
            get { return _vendorCompId; }
            set
            {
                // VendorCompId is a plain int like OwnerCompId, so an unset vendor reads 0 rather
                // than null.
                if (_vendorCompId != value)
                {
                    RaiseDataMemberChanging("VendorCompId");
                    ValidateProperty("VendorCompId", value);
                    _vendorCompId = value;
                    RaiseDataMemberChanged("VendorCompId");
                }
            }
        }

        [DataMember]
        public int? VendorCurrencyID
        {
            get { return _vendorCurrencyID; }
            set
            {
                if (_vendorCurrencyID != value)
                {
                    RaiseDataMemberChanging("VendorCurrencyID");
                    ValidateProperty("VendorCurrencyID", value);
                    _vendorCurrencyID = value;
                    RaiseDataMemberChanged("VendorCurrencyID");
                }
            }
        }

        [DataMember]
        public decimal? VendorHours
        {
            get { return _vendorHours; }
            set
            {
                // VendorHours and OwnerHours are nullable decimals. Null and 0 are distinct
                // values, and switching between them raises change events.
                if (_vendorHours != value)
                {
                    RaiseDataMemberChanging("VendorHours");
                    ValidateProperty("VendorHours", value);
                    _vendorHours = value;
                    RaiseDataMemberChanged("VendorHours");
                }
            }
        }

        [DataMember]
        public int? VendorJournalEntryId
        {
            get { return _vendorJournalEntryId; }
            set
            {
                if (_vendorJournalEntryId != value)
                {
                    RaiseDataMemberChanging("VendorJournalEntryId");
                    ValidateProperty("VendorJournalEntryId", value);
                    _vendorJournalEntryId = value;
                    RaiseDataMemberChanged("VendorJournalEntryId");
                }
            }
        }

        [DataMember]
        public int VendorJournNo
        {
            get { return _vendorJournNo; }
            set
            {
                // VendorJournNo is a plain int while VendorJournalEntryId is nullable, so the same
                // mismatch as on the owner side can occur.
                if (_vendorJournNo != value)
                {
                    RaiseDataMemberChanging("VendorJournNo");
                    ValidateProperty("VendorJournNo", value);
                    _vendorJournNo = value;
                    RaiseDataMemberChanged("VendorJournNo");
                }
            }
        }

        [DataMember]
        public string VendorVouchNo
        {
            get { return _vendorVouchNo; }
            set
            {
                if (_vendorVouchNo != value)
                {
                    RaiseDataMemberChanging("VendorVouchNo");
                    ValidateProperty("VendorVouchNo", value);
                    _vendorVouchNo = value;
                    RaiseDataMemberChanged("VendorVouchNo");
                }
            }
        }

        [DataMember]
        public decimal? VouchNet
        {
            get { return _vouchNet; }
            set
            {
                // VouchNet is not checked against the voucher numbers or any other amount. It is
                // stored as set.
                if (_vouchNet != value)
                {
                    RaiseDataMemberChanging("VouchNet");
                    ValidateProperty("VouchNet", value);
                    _vouchNet = value;
                    RaiseDataMemberChanged("VouchNet");
                }
            }
        }

        [DataMember]
        public decimal? VouchNetCurr
        {
            get { return _vouchNetCurr; }
            set
            {
                if (_vouchNetCurr != value)
                {
                    RaiseDataMemberChanging("VouchNetCurr");
                    ValidateProperty("VouchNetCurr", value);
                    _vouchNetCurr = value;
                    RaiseDataMemberChanged("VouchNetCurr");
                }
            }
        }

        /// <summary>
        /// Returns the boxed RecId, read straight from the field and not through the property. The
        /// client entity container uses this value to tell entities apart, so two instances with
        /// the same RecId are treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
    }
}
