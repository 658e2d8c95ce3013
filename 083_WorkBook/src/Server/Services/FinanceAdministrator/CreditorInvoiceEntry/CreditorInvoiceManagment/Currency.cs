/*
 * Defines the client-side Currency entity that a domain context tracks: an integer identity key, a
 * blocked flag and a code of at most ten characters, all carried as data members. Each setter
 * ignores an assignment equal to the current value. Otherwise it validates the incoming value and
 * raises change notifications around the store, so change tracking sees both the old and new
 * state. GetIdentity exposes CurrencyID so the entity set can match instances by key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class Currency : Entity
    {
        
        private int _currencyID;
        private bool _isBlocked;
        private string _isoCode;

        /// <summary>
        /// The key is identity-generated and marked editable only as an initial value, so it is
        /// meant to be set when the instance is first populated; its loaded value is round-tripped
        /// and used for the concurrency check.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    // The key notifies through RaisePropertyChanged rather than the data-member
                    // changing/changed pair the other properties use, so setting it informs
                    // bindings without going through that pair.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    // Order matters: the changing hook and RaiseDataMemberChanging run while the
                    // field still holds the old value, then validation, then the store, then the
                    // changed notifications; assigning earlier would expose the new value before
                    // the entity registers the change.
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }

        /// <summary>
        /// ValidateProperty checks new values against this ten-character limit; StringLength lets
        /// null through, so an unset code passes.
        /// </summary>
        [StringLength(10)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="int"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the int key; a default instance reports 0 until CurrencyID is assigned.
            return this.CurrencyID;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyIDChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Returns a string representation for this <see cref="Currency"/> instance.
        /// </summary>
        public override string ToString()
        {
            // Returns the raw IsoCode value, so the code is what a Currency displays as.
            return this.IsoCode;
        }
    }
}
