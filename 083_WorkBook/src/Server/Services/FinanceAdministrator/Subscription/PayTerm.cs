/*
 * Holds one pay-term record on the client as an RIA Services entity, with each column kept in a
 * private field and exposed through a property. Every setter except PayTermId's follows the same
 * order: return if the value is unchanged, raise the data-member changing event, validate against
 * the property's annotations, store, then raise the changed event that the Entity base uses to
 * record edits. Every property is marked for concurrency checking and round-tripping, so the
 * values as first loaded travel back with an update. PayTermId is the key, and GetIdentity returns
 * it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class PayTerm : Entity
    {
        
        /// <summary>
        /// Backing fields; in this class each is written only through its own property setter, so
        /// validation and change events are never bypassed here.
        /// </summary>
        private bool _currentMonth;
        
        private int _days;
        
        private string _descr;
        
        private string _descrDK;
        
        private string _descrNO;
        
        private string _descrSE;
        
        private string _descrUK;
        
        /// <summary>
        /// Nullable, so a pay term may carry no discount percentage at all.
        /// </summary>
        private System.Nullable<decimal> _discPct;

        private System.Nullable<int> _discTermId;

        private string _invoiceText;
        
        private int _months;
        
        private string _payTermCd;
        
        private int _payTermId;
        
        private string _udFprocedure;
        
        /// <summary>
        /// DataMember puts the property in the serialized contract, ConcurrencyCheck marks it for
        /// comparison on update, and RoundtripOriginal sends the originally loaded value back to
        /// the server alongside the current one.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool CurrentMonth
        {
            get
            {
                return this._currentMonth;
            }
            set
            {
                // Assigning the value already held does nothing: no validation runs and no events
                // fire, so re-assigning the same value does not register a change.
                if ((this._currentMonth != value))
                {
                    // Changing is raised before validation and the write, and Changed after them,
                    // so the base class sees the old value first and the new one last; new
                    // properties should keep this order.
                    this.RaiseDataMemberChanging("CurrentMonth");
                    this.ValidateProperty("CurrentMonth", value);
                    this._currentMonth = value;
                    this.RaiseDataMemberChanged("CurrentMonth");
                }
            }
        }
        
        /// <summary>
        /// Days and Months carry no Range attribute, so ValidateProperty accepts any int, zero and
        /// negatives included.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int Days
        {
            get
            {
                return this._days;
            }
            set
            {
                if ((this._days != value))
                {
                    this.RaiseDataMemberChanging("Days");
                    this.ValidateProperty("Days", value);
                    this._days = value;
                    this.RaiseDataMemberChanged("Days");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters, both checked by ValidateProperty before the
        /// write: null, empty or whitespace text fails Required, and a 256-character string fails
        /// the length rule.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Unlike Descr, the Descr variants have no Required attribute, so null is accepted and
        /// only the 255-character cap applies.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string DescrDK
        {
            get
            {
                return this._descrDK;
            }
            set
            {
                if ((this._descrDK != value))
                {
                    this.RaiseDataMemberChanging("DescrDK");
                    this.ValidateProperty("DescrDK", value);
                    this._descrDK = value;
                    this.RaiseDataMemberChanged("DescrDK");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string DescrNO
        {
            get
            {
                return this._descrNO;
            }
            set
            {
                if ((this._descrNO != value))
                {
                    this.RaiseDataMemberChanging("DescrNO");
                    this.ValidateProperty("DescrNO", value);
                    this._descrNO = value;
                    this.RaiseDataMemberChanged("DescrNO");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string DescrSE
        {
            get
            {
                return this._descrSE;
            }
            set
            {
                if ((this._descrSE != value))
                {
                    this.RaiseDataMemberChanging("DescrSE");
                    this.ValidateProperty("DescrSE", value);
                    this._descrSE = value;
                    this.RaiseDataMemberChanged("DescrSE");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string DescrUK
        {
            get
            {
                return this._descrUK;
            }
            set
            {
                if ((this._descrUK != value))
                {
                    this.RaiseDataMemberChanging("DescrUK");
                    this.ValidateProperty("DescrUK", value);
                    this._descrUK = value;
                    this.RaiseDataMemberChanged("DescrUK");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> DiscPct
        {
            get
            {
                return this._discPct;
            }
            set
            {
                // Nullable comparison: null against null counts as unchanged, while null against 0
                // counts as a change, so clearing a value still raises the events.
                if ((this._discPct != value))
                {
                    this.RaiseDataMemberChanging("DiscPct");
                    this.ValidateProperty("DiscPct", value);
                    this._discPct = value;
                    this.RaiseDataMemberChanged("DiscPct");
                }
            }
        }

        /// <summary>
        /// A plain nullable number; no association attribute is declared for it in this class, so
        /// nothing here keeps it in step with another entity.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> DiscTermId
        {
            get
            {
                return this._discTermId;
            }
            set
            {
                if ((this._discTermId != value))
                {
                    this.RaiseDataMemberChanging("DiscTermId");
                    this.ValidateProperty("DiscTermId", value);
                    this._discTermId = value;
                    this.RaiseDataMemberChanged("DiscTermId");
                }
            }
        }
        
        /// <summary>
        /// The longest text field here, optional and capped at 1000 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(1000)]
        [RoundtripOriginalAttribute()]
        public string InvoiceText
        {
            get
            {
                return this._invoiceText;
            }
            set
            {
                if ((this._invoiceText != value))
                {
                    this.RaiseDataMemberChanging("InvoiceText");
                    this.ValidateProperty("InvoiceText", value);
                    this._invoiceText = value;
                    this.RaiseDataMemberChanged("InvoiceText");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int Months
        {
            get
            {
                return this._months;
            }
            set
            {
                if ((this._months != value))
                {
                    this.RaiseDataMemberChanging("Months");
                    this.ValidateProperty("Months", value);
                    this._months = value;
                    this.RaiseDataMemberChanged("Months");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 20 characters, the tightest length cap in this class.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(20)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string PayTermCd
        {
            get
            {
                return this._payTermCd;
            }
            set
            {
                if ((this._payTermCd != value))
                {
                    this.RaiseDataMemberChanging("PayTermCd");
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }
        
        /// <summary>
        /// Key and database identity: the server assigns it on insert, and Editable(false,
        /// AllowInitialValue=true) allows only an initial assignment rather than later edits.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                if ((this._payTermId != value))
                {
                    // Unlike the other setters, this one skips the data-member changing and
                    // changed calls and raises only a plain property change, so bindings see the
                    // new key but the per-member change hooks are not invoked.
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaisePropertyChanged("PayTermId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        [RoundtripOriginalAttribute()]
        public string UDFprocedure
        {
            get
            {
                return this._udFprocedure;
            }
            set
            {
                if ((this._udFprocedure != value))
                {
                    this.RaiseDataMemberChanging("UDFprocedure");
                    this.ValidateProperty("UDFprocedure", value);
                    this._udFprocedure = value;
                    this.RaiseDataMemberChanged("UDFprocedure");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as object, so entities with equal PayTermId report equal
        /// identities; a new entity not yet saved reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._payTermId;
        }
    }
}
