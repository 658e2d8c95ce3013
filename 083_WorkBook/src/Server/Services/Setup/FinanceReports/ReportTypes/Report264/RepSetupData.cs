namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Класс RepSetupData.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264")]
    // ReSharper disable InconsistentNaming
    public sealed class RepSetupData : Entity
    // ReSharper restore InconsistentNaming
    {
        
        /// <summary>
        /// Поле для инициализации <see cref="FromAccounts"/>
        /// </summary>
		/// <since>003.080.000</since>
        private EntityRef<FinAccount> _fromAccounts;

        /// <summary>
        /// Поле для инициализации <see cref="RepSetupId"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int _repSetupId;

        /// <summary>
        /// Поле для инициализации <see cref="RowId"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int _rowId;

        /// <summary>
        /// Поле для инициализации <see cref="SpecNum"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int _specNum;

        /// <summary>
        /// Поле для инициализации <see cref="ToAccounts"/>
        /// </summary>
		/// <since>003.080.000</since>
        private EntityRef<FinAccount> _toAccounts;

        /// <summary>
        /// Поле для инициализации <see cref="UpdateDate"/>
        /// </summary>
		/// <since>003.080.000</since>
        private DateTime? _updateDate;

        /// <summary>
        /// Поле для инициализации <see cref="UpdateResId"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _updateResId;

        /// <summary>
        /// Поле для инициализации <see cref="UpdateType"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _updateType;

        /// <summary>
        /// Поле для инициализации <see cref="ValCd1"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _valCd1;

        /// <summary>
        /// Поле для инициализации <see cref="ValCd2"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _valCd2;

        /// <summary>
        /// Поле для инициализации <see cref="ValCd3"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _valCd3;

        /// <summary>
        /// Поле для инициализации <see cref="ValCd4"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _valCd4;

        /// <summary>
        /// Поле для инициализации <see cref="ValCd5"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _valCd5;

        /// <summary>
        /// Поле для инициализации <see cref="ValDate1"/>
        /// </summary>
		/// <since>003.080.000</since>
        private DateTime? _valDate1;

        /// <summary>
        /// Поле для инициализации <see cref="ValDate2"/>
        /// </summary>
		/// <since>003.080.000</since>
        private DateTime? _valDate2;

        /// <summary>
        /// Поле для инициализации <see cref="ValDate3"/>
        /// </summary>
		/// <since>003.080.000</since>
        private DateTime? _valDate3;

        /// <summary>
        /// Поле для инициализации <see cref="ValDate4"/>
        /// </summary>
		/// <since>003.080.000</since>
        private DateTime? _valDate4;

        /// <summary>
        /// Поле для инициализации <see cref="ValDate5"/>
        /// </summary>
		/// <since>003.080.000</since>
        private DateTime? _valDate5;

        /// <summary>
        /// Поле для инициализации <see cref="ValDec1"/>
        /// </summary>
		/// <since>003.080.000</since>
        private decimal? _valDec1;

        /// <summary>
        /// Поле для инициализации <see cref="ValDec2"/>
        /// </summary>
		/// <since>003.080.000</since>
        private decimal? _valDec2;

        /// <summary>
        /// Поле для инициализации <see cref="ValDec3"/>
        /// </summary>
		/// <since>003.080.000</since>
        private decimal? _valDec3;

        /// <summary>
        /// Поле для инициализации <see cref="ValDec4"/>
        /// </summary>
		/// <since>003.080.000</since>
        private decimal? _valDec4;

        /// <summary>
        /// Поле для инициализации <see cref="ValDec5"/>
        /// </summary>
		/// <since>003.080.000</since>
        private decimal? _valDec5;

        /// <summary>
        /// Поле для инициализации <see cref="ValNum1"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _valNum1;

        /// <summary>
        /// Поле для инициализации <see cref="ValNum2"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _valNum2;

        /// <summary>
        /// Поле для инициализации <see cref="ValNum3"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _valNum3;

        /// <summary>
        /// Поле для инициализации <see cref="ValNum4"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _valNum4;

        /// <summary>
        /// Поле для инициализации <see cref="ValNum5"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _valNum5;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="RepSetupData"/>.
        /// </summary>
		/// <since>003.080.000</since>
        public RepSetupData()
        {
        }

        /// <summary>
        /// Фильтр для связи <see cref="FromAccounts"/>.
        /// </summary>
		/// <since>003.080.000</since>
        private bool FilterFromAccounts(FinAccount entity)
        {
            // Nullable.Equals treats two nulls as equal and a null against a value as unequal, so
            // a row whose ValNum1 is null finds no account that has an AccId value.
            return Nullable.Equals(entity.AccId, ValNum1);
        }

        /// <summary>
        /// Фильтр для связи <see cref="ToAccounts"/>.
        /// </summary>
		/// <since>003.080.000</since>
        private bool FilterToAccounts(FinAccount entity)
        {
            // This is the same match as FilterFromAccounts but on ValNum2, so the two links can
            // point at different accounts of the same type.
            return Nullable.Equals(entity.AccId, ValNum2);
        }

        /// <summary>
        /// Внешний ключ на <see cref="FinAccount"/>,
        /// где <see cref="FinAccount.AccId"/> имеет значение поля <see cref="ValNum1"/>
        /// </summary>
		/// <since>003.080.000</since>
        [Association("RepSetupData_FinAccount", "ValNum1", "AccId")]
        public FinAccount FromAccounts
        {
            // The getter looks up the account by the filter, so it follows the current ValNum1
            // rather than a cached object picked at load time.
            get
            {
                // The reference is created on first read, not in the constructor. The setter reads
                // this getter first, which makes sure the field exists before the setter writes to
                // it.
                if (_fromAccounts == null)
                {
                    // The name "FromAccounts" must match the property name, because the reference
                    // raises and tracks changes under that name.
                    _fromAccounts =
                        new EntityRef<FinAccount>(
                            this,
                            "FromAccounts",
                            this.FilterFromAccounts);
                }

                return _fromAccounts.Entity;
            }
            // Assigning an account here does not write ValNum1. The key value and the filter stay
            // as they were, so a later read goes through the filter on ValNum1 again.
            set
            {
                // The previous value is read through the getter so the lazy reference is built and
                // the comparison uses the same lookup a reader would see.
                var previous = FromAccounts;
                // The comparison is by reference. Assigning the same account again raises no event
                // and skips validation.
                if (previous != value)
                {
                    // Validation runs before anything is detached, so an exception here leaves
                    // both the old link and the back-reference as they were.
                    this.ValidateProperty("FromAccounts", value);
                    // The old account is unlinked first. Otherwise it would keep pointing back at
                    // this row after the new account is attached.
                    if (previous != null)
                    {
                        _fromAccounts.Entity = null;
                        // RepSetupData on the account is the back-reference for this link.
                        // ToAccounts uses RepSetupData1, so the two links never overwrite each
                        // other's back-reference.
                        previous.RepSetupData = null;
                    }

                    _fromAccounts.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set after the entity, so the account already sees
                        // this row as linked when its own setter runs.
                        value.RepSetupData = this;
                    }

                    // The link is not a data member, so it raises a plain property change rather
                    // than the data-member changing and changed pair.
                    this.RaisePropertyChanged("FromAccounts");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.RepSetupId"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.RepSetupId"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RepSetupId
        {
            get
            {
                return _repSetupId;
            }
            // Every data-member setter here follows the same order: changing, validate, store,
            // changed. A value equal to the current one returns early, so the entity is not marked
            // modified and no event fires.
            set
            {
                if (_repSetupId != value)
                {
                    // Changing is raised before validation, so the entity can record the original
                    // value before the field is overwritten. RoundtripOriginal sends that original
                    // back with the update for the concurrency check.
                    this.RaiseDataMemberChanging("RepSetupId");
                    // A failing validation throws here, after Changing but before the field is
                    // written, so the stored value stays the old one.
                    this.ValidateProperty("RepSetupId", value);
                    _repSetupId = value;
                    this.RaiseDataMemberChanged("RepSetupId");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RowId"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RowId"/></returns>
		/// <since>003.080.000</since>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue = true)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RowId
        {
            get
            {
                return _rowId;
            }
            // RowId is the key and is generated by the database as an identity. EditableAttribute
            // allows only the initial value to be set on the client.
            set
            {
                // The key setter raises only a property change, not the data-member pair. Filling
                // in the key, for example from the server after an insert, is therefore not
                // tracked as an edit.
                if (_rowId != value)
                {
                    this.ValidateProperty("RowId", value);
                    _rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.SpecNum"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.SpecNum"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int SpecNum
        {
            get
            {
                return _specNum;
            }
            // SpecNum is an ordinary tracked member here, unlike in RepSetupSpec, where it is part
            // of the key and not editable after it is first set.
            set
            {
                if (_specNum != value)
                {
                    this.RaiseDataMemberChanging("SpecNum");
                    this.ValidateProperty("SpecNum", value);
                    _specNum = value;
                    this.RaiseDataMemberChanged("SpecNum");
                }
            }
        }
        /// <summary>
        /// Внешний ключ на <see cref="FinAccount"/>,
        /// где <see cref="FinAccount.AccId"/> имеет значение поля <see cref="ValNum2"/>
        /// </summary>
		/// <since>003.080.000</since>
        [Association("RepSetupData_FinAccount1", "ValNum2", "AccId")]
        public FinAccount ToAccounts
        {
            // The getter works the same way as FromAccounts, but matches AccId against ValNum2
            // instead.
            get
            {
                if (_toAccounts == null)
                {
                    _toAccounts =
                        new EntityRef<FinAccount>(
                            this,
                            "ToAccounts",
                            this.FilterToAccounts);
                }

                return _toAccounts.Entity;
            }
            // Setting ToAccounts leaves ValNum2 untouched. The lookup keeps following ValNum2,
            // just as FromAccounts keeps following ValNum1.
            set
            {
                var previous = ToAccounts;
                if (previous != value)
                {
                    this.ValidateProperty("ToAccounts", value);
                    if (previous != null)
                    {
                        _toAccounts.Entity = null;
                        // RepSetupData1 is the back-reference for this second link. It is kept
                        // apart from RepSetupData so that one account can serve as both the source
                        // and the target of a row.
                        previous.RepSetupData1 = null;
                    }

                    _toAccounts.Entity = value;
                    if ((value != null))
                    {
                        value.RepSetupData1 = this;
                    }

                    this.RaisePropertyChanged("ToAccounts");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.UpdateDate"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.UpdateDate"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public DateTime? UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                if (_updateDate != value)
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.UpdateResId"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.UpdateResId"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? UpdateResId
        {
            get
            {
                return _updateResId;
            }
            set
            {
                if (_updateResId != value)
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    _updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.UpdateType"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.UpdateType"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? UpdateType
        {
            get
            {
                return _updateType;
            }
            set
            {
                if (_updateType != value)
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    _updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValCd1"/>
        /// <para>
        /// Длина: 200
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValCd1"/></returns>
		/// <since>003.080.000</since>
        [StringLength(200)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string ValCd1
        {
            get
            {
                return _valCd1;
            }
            // StringLength(200) is checked in ValidateProperty. A longer string throws before it
            // is stored, while null passes because StringLength does not reject null. The same
            // holds for ValCd2 through ValCd5.
            set
            {
                // Strings are compared by value here, so assigning an equal string in a new
                // instance changes nothing and raises no events.
                if (_valCd1 != value)
                {
                    this.RaiseDataMemberChanging("ValCd1");
                    this.ValidateProperty("ValCd1", value);
                    _valCd1 = value;
                    this.RaiseDataMemberChanged("ValCd1");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValCd2"/>
        /// <para>
        /// Длина: 200
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValCd2"/></returns>
		/// <since>003.080.000</since>
        [StringLength(200)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string ValCd2
        {
            get
            {
                return _valCd2;
            }
            set
            {
                if (_valCd2 != value)
                {
                    this.RaiseDataMemberChanging("ValCd2");
                    this.ValidateProperty("ValCd2", value);
                    _valCd2 = value;
                    this.RaiseDataMemberChanged("ValCd2");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValCd3"/>
        /// <para>
        /// Длина: 200
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValCd3"/></returns>
		/// <since>003.080.000</since>
        [StringLength(200)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string ValCd3
        {
            get
            {
                return _valCd3;
            }
            set
            {
                if (_valCd3 != value)
                {
                    this.RaiseDataMemberChanging("ValCd3");
                    this.ValidateProperty("ValCd3", value);
                    _valCd3 = value;
                    this.RaiseDataMemberChanged("ValCd3");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValCd4"/>
        /// <para>
        /// Длина: 200
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValCd4"/></returns>
		/// <since>003.080.000</since>
        [StringLength(200)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string ValCd4
        {
            get
            {
                return _valCd4;
            }
            set
            {
                if (_valCd4 != value)
                {
                    this.RaiseDataMemberChanging("ValCd4");
                    this.ValidateProperty("ValCd4", value);
                    _valCd4 = value;
                    this.RaiseDataMemberChanged("ValCd4");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValCd5"/>
        /// <para>
        /// Длина: 200
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValCd5"/></returns>
		/// <since>003.080.000</since>
        [StringLength(200)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string ValCd5
        {
            get
            {
                return _valCd5;
            }
            set
            {
                if (_valCd5 != value)
                {
                    this.RaiseDataMemberChanging("ValCd5");
                    this.ValidateProperty("ValCd5", value);
                    _valCd5 = value;
                    this.RaiseDataMemberChanged("ValCd5");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDate1"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDate1"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public DateTime? ValDate1
        {
            get
            {
                return _valDate1;
            }
            // Nullable dates compare by value, and null equals null, so clearing an already empty
            // date does nothing.
            set
            {
                if (_valDate1 != value)
                {
                    this.RaiseDataMemberChanging("ValDate1");
                    this.ValidateProperty("ValDate1", value);
                    _valDate1 = value;
                    this.RaiseDataMemberChanged("ValDate1");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDate2"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDate2"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public DateTime? ValDate2
        {
            get
            {
                return _valDate2;
            }
            set
            {
                if (_valDate2 != value)
                {
                    this.RaiseDataMemberChanging("ValDate2");
                    this.ValidateProperty("ValDate2", value);
                    _valDate2 = value;
                    this.RaiseDataMemberChanged("ValDate2");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDate3"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDate3"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public DateTime? ValDate3
        {
            get
            {
                return _valDate3;
            }
            set
            {
                if (_valDate3 != value)
                {
                    this.RaiseDataMemberChanging("ValDate3");
                    this.ValidateProperty("ValDate3", value);
                    _valDate3 = value;
                    this.RaiseDataMemberChanged("ValDate3");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDate4"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDate4"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public DateTime? ValDate4
        {
            get
            {
                return _valDate4;
            }
            set
            {
                if (_valDate4 != value)
                {
                    this.RaiseDataMemberChanging("ValDate4");
                    this.ValidateProperty("ValDate4", value);
                    _valDate4 = value;
                    this.RaiseDataMemberChanged("ValDate4");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDate5"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDate5"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public DateTime? ValDate5
        {
            get
            {
                return _valDate5;
            }
            set
            {
                if (_valDate5 != value)
                {
                    this.RaiseDataMemberChanging("ValDate5");
                    this.ValidateProperty("ValDate5", value);
                    _valDate5 = value;
                    this.RaiseDataMemberChanged("ValDate5");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDec1"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDec1"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public decimal? ValDec1
        {
            get
            {
                return _valDec1;
            }
            // Decimal equality ignores scale, so 1.0 and 1.00 count as the same value. Replacing
            // one with the other does not mark the row modified and keeps the old scale.
            set
            {
                if (_valDec1 != value)
                {
                    this.RaiseDataMemberChanging("ValDec1");
                    this.ValidateProperty("ValDec1", value);
                    _valDec1 = value;
                    this.RaiseDataMemberChanged("ValDec1");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDec2"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDec2"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public decimal? ValDec2
        {
            get
            {
                return _valDec2;
            }
            set
            {
                if (_valDec2 != value)
                {
                    this.RaiseDataMemberChanging("ValDec2");
                    this.ValidateProperty("ValDec2", value);
                    _valDec2 = value;
                    this.RaiseDataMemberChanged("ValDec2");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDec3"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDec3"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public decimal? ValDec3
        {
            get
            {
                return _valDec3;
            }
            set
            {
                if (_valDec3 != value)
                {
                    this.RaiseDataMemberChanging("ValDec3");
                    this.ValidateProperty("ValDec3", value);
                    _valDec3 = value;
                    this.RaiseDataMemberChanged("ValDec3");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDec4"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDec4"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public decimal? ValDec4
        {
            get
            {
                return _valDec4;
            }
            set
            {
                if (_valDec4 != value)
                {
                    this.RaiseDataMemberChanging("ValDec4");
                    this.ValidateProperty("ValDec4", value);
                    _valDec4 = value;
                    this.RaiseDataMemberChanged("ValDec4");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValDec5"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValDec5"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public decimal? ValDec5
        {
            get
            {
                return _valDec5;
            }
            set
            {
                if (_valDec5 != value)
                {
                    this.RaiseDataMemberChanging("ValDec5");
                    this.ValidateProperty("ValDec5", value);
                    _valDec5 = value;
                    this.RaiseDataMemberChanged("ValDec5");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValNum1"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValNum1"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? ValNum1
        {
            get
            {
                return _valNum1;
            }
            // ValNum1 is also the key the FromAccounts filter reads, so changing it moves that
            // link to a different account on the next read.
            set
            {
                if (_valNum1 != value)
                {
                    this.RaiseDataMemberChanging("ValNum1");
                    this.ValidateProperty("ValNum1", value);
                    _valNum1 = value;
                    this.RaiseDataMemberChanged("ValNum1");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValNum2"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValNum2"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? ValNum2
        {
            get
            {
                return _valNum2;
            }
            // ValNum2 is the key behind ToAccounts, so changing it here retargets that link on the
            // next read.
            set
            {
                if (_valNum2 != value)
                {
                    this.RaiseDataMemberChanging("ValNum2");
                    this.ValidateProperty("ValNum2", value);
                    _valNum2 = value;
                    this.RaiseDataMemberChanged("ValNum2");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValNum3"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValNum3"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? ValNum3
        {
            get
            {
                return _valNum3;
            }
            set
            {
                if (_valNum3 != value)
                {
                    this.RaiseDataMemberChanging("ValNum3");
                    this.ValidateProperty("ValNum3", value);
                    _valNum3 = value;
                    this.RaiseDataMemberChanged("ValNum3");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValNum4"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValNum4"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? ValNum4
        {
            get
            {
                return _valNum4;
            }
            set
            {
                if (_valNum4 != value)
                {
                    this.RaiseDataMemberChanging("ValNum4");
                    this.ValidateProperty("ValNum4", value);
                    _valNum4 = value;
                    this.RaiseDataMemberChanged("ValNum4");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupData.ValNum5"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupData.ValNum5"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? ValNum5
        {
            get
            {
                return _valNum5;
            }
            set
            {
                if (_valNum5 != value)
                {
                    this.RaiseDataMemberChanging("ValNum5");
                    this.ValidateProperty("ValNum5", value);
                    _valNum5 = value;
                    this.RaiseDataMemberChanged("ValNum5");
                }
            }
        }

        /// <summary>
        /// Метод для получения ключа сущности.
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Значения ключей сущности.</returns>
		/// <since>003.080.000</since>
        public override object GetIdentity()
        {
            // The identity is only RowId. A row that has not yet been given its generated key has
            // the default value 0 here.
            return _rowId;
        }
    }
}
