/*
 * Keeps a client-side, change-tracked record of a single cheque: amount, cheque and voucher
 * numbers, comment, dates for issue, cashing, printing and voiding, printed and cancelled flags,
 * and ids of related records. Each scalar setter returns early on an equal value. The others then
 * raise data-member changing, validate, store and raise changed, while ChequeId only validates,
 * stores and raises PropertyChanged. Three navigation properties find their partners lazily
 * through EntityRef filters that compare ids, and their setters assign the partner's
 * back-reference so both ends agree. None of the navigation setters here writes ArpPayPaymentId,
 * PrintedRessId or VoidRessId.
 */
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive")]
    public sealed class ArpPayCheque : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Nullable, so null means no amount is recorded and is a different value from zero.
        /// </summary>
        private System.Nullable<decimal> _amount;

        private int _arpPayPaymentId;

        /// <summary>
        /// Holder for the linked payment. It stays null until ArpPayPayments is first read.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<ArpPayPayment> _arpPayPayments;

        private System.Nullable<System.DateTime> _cashedDate;

        private System.Nullable<System.DateTime> _chequeDate;

        private int _chequeId;

        private string _chequeNo;

        private string _comment;

        private System.Nullable<int> _compId;

        private System.Nullable<bool> _isCancled;

        private System.Nullable<bool> _isPrinted;


        private string _vouchNo;

        private System.Nullable<System.DateTime> _printedDate;

        /// <summary>
        /// Holder for the Ress linked through PrintedRessId. It is created on first read of
        /// PrintedRess.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<Ress> _printedRess;

        /// <summary>
        /// A null here makes FilterPrintedRess match no Ress, because a lifted comparison against
        /// null is false.
        /// </summary>
        private System.Nullable<int> _printedRessId;

        private System.Nullable<System.DateTime> _voidDate;

        /// <summary>
        /// Holder for the Ress linked through VoidRessId. It is kept apart from the printed link so
        /// a cheque can point at two different Ress records.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<Ress> _voidRess;

        private System.Nullable<int> _voidRessId;

        public ArpPayCheque()
        {
        }

        /// <summary>
        /// Like most columns here, it carries ConcurrencyCheck and RoundtripOriginal, so its
        /// original value is sent back with an update for the server to compare.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal equality ignores scale, so changing 10.0 to 10.00 counts as no change
                // and raises nothing. Changing null to 0 does count as a change.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Plain column that FilterArpPayPayments matches against. The ArpPayPayments setter never
        /// updates it, so it has to be set here to move the cheque to another payment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }

        /// <summary>
        /// This side is not marked as the foreign key, so linking a payment leaves ArpPayPaymentId
        /// untouched. On the payment side, the ArpPayCheque setter is the one that copies ids.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayCheque_ArpPayPayment", "ArpPayPaymentId", "ArpPayPaymentId")]
        public ArpPayPayment ArpPayPayments
        {
            get
            {
                if ((this._arpPayPayments == null))
                {
                    // The ref is created on first read. The setter reads through this getter,
                    // which guarantees the ref exists before it assigns Entity.
                    this._arpPayPayments = new System.ServiceModel.DomainServices.Client.EntityRef<ArpPayPayment>(this, "ArpPayPayments", this.FilterArpPayPayments);
                }
                return this._arpPayPayments.Entity;
            }
            set
            {
                ArpPayPayment previousValue = this.ArpPayPayments;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpPayPayments", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared first, so when the old payment's ArpPayCheque
                        // setter calls back here with null, it sees no current link and stops
                        // instead of recursing.
                        this._arpPayPayments.Entity = null;
                        previousValue.ArpPayCheque = null;
                    }
                    // The new link is stored before the back-reference is set. The payment's
                    // reciprocal call then finds this cheque already attached and returns early.
                    this._arpPayPayments.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayCheque = this;
                    }
                    this.RaisePropertyChanged("ArpPayPayments");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> CashedDate
        {
            get
            {
                return this._cashedDate;
            }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if ((this._cashedDate != value))
                {
                    this.RaiseDataMemberChanging("CashedDate");
                    this.ValidateProperty("CashedDate", value);
                    this._cashedDate = value;
                    this.RaiseDataMemberChanged("CashedDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ChequeDate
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
        /// Database-generated key. EditableAttribute(false, AllowInitialValue=true) lets it be
        /// given an initial value but marks it as not editable afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChequeId
        {
            get
            {
                return this._chequeId;
            }
            set
            {
                // Unlike the other scalar setters, this one raises only PropertyChanged and skips
                // the data-member changing and changed pair.
                if ((this._chequeId != value))
                {
                    this.ValidateProperty("ChequeId", value);
                    this._chequeId = value;
                    this.RaisePropertyChanged("ChequeId");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters. ValidateProperty checks the limit on every assignment of a
        /// different value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ChequeNo
        {
            get
            {
                return this._chequeNo;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so "A1" to "a1" counts as a
                // change, and null and an empty string are different values.
                if ((this._chequeNo != value))
                {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                }
            }
        }

        /// <summary>
        /// Free-text note limited to 200 characters. It has no Required attribute, so null passes
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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

        /// <summary>
        /// Nullable company id. Moving between null and a number counts as a change, but setting
        /// the same number again does not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Three-state flag: null, true or false. Setting false on a cheque whose value is null
        /// counts as a change and raises notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<bool> IsCancled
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

        /// <summary>
        /// Three-state flag, like IsCancled. It is independent of PrintedDate and PrintedRessId; no
        /// setter here keeps them in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<bool> IsPrinted
        {
            get
            {
                return this._isPrinted;
            }
            set
            {
                if ((this._isPrinted != value))
                {
                    this.RaiseDataMemberChanging("IsPrinted");
                    this.ValidateProperty("IsPrinted", value);
                    this._isPrinted = value;
                    this.RaiseDataMemberChanged("IsPrinted");
                }
            }
        }


        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> PrintedDate
        {
            get
            {
                return this._printedDate;
            }
            set
            {
                if ((this._printedDate != value))
                {
                    this.RaiseDataMemberChanging("PrintedDate");
                    this.ValidateProperty("PrintedDate", value);
                    this._printedDate = value;
                    this.RaiseDataMemberChanged("PrintedDate");
                }
            }
        }

        /// <summary>
        /// Maps this cheque's PrintedRessId to RessID on the Ress. Writing the reference does not
        /// write PrintedRessId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayCheque_Ress", "PrintedRessId", "RessID")]
        public Ress PrintedRess
        {
            get
            {
                if ((this._printedRess == null))
                {
                    this._printedRess = new System.ServiceModel.DomainServices.Client.EntityRef<Ress>(this, "PrintedRess", this.FilterPrintedRess);
                }
                return this._printedRess.Entity;
            }
            set
            {
                Ress previousValue = this.PrintedRess;
                if ((previousValue != value))
                {
                    this.ValidateProperty("PrintedRess", value);
                    if ((previousValue != null))
                    {
                        this._printedRess.Entity = null;
                        // The old Ress's back-reference is cleared only after this side's ref, so
                        // its reciprocal call back here finds null and stops.
                        previousValue.ArpPayCheque = null;
                    }
                    this._printedRess.Entity = value;
                    if ((value != null))
                    {
                        // The printed link uses the Ress's ArpPayCheque back-reference, while the
                        // void link uses ArpPayCheque1. This keeps the two associations from
                        // overwriting each other.
                        value.ArpPayCheque = this;
                    }
                    this.RaisePropertyChanged("PrintedRess");
                }
            }
        }

        /// <summary>
        /// Nullable id that drives FilterPrintedRess. Null means no printed Ress will be resolved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PrintedRessId
        {
            get
            {
                return this._printedRessId;
            }
            set
            {
                if ((this._printedRessId != value))
                {
                    this.RaiseDataMemberChanging("PrintedRessId");
                    this.ValidateProperty("PrintedRessId", value);
                    this._printedRessId = value;
                    this.RaiseDataMemberChanged("PrintedRessId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> VoidDate
        {
            get
            {
                return this._voidDate;
            }
            set
            {
                if ((this._voidDate != value))
                {
                    this.RaiseDataMemberChanging("VoidDate");
                    this.ValidateProperty("VoidDate", value);
                    this._voidDate = value;
                    this.RaiseDataMemberChanged("VoidDate");
                }
            }
        }

        /// <summary>
        /// Mirrors PrintedRess but matches on VoidRessId and writes the Ress's ArpPayCheque1
        /// back-reference. Assigning it leaves VoidRessId unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpPayCheque_Ress1", "VoidRessId", "RessID")]
        public Ress VoidRess
        {
            get
            {
                if ((this._voidRess == null))
                {
                    this._voidRess = new System.ServiceModel.DomainServices.Client.EntityRef<Ress>(this, "VoidRess", this.FilterVoidRess);
                }
                return this._voidRess.Entity;
            }
            set
            {
                Ress previousValue = this.VoidRess;
                if ((previousValue != value))
                {
                    this.ValidateProperty("VoidRess", value);
                    if ((previousValue != null))
                    {
                        this._voidRess.Entity = null;
                        // Clearing this side first lets the old Ress's reciprocal call find no
                        // current link and return.
                        previousValue.ArpPayCheque1 = null;
                    }
                    this._voidRess.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayCheque1 = this;
                    }
                    this.RaisePropertyChanged("VoidRess");
                }
            }
        }

        /// <summary>
        /// Nullable id that drives FilterVoidRess. Null resolves no void Ress.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> VoidRessId
        {
            get
            {
                return this._voidRessId;
            }
            set
            {
                if ((this._voidRessId != value))
                {
                    this.RaiseDataMemberChanging("VoidRessId");
                    this.ValidateProperty("VoidRessId", value);
                    this._voidRessId = value;
                    this.RaiseDataMemberChanged("VoidRessId");
                }
            }
        }

        /// <summary>
        /// Voucher number limited to 50 characters. It is checked by ValidateProperty only when the
        /// value differs from the stored one.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Picks the payment whose ArpPayPaymentId equals this cheque's ArpPayPaymentId. It reads
        /// the current value, so a changed id changes which payment matches.
        /// </summary>
        private bool FilterArpPayPayments(ArpPayPayment entity)
        {
            return (entity.ArpPayPaymentId == this.ArpPayPaymentId);
        }

        /// <summary>
        /// PrintedRessId is nullable, so the comparison is lifted. With PrintedRessId null it is
        /// false for every Ress and nothing resolves; with 12 it matches the Ress whose RessID is
        /// 12.
        /// </summary>
        private bool FilterPrintedRess(Ress entity)
        {
            return (entity.RessID == this.PrintedRessId);
        }

        /// <summary>
        /// Same lifted comparison as the printed filter, but against VoidRessId. A null id matches
        /// no Ress.
        /// </summary>
        private bool FilterVoidRess(Ress entity)
        {
            return (entity.RessID == this.VoidRessId);
        }

        /// <summary>
        /// Returns the boxed ChequeId, so the client cache identifies cheques by their key.
        /// </summary>
        public override object GetIdentity()
        {
            return _chequeId;
        }
    }
}
