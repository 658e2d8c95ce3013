/*
 * Holds one cheque row on the client side of a RIA Services domain context: amount, account id and
 * name, cheque and cashed dates, cheque and voucher numbers, comment, a cancel flag and two text
 * fields. Every data setter except the key's runs the same sequence: a change check, a changing
 * notice, validation, the store, then a changed notice. The base Entity can then track the edit
 * and raise property-change notices. ChequeId is the key and, through GetIdentity, decides which
 * loaded rows count as one entity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The DataContract namespace must match the one the server contract uses, or the serialized
    /// members will not map onto this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive")]
    public sealed class ChequeList : Entity
    {
        /// <summary>
        /// The backing fields start at CLR defaults, so a new instance has null strings, dates,
        /// amount and flag, and zero for both int fields.
        /// </summary>
        private decimal? _amount;
        private int _arpAccId;
        private string _arpAccName;
        private DateTime? _cashedDate;
        private DateTime? _chequeDate;
        private int _chequeId;
        private string _chequeNo;
        private string _comment;
        private bool? _isCancled;
        private string _printedRess;
        private string _voidRess;
        private string _vouchNo;

        [DataMember]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null as unlike 0.
                // Setting null over null does nothing, while moving from null to 0 runs the full
                // notify, validate and store sequence.
                if ((this._amount != value))
                {
                    // The changing notice is raised while the field still holds the old value, so
                    // the base class learns of the edit before anything is overwritten.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation runs against the incoming value before the field is written,
                    // using the attributes on the property.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [DataMember()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        [DataMember()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                // String != compares by value, so null and an empty name count as different, and
                // switching between them is handled as an edit.
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        [DataMember()]
        public DateTime? CashedDate
        {
            get
            {
                return this._cashedDate;
            }
            set
            {
                if ((this._cashedDate != value))
                {
                    this.RaiseDataMemberChanging("CashedDate");
                    this.ValidateProperty("CashedDate", value);
                    this._cashedDate = value;
                    this.RaiseDataMemberChanged("CashedDate");
                }
            }
        }

        [DataMember()]
        public DateTime? ChequeDate
        {
            get
            {
                return this._chequeDate;
            }
            set
            {
                if ((this._chequeDate != value))
                {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                }
            }
        }

        /// <summary>
        /// ChequeId is the entity key. Editable(false, AllowInitialValue=true) lets it take a value
        /// only as its initial value, and RoundtripOriginal sends its original value back with
        /// updates.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int ChequeId
        {
            get
            {
                return this._chequeId;
            }
            set
            {
                if ((this._chequeId != value))
                {
                    // Unlike the other setters, the key skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only a plain property-changed notice, so
                    // setting it is not handled as a tracked data-member edit.
                    this.ValidateProperty("ChequeId", value);
                    this._chequeId = value;
                    this.RaisePropertyChanged("ChequeId");
                }
            }
        }

        [DataMember()]
        public string ChequeNo
        {
            get
            {
                return this._chequeNo;
            }
            set
            {
                if ((this._chequeNo != value))
                {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                }
            }
        }

        [DataMember()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        [DataMember()]
        public bool? IsCancled
        {
            get
            {
                return this._isCancled;
            }
            set
            {
                if ((this._isCancled != value))
                {
                    this.RaiseDataMemberChanging("IsCancled");
                    this.ValidateProperty("IsCancled", value);
                    this._isCancled = value;
                    this.RaiseDataMemberChanged("IsCancled");
                }
            }
        }

        [DataMember()]
        public string PrintedRess
        {
            get
            {
                return this._printedRess;
            }
            set
            {
                if ((this._printedRess != value))
                {
                    this.RaiseDataMemberChanging("PrintedRess");
                    this.ValidateProperty("PrintedRess", value);
                    this._printedRess = value;
                    this.RaiseDataMemberChanged("PrintedRess");
                }
            }
        }

        [DataMember()]
        public string VoidRess
        {
            get
            {
                return this._voidRess;
            }
            set
            {
                if ((this._voidRess != value))
                {
                    this.RaiseDataMemberChanging("VoidRess");
                    this.ValidateProperty("VoidRess", value);
                    this._voidRess = value;
                    this.RaiseDataMemberChanged("VoidRess");
                }
            }
        }

        [DataMember()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// The identity is the raw ChequeId, so two instances with id 42 are treated as the same
        /// entity within one entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._chequeId;
        }
    }
}
