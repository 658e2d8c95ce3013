/*
 * Client-side entity for one invoice row, keyed by InvoiceId. Non-key setters return if the value
 * is unchanged, raise the data-member changing notification, validate against the member's
 * attributes, store, and raise the changed notification. InvoiceId differs from the rest. It is
 * the key, it is marked read-only and not editable after creation, it has no ConcurrencyCheck, and
 * its setter raises only a plain property change. GetIdentity returns it, so entity identity
 * depends on InvoiceId alone.
 */
namespace WorkBook.Server.Services.Todo
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// Every property is marked DataMember, so all of them are exchanged through this data
    /// contract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class Invoice : Entity
    {
        
        /// <summary>
        /// Only _AmtNet, _InvoiceId and _JobId are non-nullable value types; they start at 0 and
        /// cannot hold null.
        /// </summary>
        private decimal _AmtNet;
        
        private string _ApprovalStatus;
        
        private string _Customer;
        
        private System.DateTime? _Date;
        
        private int _InvoiceId;
        
        private int _JobId;
        
        private string _JobName;
        
        private string _ResponsibleInitial;
        
        private string _Title;
        
        public Invoice()
        {
        }
        
        /// <summary>
        /// AmtNet has no range attribute, so zero and negative amounts are not rejected by
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._AmtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// ApprovalStatus is free text capped at 500 characters; nothing here restricts it to a
        /// fixed set of values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._ApprovalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// Customer is Required and capped at 250 characters, so null or empty text fails
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Customer
        {
            get
            {
                return this._Customer;
            }
            set
            {
                // An equal string skips validation and both notifications, as in every non-key
                // setter.
                if ((this._Customer != value))
                {
                    // Changing fires before ValidateProperty, so listeners hear of the attempted
                    // change even if validation then reports an error.
                    this.RaiseDataMemberChanging("Customer");
                    this.ValidateProperty("Customer", value);
                    this._Customer = value;
                    this.RaiseDataMemberChanged("Customer");
                }
            }
        }
        
        /// <summary>
        /// The nullable comparison includes the time of day, so the same calendar day with a
        /// different time counts as a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this.RaiseDataMemberChanging("Date");
                    this.ValidateProperty("Date", value);
                    this._Date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity. Editable(false, AllowInitialValue = true) and ReadOnly(true) let the
        /// value be given for a new instance but not edited afterwards. Unlike every other member,
        /// it has no ConcurrencyCheck.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.ReadOnly(true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if ((this._InvoiceId != value))
                {
                    // Only a plain property change is raised here, not the data-member
                    // changing/changed pair.
                    this.ValidateProperty("InvoiceId", value);
                    this._InvoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// JobId is a plain int and not a key, so nothing here stops many invoices from sharing one
        /// JobId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._JobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// JobName is Required and capped at 255 characters, the same cap as Title.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._JobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// ResponsibleInitial allows at most 5 characters, so a six-character value fails
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string ResponsibleInitial
        {
            get
            {
                return this._ResponsibleInitial;
            }
            set
            {
                if ((this._ResponsibleInitial != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleInitial");
                    this.ValidateProperty("ResponsibleInitial", value);
                    this._ResponsibleInitial = value;
                    this.RaiseDataMemberChanged("ResponsibleInitial");
                }
            }
        }
        
        /// <summary>
        /// Title is optional and capped at 255 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._Title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Returns InvoiceId boxed; instances with the same InvoiceId report equal identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._InvoiceId;
        }

    }
}
