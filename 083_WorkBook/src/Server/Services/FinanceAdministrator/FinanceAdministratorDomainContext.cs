/*
 * Defines two WCF RIA Services client entities that carry server records between client and
 * server: FinPeriod, a period row with its own id, number, year id, company id, a start date, an
 * optional end date and twelve boolean permission flags; and FinPostingSearchResult, a posting row
 * with account, voucher, currency and counterparty fields. Every non-key setter runs one sequence:
 * compare with the stored field and stop if equal, raise the data-member-changing notice,
 * validate, store, then raise the data-member-changed notice. The two key setters instead
 * validate, store and raise a plain property-changed notice. In FinPeriod every property carries
 * RoundtripOriginal and ConcurrencyCheck, while in FinPostingSearchResult only the key carries
 * RoundtripOriginal.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'FinPeriod' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinPeriod : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. Writing them directly skips the validation and
        /// change notices that the setters provide, so the entity's change tracking would not see
        /// such a write.
        /// </summary>
        private bool _allowEditChecklist;
        private bool _allowFinPosting;
        private bool _allowJobPosting;
        private bool _allowMatReg;
        private bool _allowMillage;
        private bool _allowPersonalExpense;
        private bool _allowPurchaseOrders;
        private bool _allowReguReg;
        private bool _allowSalesInvoices;
        private bool _allowSubsistenceAllowance;
        private bool _allowTimeReg;
        private bool _allowVouchReg;
        private int _compId;
        private DateTime? _endDate;
        private int _finPeriodId;
        private int _finPeriodNo;
        private int _finYearId;
        private DateTime _startDate;

        /// <summary>
        /// This is the key. Editable(false, AllowInitialValue = true) accepts an initial value and
        /// marks the key not editable afterwards. DatabaseGenerated(Identity) declares that the
        /// database supplies the number. RoundtripOriginal and ConcurrencyCheck send the original
        /// back for the optimistic concurrency comparison made when changes are submitted.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                // Assigning the id already held does nothing: no validation and no event, so
                // rebinding the same value leaves the entity untouched.
                if ((this._finPeriodId != value))
                {
                    // Unlike the other setters, the key skips RaiseDataMemberChanging/Changed and
                    // ends with a plain RaisePropertyChanged. A key change therefore reaches
                    // bindings without being bracketed as a data member edit.
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaisePropertyChanged("FinPeriodId");
                }
            }
        }

    
        /// <summary>
        /// The number of the financial period
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinPeriodNo
        {
            get
            {
                return this._finPeriodNo;
            }
            set
            {
                if ((this._finPeriodNo != value))
                {
                    // The order matters. The changing notice fires while the field still holds the
                    // old number, so change tracking can capture the original value before
                    // validation and assignment replace it.
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    // Validation sees the proposed number before it is stored, so attribute
                    // validators judge the new value, not the current one.
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    // This notice is raised only after the field holds the new value, so a
                    // listener reading FinPeriodNo in its handler gets the updated number.
                    this.RaiseDataMemberChanged("FinPeriodNo");
                }
            }
        }

            /// <summary>
            /// Like every other FinPeriod property, this plain id takes part in the concurrency
            /// comparison made on submit. A stale value here counts as much as one in any other
            /// member.
            /// </summary>
            [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinYearId
        {
            get
            {
                return this._finYearId;
            }
            set
            {
                // The int comparison decides whether anything happens. Changing 4 to 4 raises
                // nothing, while 4 to 5 runs the full changing, validate, store, changed sequence.
                if ((this._finYearId != value))
                {
                    this.RaiseDataMemberChanging("FinYearId");
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaiseDataMemberChanged("FinYearId");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i tidsregistreringer i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                // A bool only toggles. Setting true on a period whose flag is already true never
                // reaches the change-tracking calls below.
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }

    
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i udgiftsbilag i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowVouchReg
        {
            get
            {
                return this._allowVouchReg;
            }
            set
            {
                // The flag is only stored and announced here. No code in this class reads it to
                // allow or block any registration.
                if ((this._allowVouchReg != value))
                {
                    this.RaiseDataMemberChanging("AllowVouchReg");
                    this.ValidateProperty("AllowVouchReg", value);
                    this._allowVouchReg = value;
                    this.RaiseDataMemberChanged("AllowVouchReg");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i finanstransaktioner i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowFinPosting
        {
            get
            {
                return this._allowFinPosting;
            }
            set
            {
                // Each flag has its own field and setter. Toggling AllowFinPosting raises notices
                // for this property alone and leaves the other eleven flags as they were.
                if ((this._allowFinPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }

    
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i sagsposteringer i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobPosting
        {
            get
            {
                return this._allowJobPosting;
            }
            set
            {
                // The backing field defaults to false, so a FinPeriod created on the client starts
                // with this flag off until a value is assigned.
                if ((this._allowJobPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowJobPosting");
                    this.ValidateProperty("AllowJobPosting", value);
                    this._allowJobPosting = value;
                    this.RaiseDataMemberChanged("AllowJobPosting");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i salgsfakturaer i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowSalesInvoices
        {
            get
            {
                return this._allowSalesInvoices;
            }
            set
            {
                if ((this._allowSalesInvoices != value))
                {
                    this.RaiseDataMemberChanging("AllowSalesInvoices");
                    this.ValidateProperty("AllowSalesInvoices", value);
                    this._allowSalesInvoices = value;
                    this.RaiseDataMemberChanged("AllowSalesInvoices");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i subsistensgodtgørelser i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowSubsistenceAllowance
        {
            get
            {
                return this._allowSubsistenceAllowance;
            }
            set
            {
                if ((this._allowSubsistenceAllowance != value))
                {
                    this.RaiseDataMemberChanging("AllowSubsistenceAllowance");
                    this.ValidateProperty("AllowSubsistenceAllowance", value);
                    this._allowSubsistenceAllowance = value;
                    this.RaiseDataMemberChanged("AllowSubsistenceAllowance");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i kilometergodtgørelseer i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMillage
        {
            get
            {
                return this._allowMillage;
            }
            set
            {
                if ((this._allowMillage != value))
                {
                    // The literal passed to each call must match the property name exactly. If it
                    // does not, notices and validation target a different member than the one
                    // being set.
                    this.RaiseDataMemberChanging("AllowMillage");
                    this.ValidateProperty("AllowMillage", value);
                    this._allowMillage = value;
                    this.RaiseDataMemberChanged("AllowMillage");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i private udlæg (udgifter) i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowPersonalExpense
        {
            get
            {
                return this._allowPersonalExpense;
            }
            set
            {
                if ((this._allowPersonalExpense != value))
                {
                    this.RaiseDataMemberChanging("AllowPersonalExpense");
                    this.ValidateProperty("AllowPersonalExpense", value);
                    this._allowPersonalExpense = value;
                    this.RaiseDataMemberChanged("AllowPersonalExpense");
                }
            }
        }
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i leverandørbestillinger/købsordre i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowPurchaseOrders
        {
            get
            {
                return this._allowPurchaseOrders;
            }
            set
            {
                if ((this._allowPurchaseOrders != value))
                {
                    this.RaiseDataMemberChanging("AllowPurchaseOrders");
                    this.ValidateProperty("AllowPurchaseOrders", value);
                    this._allowPurchaseOrders = value;
                    this.RaiseDataMemberChanged("AllowPurchaseOrders");
                }
            }
        }
        /// <summary>
        /// INdhold i feltet bestemmer hvorvidt der kan redigeres i lagerregistreringer i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }

    
        /// <summary>
        /// Indhold i feltet bestemmer hvorvidt der kan redigeres i regulativregulerings-posteringer i den valgte finansielle periode.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowReguReg
        {
            get
            {
                return this._allowReguReg;
            }
            set
            {
                if ((this._allowReguReg != value))
                {
                    this.RaiseDataMemberChanging("AllowReguReg");
                    this.ValidateProperty("AllowReguReg", value);
                    this._allowReguReg = value;
                    this.RaiseDataMemberChanged("AllowReguReg");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditChecklist
        {
            get
            {
                return this._allowEditChecklist;
            }
            set
            {
                // This flag is serialized, round-tripped and concurrency-checked in the same way
                // as the other eleven.
                if ((this._allowEditChecklist != value))
                {
                    this.RaiseDataMemberChanging("AllowEditChecklist");
                    this.ValidateProperty("AllowEditChecklist", value);
                    this._allowEditChecklist = value;
                    this.RaiseDataMemberChanged("AllowEditChecklist");
                }
            }
        }

        /// <summary>
        /// Gets the primary key value for this Entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key, which the Entity base uses to tell instances apart. Before
            // any id is assigned, this value is 0, the default of the int field.
            return this._finPeriodId;
        }

        #region Property Implementations


        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The company id is an int compared by value like FinYearId. It has no relation
                // attribute, so changing it updates only this number.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Startdato for den finansielle periode (findes også i regnskabsåret)
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind counts as unchanged, raises nothing and keeps the stored
                // Kind.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Slutdato for den finansielle periode (findes også i regnskabsåret)
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // This uses a lifted comparison on DateTime?. Null to null is equal and raises
                // nothing, and null to a date is a change. Setting a date back to null also runs
                // the full sequence and clears the end date.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        #endregion
        
    }
    
    /// <summary>
    /// The 'FinPostingSearchResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinPostingSearchResult : Entity
    {
        /// <summary>
        /// Backing fields for a posting row. Unlike FinPeriod, only the key here carries
        /// RoundtripOriginal, and none of these members is marked for concurrency checking.
        /// </summary>
        private string _accDesc;
        private string _accNo;
        private decimal _amountCurr;
        private Nullable<int> _arpAccId;
        private string _arpAccName;
        private string _arpAccNo;
        private string _arpAccText;
        private Nullable<int> _arpAccType;
        private string _arpType;
        private string _isoCode;
        private int _journNo;
        private DateTime _postDate;
        private int _postId;
        private string _txt;
        private DateTime _vouchDate;
        private string _vouchertype;
        private string _vouchNo;

        /// <summary>
        /// This key accepts an initial value and is then non-editable, and it is round-tripped.
        /// Unlike FinPeriodId, it has no DatabaseGenerated or ConcurrencyCheck attribute.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        public int PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                if ((this._postId != value))
                {
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    // As with FinPeriodId, the key setter ends with a plain property-changed
                    // notice and never raises the data member change pair.
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
            /// <summary>
            /// The lifted != below treats null and 0 as different values. Moving ArpAccType from
            /// null to 0 therefore counts as a change and raises both notices.
            /// </summary>
            [DataMember()]
        public Nullable<int> ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            set
            {
                if ((this._arpAccType != value))
                {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
    
        /// <summary>
        /// Gets the primary key value for this Entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed post id as this entity's identity. The value is 0 until a key is
            // assigned.
            return this._postId;
        }

        #region Property Implementations

        /// <summary>
        /// Finansdato for posteringen
        /// </summary>
        [DataMember()]
        public DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate is not nullable, so a row that never received a date holds
                // DateTime.MinValue rather than null.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Posteringstekst som er indtastet i forbindelse med registrering af posteringer.
        /// </summary>
        [DataMember()]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                // String != compares by value. Assigning equal text raises nothing, but null and
                // an empty string differ, so switching between them runs the full sequence.
                if ((this._txt != value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }

        /// <summary>
        /// Konteringens valutabeløb (indgår ikke i resutatet beregninger)
        /// </summary>
        [DataMember()]
        public decimal AmountCurr
        {
            get
            {
                return this._amountCurr;
            }
            set
            {
                // Decimal equality ignores scale. Because 1.0m equals 1.00m, assigning 1.00m over
                // 1.0m raises nothing and the stored value keeps its single decimal place.
                if ((this._amountCurr != value))
                {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }

        /// <summary>
        /// ISO-valutakode, hvis der er ført i anden valuta end regnskabet i øvrigt.
        /// </summary>
        [DataMember()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                // No attribute on this property limits length or letter case, so a lower-case or
                // longer code is stored exactly as given.
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }

        /// <summary>
        /// Kontonummer for den konto, posteringen vedrører.
        /// </summary>
        [DataMember()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                // The account number is a string, so values compare as text. For example, "0100"
                // and "100" are different, and switching between them raises the change notices.
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Konto-tekst som er indtastet for den enkelte konto i kontoplanen.
        /// </summary>
        [DataMember()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Nummer på finanskladde, hvorfaf posteringen stammer.
        /// </summary>
        [DataMember()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // The journal number is a plain int whose field defaults to 0 until a value is
                // assigned.
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Dato for rådgivningens faktura (eller evt. kundens udgiftsbilag).
        /// </summary>
        [DataMember()]
        public DateTime VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                // VouchDate is a non-nullable DateTime, so an unset voucher date reads as
                // DateTime.MinValue, the same as PostDate.
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Nummer på rådgivningens faktura (eller evt. kundens udgiftsbilag).
        /// </summary>
        [DataMember()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// The lower-case name is used verbatim. DataMember takes its serialized name from the
        /// property, and the same literal goes to every change and validate call below, so all of
        /// these must stay in step.
        /// </summary>
        [DataMember()]
        public string vouchertype
        {
            get
            {
                return this._vouchertype;
            }
            set
            {
                if ((this._vouchertype != value))
                {
                    this.RaiseDataMemberChanging("vouchertype");
                    this.ValidateProperty("vouchertype", value);
                    this._vouchertype = value;
                    this.RaiseDataMemberChanged("vouchertype");
                }
            }
        }

        /// <summary>
        /// Intern id for modpart i form af debitor eller kreditor. NULL - hvis ingen modpart.
        /// </summary>
        [DataMember()]
        public Nullable<int> ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Lifted comparison: null to 7 and 7 to null are both changes, while null to null
                // raises nothing.
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// DEbitor/Kreditors ID fra rådgivningsfirmaet.
        /// </summary>
        [DataMember()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                // The counterparty fields ArpAccId, ArpAccNo, ArpAccText, ArpAccName and ArpType
                // are set independently. No setter here keeps them consistent, so clearing
                // ArpAccId leaves the other four unchanged.
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Navn/Tekst på den aktuel kreditor/debitor
        /// </summary>
        [DataMember()]
        public string ArpAccText
        {
            get
            {
                return this._arpAccText;
            }
            set
            {
                if ((this._arpAccText != value))
                {
                    this.RaiseDataMemberChanging("ArpAccText");
                    this.ValidateProperty("ArpAccText", value);
                    this._arpAccText = value;
                    this.RaiseDataMemberChanged("ArpAccText");
                }
            }
        }

        /// <summary>
        /// Navn/tekst i forbindelse med modparten i en finansiel transaktion i form af mulitregulativ, fakturaer, leverandørbilag, lønudbetaling, intern afregning.
        /// </summary>
        [DataMember()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Hvorvidt der er tale om en debitor (kunde) eller creditor (leverandør), samt evt. modpart i form af intern afregnings (mellem 2 selskaber).
        /// </summary>
        [DataMember()]
        public string ArpType
        {
            get
            {
                return this._arpType;
            }
            set
            {
                if ((this._arpType != value))
                {
                    this.RaiseDataMemberChanging("ArpType");
                    this.ValidateProperty("ArpType", value);
                    this._arpType = value;
                    this.RaiseDataMemberChanged("ArpType");
                }
            }
        }
        #endregion
    }
}
