namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Класс RepSetupSpec.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264")]
    // ReSharper disable InconsistentNaming
    public sealed class RepSetupSpec : Entity
    // ReSharper restore InconsistentNaming
    {
        
        /// <summary>
        /// Поле для инициализации <see cref="BuildNo"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _buildNo;

        /// <summary>
        /// Поле для инициализации <see cref="RecId"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int _recId;

        /// <summary>
        /// Поле для инициализации <see cref="RepId"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int _repId;

        /// <summary>
        /// Поле для инициализации <see cref="RepSpecIndex"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int? _repSpecIndex;

        /// <summary>
        /// Поле для инициализации <see cref="SpecDescr"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _specDescr;

        /// <summary>
        /// Поле для инициализации <see cref="SpecName"/>
        /// </summary>
		/// <since>003.080.000</since>
        private string _specName;

        /// <summary>
        /// Поле для инициализации <see cref="SpecNum"/>
        /// </summary>
		/// <since>003.080.000</since>
        private int _specNum;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="RepSetupSpec"/>.
        /// </summary>
		/// <since>003.080.000</since>
        public RepSetupSpec()
        {
        }

        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.BuildNo"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.BuildNo"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? BuildNo
        {
            get
            {
                return _buildNo;
            }
            // The members of this type follow the same order as RepSetupData: changing, validate,
            // store, changed. An equal value returns early without marking the entity modified.
            set
            {
                if (_buildNo != value)
                {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    _buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.RecId"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.RecId"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return _recId;
            }
            // RecId is marked as computed by the database, so the value sent from the client is
            // not the one stored. It is still tracked and round-tripped for the concurrency check.
            set
            {
                if (_recId != value)
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    _recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.RepId"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.RepId"/></returns>
		/// <since>003.080.000</since>
        [Key]
        [EditableAttribute(false, AllowInitialValue = true)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RepId
        {
            get
            {
                return _repId;
            }
            // RepId is half of the composite key. It can be set only as an initial value and
            // raises a plain property change, so filling it in is not recorded as an edit.
            set
            {
                if (_repId != value)
                {
                    this.ValidateProperty("RepId", value);
                    _repId = value;
                    this.RaisePropertyChanged("RepId");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.RepSpecIndex"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.RepSpecIndex"/></returns>
		/// <since>003.080.000</since>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public int? RepSpecIndex
        {
            get
            {
                return _repSpecIndex;
            }
            set
            {
                if (_repSpecIndex != value)
                {
                    this.RaiseDataMemberChanging("RepSpecIndex");
                    this.ValidateProperty("RepSpecIndex", value);
                    _repSpecIndex = value;
                    this.RaiseDataMemberChanged("RepSpecIndex");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.SpecDescr"/>
        /// <para>
        /// Длина: 1000
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.SpecDescr"/></returns>
		/// <since>003.080.000</since>
        [Required]
        [StringLength(1000)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string SpecDescr
        {
            get
            {
                return _specDescr;
            }
            // Required rejects null and, by default, an empty string. StringLength(1000) rejects
            // longer text. Both checks throw in ValidateProperty before the field changes.
            set
            {
                if (_specDescr != value)
                {
                    this.RaiseDataMemberChanging("SpecDescr");
                    this.ValidateProperty("SpecDescr", value);
                    _specDescr = value;
                    this.RaiseDataMemberChanged("SpecDescr");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.SpecName"/>
        /// <para>
        /// Длина: 255
        /// </para>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.SpecName"/></returns>
		/// <since>003.080.000</since>
        [Required]
        [StringLength(255)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]        
        public string SpecName
        {
            get
            {
                return _specName;
            }
            // SpecName is required and is limited to 255 characters. A null, empty or overlong
            // value throws here and leaves the old name in place.
            set
            {
                if (_specName != value)
                {
                    this.RaiseDataMemberChanging("SpecName");
                    this.ValidateProperty("SpecName", value);
                    _specName = value;
                    this.RaiseDataMemberChanged("SpecName");
                }
            }
        }
        /// <summary>
        /// Метод для доступа к свойству <see cref="RepSetupSpec.SpecNum"/>
        /// </summary>
		/// <since>003.080.000</since>
        /// <returns>Свойство <see cref="RepSetupSpec.SpecNum"/></returns>
		/// <since>003.080.000</since>
        [Key]
        [EditableAttribute(false, AllowInitialValue = true)]
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int SpecNum
        {
            get
            {
                return _specNum;
            }
            // SpecNum is the second half of the key together with RepId. Like RepId, it is set
            // once and raises only a property change.
            set
            {
                if (_specNum != value)
                {
                    this.ValidateProperty("SpecNum", value);
                    _specNum = value;
                    this.RaisePropertyChanged("SpecNum");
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
            // объединяем ключи в кортеж (с ключом <see cref="EntityKey"/>).
            return EntityKey.Create(_repId, _specNum);
        }
    }
}
