/*
 * Holds one customer entry as a client-side RIA Services entity keyed by CustId. The entry carries
 * CompId, ResId, a required CustName of up to 250 characters and a required EnumDesc of up to 500.
 * Every property carries ConcurrencyCheck and RoundtripOriginal. Data setters follow the guarded
 * compare, hook, notify, validate, store, notify, hook sequence, GetIdentity returns CustId, and
 * ToString yields CustName so the entity displays as its name.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// The 'JobCustomerListView' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed partial class JobCustomerListView : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        public JobCustomerListView()
        {
            this.OnCreated();
        }

        /// <summary>
        /// CompId is not part of the key but is covered by concurrency checking, so its loaded
        /// value is sent back on update for comparison.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        private int _compId;

        partial void OnCompIdChanging(int value);

        partial void OnCompIdChanged();

        /// <summary>
        /// CustId is the key behind GetIdentity. It is not editable apart from its initial value,
        /// and its original value is kept for the round trip.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // The key setter validates before its Changing hook and raises only a plain
                    // property-changed notification, unlike the data setters below.
                    this.ValidateProperty("CustId", value);
                    this.OnCustIdChanging(value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }

        private int _custId;

        partial void OnCustIdChanging(int value);

        partial void OnCustIdChanged();

        /// <summary>
        /// Required rejects null and, with default settings, empty or whitespace-only strings, and
        /// StringLength caps the name at 250 characters. For example, "" fails, and a 251-character
        /// name fails while 250 passes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        private string _custName;

        partial void OnCustNameChanging(string value);

        partial void OnCustNameChanged();

        /// <summary>
        /// EnumDesc has the same Required rules as CustName with a larger cap: 500 characters pass,
        /// and 501 characters or an empty string fail validation.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string EnumDesc
        {
            get
            {
                return this._enumDesc;
            }
            set
            {
                if ((this._enumDesc != value))
                {
                    this.OnEnumDescChanging(value);
                    this.RaiseDataMemberChanging("EnumDesc");
                    this.ValidateProperty("EnumDesc", value);
                    this._enumDesc = value;
                    this.RaiseDataMemberChanged("EnumDesc");
                    this.OnEnumDescChanged();
                }
            }
        }

        private string _enumDesc;

        partial void OnEnumDescChanging(string value);

        partial void OnEnumDescChanged();

        /// <summary>
        /// ResId is a non-nullable int that defaults to 0. It is covered by concurrency checking
        /// but is not part of the key.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }

        private int _resId;

        partial void OnResIdChanging(int value);

        partial void OnResIdChanged();

        /// <summary>
        /// GetIdentity returns CustId boxed as object. Two instances holding CustId 42 give equal
        /// identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this.CustId;
        }

        /// <summary>
        /// ToString returns CustName by calling ToString on the string itself. Until CustName has
        /// been set it is null, and this call then throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return this.CustName.ToString();
        }
    }
}
