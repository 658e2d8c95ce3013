/*
 * Defines a WCF RIA Services client entity for an invoice type: a short key and a required name.
 * The name setter announces, validates, stores and re-announces so the base Entity tracks edits,
 * while the key setter raises only a property-changed notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows;

namespace WorkBook.Server.Services.JobBook
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobInvoiceType : Entity
    {
        
        private short _invoiceTypeId;
        
        private string _invoiceTypeName;
        
        /// <summary>
        /// The key is a short, so values are limited to -32768 through 32767.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short InvoiceTypeId
        {
            get
            {
                return this._invoiceTypeId;
            }
            set
            {
                if ((this._invoiceTypeId != value))
                {
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaisePropertyChanged("InvoiceTypeId");
                }
            }
        }
        
        /// <summary>
        /// Required, so the validation in the setter treats null as invalid; by the attribute's
        /// default, an empty string is also invalid.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string InvoiceTypeName
        {
            get
            {
                return this._invoiceTypeName;
            }
            set
            {
                if ((this._invoiceTypeName != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTypeName");
                    this.ValidateProperty("InvoiceTypeName", value);
                    this._invoiceTypeName = value;
                    this.RaiseDataMemberChanged("InvoiceTypeName");
                }
            }
        }
        /// <summary>
        /// Return the value of the key
        /// </summary>
        /// <returns>the key</returns>
        public override Object GetIdentity()
        {
            // Returns the short boxed; a boxed short does not equal a boxed int with the same
            // number, so lookups by identity must use a short.
            return this._invoiceTypeId;
        }
    }
}
