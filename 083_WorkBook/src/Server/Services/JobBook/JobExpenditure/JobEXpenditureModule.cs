/*
 * Defines the client-side RIA Services entities Act and Currency, following the same pattern: each
 * setter ignores an unchanged value, validates, stores and notifies, while the key raises only
 * PropertyChanged. Every member is a concurrency token whose original value is sent back on
 * update. GetIdentity returns the key and ToString gives display text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
    {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class Act : Entity
        {
        private string _actTxt;
        private int _aid;
        private bool _isActive;

        public Act()
            {
            }

        /// <summary>
        /// AID can be set once from its default and then not edited; unlike CurrencyID it carries
        /// no DatabaseGenerated attribute.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AID
            {
            get { return _aid; }
            set
                {
                // Setting the same id again does nothing; a new id is validated for editability
                // and then raises only PropertyChanged.
                if (_aid != value)
                    {
                    ValidateProperty("AID", value);
                    _aid = value;
                    RaisePropertyChanged("AID");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ActTxt
            {
            get { return _actTxt; }
            set
                {
                if (_actTxt != value)
                    {
                    RaiseDataMemberChanging("ActTxt");
                    ValidateProperty("ActTxt", value);
                    _actTxt = value;
                    RaiseDataMemberChanged("ActTxt");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        public override object GetIdentity()
            {
            return _aid;
            }

        /// <summary>
        /// AID 7 with ActTxt "Cut" gives "7 - Cut"; a null ActTxt concatenates as empty text,
        /// giving "7 - ".
        /// </summary>
        public override string ToString()
            {
            return AID.ToString() + " - " + ActTxt;
            }
        }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class Currency : Entity
        {
        private int _currencyID;
        private string _currencyName;
        private string _isoCode;

        public Currency()
            {
            }

        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CurrencyID
            {
            get { return _currencyID; }
            set
                {
                if (_currencyID != value)
                    {
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaisePropertyChanged("CurrencyID");
                    }
                }
            }

        /// <summary>
        /// Required makes ValidateProperty reject a null, empty or whitespace-only name; no length
        /// limit is declared.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrencyName
            {
            get { return _currencyName; }
            set
                {
                if (_currencyName != value)
                    {
                    RaiseDataMemberChanging("CurrencyName");
                    ValidateProperty("CurrencyName", value);
                    _currencyName = value;
                    RaiseDataMemberChanged("CurrencyName");
                    }
                }
            }

        /// <summary>
        /// IsoCode is optional; a non-null value is limited to 10 characters.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string IsoCode
            {
            get { return _isoCode; }
            set
                {
                if (_isoCode != value)
                    {
                    RaiseDataMemberChanging("IsoCode");
                    ValidateProperty("IsoCode", value);
                    _isoCode = value;
                    RaiseDataMemberChanged("IsoCode");
                    }
                }
            }

        public override object GetIdentity()
            {
            return _currencyID;
            }

        /// <summary>
        /// Shows only the ISO code, never CurrencyName, and returns an empty string while IsoCode
        /// is null.
        /// </summary>
        public override string ToString()
            {
            return IsoCode ?? string.Empty;
            }
        }
    }
