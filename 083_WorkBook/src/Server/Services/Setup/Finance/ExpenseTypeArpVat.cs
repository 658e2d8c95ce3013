namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Класс клиентской части сущности Варианта НДС для АФВ
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ExpenseTypeArpVat : Entity
    {
        /// <summary>
        /// The code and name are required. The id is database-generated and the remaining members
        /// are optional.
        /// </summary>
        private string _arpVatCd;
        private int _arpVatId;
        private string _arpVatName;
        private int _compId;
        private string _extCode;
        private int? _extType;
        private int? _tmpId;
        private bool _useOnCreditor;
        private bool _useOnDebtor;
        private bool _useOnManualllyCorrection;
        private bool _useOnVendInvVatLine;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseTypeArpVat" /> class.
        /// </summary>
        public ExpenseTypeArpVat()
        {
        }

        /// <summary>
        /// Свойство класса, отображающее код Варианта 1с.
        /// </summary>
        /// <value>
        /// The arp vat cd.
        /// </value>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string ArpVatCd
        {
            get
            {
                return _arpVatCd;
            }
            set
            {
                // An unchanged code is ignored, so no change is tracked.
                if ((_arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    // Required plus StringLength(10) on the code are checked before the write.
                    this.ValidateProperty("ArpVatCd", value);
                    _arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее ID Варианта НДС.
        /// </summary>
        /// <value>
        /// The arp vat id.
        /// </value>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                // The key is assigned once; later changes fail the Editable(false) check.
                if ((_arpVatId != value))
                {
                    this.ValidateProperty("ArpVatId", value);
                    _arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее описание Варианта НДС.
        /// </summary>
        /// <value>
        /// The name of the arp vat.
        /// </value>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ArpVatName
        {
            get
            {
                return _arpVatName;
            }
            set
            {
                if ((_arpVatName != value))
                {
                    this.RaiseDataMemberChanging("ArpVatName");
                    // Required and StringLength(255) apply to the name.
                    this.ValidateProperty("ArpVatName", value);
                    _arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }

        /// <summary>
        /// Свойство класса, содержащее ID компании.
        /// </summary>
        /// <value>
        /// The comp id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return _compId;
            }
            set
            {
                if ((_compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    // CompId has no validation attribute, so zero is accepted.
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее внешний код варианта 1с.
        /// </summary>
        /// <value>
        /// The ext code.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ExtCode
        {
            get
            {
                return _extCode;
            }
            set
            {
                if ((_extCode != value))
                {
                    this.RaiseDataMemberChanging("ExtCode");
                    // Null is allowed here, while StringLength(50) caps non-null values.
                    this.ValidateProperty("ExtCode", value);
                    _extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее тип варианта 1с.
        /// </summary>
        /// <value>
        /// The type of the ext.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExtType
        {
            get
            {
                return _extType;
            }
            set
            {
                // A nullable comparison: moving between null and a value counts as a change.
                if ((_extType != value))
                {
                    this.RaiseDataMemberChanging("ExtType");
                    this.ValidateProperty("ExtType", value);
                    _extType = value;
                    this.RaiseDataMemberChanged("ExtType");
                }
            }
        }

        /// <summary>
        /// Свойство класса, содержащее id Категории НДС.
        /// </summary>
        /// <value>
        /// The TMP id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TmpId
        {
            get
            {
                return _tmpId;
            }
            set
            {
                if ((_tmpId != value))
                {
                    // TmpId is optional, with no range check.
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    _tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее признак: Использовать при проставлении кредиторки.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use on creditor]; otherwise, <c>false</c>.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseOnCreditor
        {
            get
            {
                return _useOnCreditor;
            }
            set
            {
                // Each usage flag is an independent bool. No code here makes them mutually
                // exclusive.
                if ((_useOnCreditor != value))
                {
                    this.RaiseDataMemberChanging("UseOnCreditor");
                    this.ValidateProperty("UseOnCreditor", value);
                    _useOnCreditor = value;
                    this.RaiseDataMemberChanged("UseOnCreditor");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use on debtor].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use on debtor]; otherwise, <c>false</c>.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseOnDebtor
        {
            get
            {
                return _useOnDebtor;
            }
            set
            {
                if ((_useOnDebtor != value))
                {
                    this.RaiseDataMemberChanging("UseOnDebtor");
                    this.ValidateProperty("UseOnDebtor", value);
                    _useOnDebtor = value;
                    this.RaiseDataMemberChanged("UseOnDebtor");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее признак: Использовать для ручного корректирования.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use on manuallly correction]; otherwise, <c>false</c>.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseOnManualllyCorrection
        {
            get
            {
                return _useOnManualllyCorrection;
            }
            set
            {
                if ((_useOnManualllyCorrection != value))
                {
                    this.RaiseDataMemberChanging("UseOnManualllyCorrection");
                    // The member name string must match the property name exactly, or validation
                    // and change tracking will target the wrong member.
                    this.ValidateProperty("UseOnManualllyCorrection", value);
                    _useOnManualllyCorrection = value;
                    this.RaiseDataMemberChanged("UseOnManualllyCorrection");
                }
            }
        }

        /// <summary>
        /// Свойство класса, отображающее признак: Использовать для НДС в строке КазНч.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use on vend inv vat line]; otherwise, <c>false</c>.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseOnVendInvVatLine
        {
            get
            {
                return _useOnVendInvVatLine;
            }
            set
            {
                if ((_useOnVendInvVatLine != value))
                {
                    this.RaiseDataMemberChanging("UseOnVendInvVatLine");
                    this.ValidateProperty("UseOnVendInvVatLine", value);
                    _useOnVendInvVatLine = value;
                    this.RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }


        /// <summary>
        /// Retrieves the unique identity of this instance.
        /// </summary>
        /// <returns>The identity of this instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the generated id, 0 before save.
            return _arpVatId;
        }

        /// <summary>
        /// Вывести полную информацию об объекте в строку.
        /// </summary>
        /// <returns>Строкове представление объекта.</returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // Returns only the code. The result is null if the code has not been set.
            return ArpVatCd;
        }
    }
}
