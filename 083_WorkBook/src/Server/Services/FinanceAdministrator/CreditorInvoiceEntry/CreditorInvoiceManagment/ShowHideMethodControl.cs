/*
 * Holds five on/off flags: one for the bank account grid and one each for the creditor payment
 * number, IBAN, payment identification number and SWIFT number. It is a RIA Services complex
 * object, not an entity, so it has no key or identity of its own and travels as part of the object
 * that holds it. Each setter follows the same sequence as the entity classes: skip if the value is
 * unchanged, raise DataMemberChanging, validate, write the field, then raise DataMemberChanged.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class ShowHideMethodControl : ComplexObject
    {
        /// <summary>
        /// All flags default to false, so a freshly constructed control reports every item as false
        /// until the service or a caller sets it.
        /// </summary>
        private bool _showHidebankAccountGrid;
        private bool _showHideCreditorPaymentNo;
        private bool _showHideIban;
        private bool _showHidePaymentIdentificationNo;
        private bool _showHideSwiftNo;
    
        #region Constructors
    
        /// <summary>
        /// Default constructor
        /// </summary>
        public ShowHideMethodControl()
        {
        }
    
        #endregion
    
        /// <summary>
        /// Unlike the entity properties, these carry no RoundtripOriginal or ConcurrencyCheck, so
        /// only the current values are part of the contract.
        /// </summary>
        [DataMember()]
        
        public bool ShowHidebankAccountGrid
        {
            get
            {
                return this._showHidebankAccountGrid;
            }
            set
            {
                // Assigning the value already held raises no notification, so a binding that
                // writes back an unchanged flag marks nothing as changed.
                if (this._showHidebankAccountGrid != value)
                {
                    // Changing is raised before the write and Changed after it, in the same order
                    // in every setter, so change tracking sees each edit bracketed around the
                    // actual field update.
                    this.RaiseDataMemberChanging("ShowHidebankAccountGrid");
                    this.ValidateProperty("ShowHidebankAccountGrid", value);
                    this._showHidebankAccountGrid = value;
                    this.RaiseDataMemberChanged("ShowHidebankAccountGrid");
                }
            }
        }
    
        [DataMember()]
        
        public bool ShowHideCreditorPaymentNo
        {
            get
            {
                return this._showHideCreditorPaymentNo;
            }
            set
            {
                if (this._showHideCreditorPaymentNo != value)
                {
                    this.RaiseDataMemberChanging("ShowHideCreditorPaymentNo");
                    this.ValidateProperty("ShowHideCreditorPaymentNo", value);
                    this._showHideCreditorPaymentNo = value;
                    this.RaiseDataMemberChanged("ShowHideCreditorPaymentNo");
                }
            }
        }
    
        [DataMember()]
        
        public bool ShowHideIban
        {
            get
            {
                return this._showHideIban;
            }
            set
            {
                if (this._showHideIban != value)
                {
                    this.RaiseDataMemberChanging("ShowHideIban");
                    this.ValidateProperty("ShowHideIban", value);
                    this._showHideIban = value;
                    this.RaiseDataMemberChanged("ShowHideIban");
                }
            }
        }
    
        [DataMember()]
        
        public bool ShowHidePaymentIdentificationNo
        {
            get
            {
                return this._showHidePaymentIdentificationNo;
            }
            set
            {
                if (this._showHidePaymentIdentificationNo != value)
                {
                    this.RaiseDataMemberChanging("ShowHidePaymentIdentificationNo");
                    this.ValidateProperty("ShowHidePaymentIdentificationNo", value);
                    this._showHidePaymentIdentificationNo = value;
                    this.RaiseDataMemberChanged("ShowHidePaymentIdentificationNo");
                }
            }
        }
    
        [DataMember()]
        
        public bool ShowHideSwiftNo
        {
            get
            {
                return this._showHideSwiftNo;
            }
            set
            {
                if (this._showHideSwiftNo != value)
                {
                    this.RaiseDataMemberChanging("ShowHideSwiftNo");
                    this.ValidateProperty("ShowHideSwiftNo", value);
                    this._showHideSwiftNo = value;
                    this.RaiseDataMemberChanged("ShowHideSwiftNo");
                }
            }
        }
    }
}
