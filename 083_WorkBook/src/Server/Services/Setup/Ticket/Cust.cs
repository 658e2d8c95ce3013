/*
 * Client-side domain service entity for a customer, keyed by CustId, with a name, a short type id,
 * an optional default support ticket job id and an active flag. Every member is marked
 * ConcurrencyCheck and RoundtripOriginal, so original values travel back with updates for
 * comparison on the service side. The non-key setters run the sequence of skip-if-equal, changing
 * notice, validate, write and changed notice. The CustId setter only validates, writes and raises
 * PropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.Ticket;


namespace WorkBook.Server.Services.Setup.Ticket
{
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed class Cust : Entity
    {
        /// <summary>
        /// Key and Editable(false, AllowInitialValue=true) allow CustId only an initial value. It
        /// is both the identity GetIdentity returns and one of the values checked for concurrency.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        private int _custId;

        /// <summary>
        /// Under Required a name must be present and non-empty, and StringLength(250) caps it at
        /// 250 characters, so a 251-character name fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        private string _custName;

        /// <summary>
        /// CustTypeId is a short, so it holds -32768 to 32767; an int needs an explicit cast before
        /// it can be assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        private short _custTypeId;

        /// <summary>
        /// Null means no default support ticket job is set. The lifted comparison makes
        /// null-to-null a no-op and null-to-any-id an edit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DefaultSupportTicketJobId
        {
            get
            {
                return this._defaultSupportTicketJobId;
            }
            set
            {
                if ((this._defaultSupportTicketJobId != value))
                {
                    this.RaiseDataMemberChanging("DefaultSupportTicketJobId");
                    this.ValidateProperty("DefaultSupportTicketJobId", value);
                    this._defaultSupportTicketJobId = value;
                    this.RaiseDataMemberChanged("DefaultSupportTicketJobId");
                }
            }
        }
        private Nullable<int> _defaultSupportTicketJobId;

        /// <summary>
        /// A new Cust reads IsActive as false until true is assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // The bool guard lets only a real change through, so reassigning the current flag
                // leaves the concurrency-checked original untouched.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        private bool _isActive;
    
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>The value of the entity's key property.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed CustId, so two customer instances with id 15 report equal
            // identities.
            return this._custId;
        }
    }
}
