/*
 * Defines a client-side entity for WCF RIA Services that holds amounts, VAT data, text and
 * grouping numbers, linked to another record through FakturaID and identified by ID. Every
 * editable property follows the same setter sequence: compare with the stored value, announce the
 * change, validate, store, then announce completion, so the base Entity can track edits. Every
 * property carries ConcurrencyCheck and RoundtripOriginal, so original values travel back with an
 * update for the server's concurrency comparison. No property reads or writes another, so each
 * amount, including totals and profit, stays exactly as it was set or loaded.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows;

namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The data contract namespace must match the one the server serializes with, otherwise members
    /// would not bind when entities are sent or received.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobFakturaAct : Entity
    {
        
        /// <summary>
        /// Backing fields hold the last accepted values; DataMember sits on the properties rather
        /// than the fields, so the serializer reads and writes through the setters below.
        /// </summary>
        private string _actGrpCd;
        
        /// <summary>
        /// Nullable, so null means no value and is kept apart from 0 both in storage and in the
        /// setter's change test.
        /// </summary>
        private global::System.Nullable<int> _actVatId;
        
        /// <summary>
        /// A plain int defaults to 0 on a new instance, so the setter sees assigning 0 to a fresh
        /// entity as no change.
        /// </summary>
        private int _aid;
        
        private global::System.Nullable<decimal> _amtNet;
        
        private global::System.Nullable<decimal> _amtNetCurr;
        
        private global::System.Nullable<decimal> _amtTot;
        
        private global::System.Nullable<decimal> _amtTotCurr;
        
        private global::System.Nullable<decimal> _amtVat;
        
        private global::System.Nullable<decimal> _amtVatCurr;
        
        private string _aTxt;
        
        private global::System.Nullable<decimal> _extCost;
        
        private global::System.Nullable<decimal> _extCostCurr;
        
        private global::System.Nullable<decimal> _extProfit;
        
        private global::System.Nullable<decimal> _extraSale;
        
        private global::System.Nullable<decimal> _extraSaleCurr;
        
        private int _fakturaID;
        
        /// <summary>
        /// Backing field for the key; it is also the value GetIdentity returns.
        /// </summary>
        private int _id;
        
        private global::System.Nullable<int> _lno;
        
        private global::System.Nullable<decimal> _matSale;
        
        private global::System.Nullable<decimal> _matSaleCurr;
        
        private global::System.Nullable<int> _phsNo;
        
        private global::System.Nullable<decimal> _tCost;
        
        private global::System.Nullable<decimal> _tCostCurr;
        
        private global::System.Nullable<decimal> _tNum;
        
        private global::System.Nullable<decimal> _tSale;
        
        private global::System.Nullable<decimal> _tSaleCurr;
        
        /// <summary>
        /// Defaults to false, so a new entity reads as false until it is set or loaded.
        /// </summary>
        private bool _vat;
        
        private global::System.Nullable<decimal> _vatRate;
        
        /// <summary>
        /// StringLength(8) caps the text at 8 characters, and ValidateProperty in the setter checks
        /// that limit before the field is overwritten; a 9-character string does not meet it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // Assigning the value already held does nothing: no validation, no notifications,
                // and the entity is not marked as changed.
                if ((this._actGrpCd != value))
                {
                    // Announced before the field changes, so the base Entity can capture its state
                    // as it was before this edit.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Validation runs on the incoming value while the old value is still stored in
                    // the field.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    // Raised only after storing, so anything listening reads the new value.
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range or required rule, so any int or null passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                // Lifted nullable comparison: null to null is no change, but null to 0 or 0 to
                // null is a change and raises both notifications.
                if ((this._actVatId != value))
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Not nullable and not marked as a key, so it is ordinary data and is tracked like the
        /// other members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Holds the net amount as set or loaded; nothing here works it out from other fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                // Setting null to 0.00m counts as a change, while 0.00m to 0 does not, because
                // decimal equality ignores the scale.
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of AmtNet; changing one leaves the other as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// Not kept equal to AmtNet plus AmtVat; all three are stored exactly as received, so
        /// callers must keep them consistent themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                if ((this._amtTot != value))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            set
            {
                if ((this._amtTotCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        /// <summary>
        /// Not recalculated when VatRate or VAT changes; it stays at whatever value it was given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                if ((this._amtVat != value))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2000) bounds the text; null carries no length and so passes this limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ATxt
        {
            get
            {
                return this._aTxt;
            }
            set
            {
                // The string comparison is ordinal and case-sensitive, so changing "a" to "A"
                // counts as a change and notifies.
                if ((this._aTxt != value))
                {
                    this.RaiseDataMemberChanging("ATxt");
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaiseDataMemberChanged("ATxt");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of ExtCostCurr and of the other cost fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ExtCost
        {
            get
            {
                return this._extCost;
            }
            set
            {
                if ((this._extCost != value))
                {
                    this.RaiseDataMemberChanging("ExtCost");
                    this.ValidateProperty("ExtCost", value);
                    this._extCost = value;
                    this.RaiseDataMemberChanged("ExtCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ExtCostCurr
        {
            get
            {
                return this._extCostCurr;
            }
            set
            {
                if ((this._extCostCurr != value))
                {
                    this.RaiseDataMemberChanging("ExtCostCurr");
                    this.ValidateProperty("ExtCostCurr", value);
                    this._extCostCurr = value;
                    this.RaiseDataMemberChanged("ExtCostCurr");
                }
            }
        }
        
        /// <summary>
        /// Not derived from ExtCost or ExtraSale here; it holds only what was set or loaded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                if ((this._extProfit != value))
                {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }
        
        /// <summary>
        /// Has no validation rule, so negative values are accepted like any other decimal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ExtraSale
        {
            get
            {
                return this._extraSale;
            }
            set
            {
                if ((this._extraSale != value))
                {
                    this.RaiseDataMemberChanging("ExtraSale");
                    this.ValidateProperty("ExtraSale", value);
                    this._extraSale = value;
                    this.RaiseDataMemberChanged("ExtraSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ExtraSaleCurr
        {
            get
            {
                return this._extraSaleCurr;
            }
            set
            {
                if ((this._extraSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("ExtraSaleCurr");
                    this.ValidateProperty("ExtraSaleCurr", value);
                    this._extraSaleCurr = value;
                    this.RaiseDataMemberChanged("ExtraSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable link value; 0 is the default until it is set or loaded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FakturaID
        {
            get
            {
                return this._fakturaID;
            }
            set
            {
                if ((this._fakturaID != value))
                {
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                }
            }
        }
        
        /// <summary>
        /// Key property; Editable(false, AllowInitialValue=true) allows a value to be given
        /// initially but marks it as not editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter validates and raises a plain property-changed notification but
                // skips the data-member changing and changed calls used by the other setters.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no constraints; null and 0 are treated as different values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Lno
        {
            get
            {
                return this._lno;
            }
            set
            {
                if ((this._lno != value))
                {
                    this.RaiseDataMemberChanging("Lno");
                    this.ValidateProperty("Lno", value);
                    this._lno = value;
                    this.RaiseDataMemberChanged("Lno");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of MatSaleCurr, TSale and ExtraSale.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> MatSaleCurr
        {
            get
            {
                return this._matSaleCurr;
            }
            set
            {
                if ((this._matSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("MatSaleCurr");
                    this.ValidateProperty("MatSaleCurr", value);
                    this._matSaleCurr = value;
                    this.RaiseDataMemberChanged("MatSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no constraints, used as stored; nothing in this entity orders or
        /// groups by it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// Like the other amounts, this is kept as given and is not combined with TSale or
        /// TCostCurr here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TCost
        {
            get
            {
                return this._tCost;
            }
            set
            {
                if ((this._tCost != value))
                {
                    this.RaiseDataMemberChanging("TCost");
                    this.ValidateProperty("TCost", value);
                    this._tCost = value;
                    this.RaiseDataMemberChanged("TCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TCostCurr
        {
            get
            {
                return this._tCostCurr;
            }
            set
            {
                if ((this._tCostCurr != value))
                {
                    this.RaiseDataMemberChanging("TCostCurr");
                    this.ValidateProperty("TCostCurr", value);
                    this._tCostCurr = value;
                    this.RaiseDataMemberChanged("TCostCurr");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal rather than an int, so fractional values such as 1.5 are kept as they
        /// are.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TNum
        {
            get
            {
                return this._tNum;
            }
            set
            {
                if ((this._tNum != value))
                {
                    this.RaiseDataMemberChanging("TNum");
                    this.ValidateProperty("TNum", value);
                    this._tNum = value;
                    this.RaiseDataMemberChanged("TNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TSale
        {
            get
            {
                return this._tSale;
            }
            set
            {
                if ((this._tSale != value))
                {
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TSaleCurr
        {
            get
            {
                return this._tSaleCurr;
            }
            set
            {
                if ((this._tSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("TSaleCurr");
                    this.ValidateProperty("TSaleCurr", value);
                    this._tSaleCurr = value;
                    this.RaiseDataMemberChanged("TSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// A plain bool; setting it does not touch AmtVat, VatRate or ActVatId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// Stored without range checks and not applied to any amount in this entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> VatRate
        {
            get
            {
                return this._vatRate;
            }
            set
            {
                if ((this._vatRate != value))
                {
                    this.RaiseDataMemberChanging("VatRate");
                    this.ValidateProperty("VatRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VatRate");
                }
            }
        }
        /// <summary>
        /// Return the value of the key
        /// </summary>
        /// <returns>the key</returns>
        public override Object GetIdentity()
        {
            // Returns the int key boxed, so entities with equal IDs compare equal by value as
            // identities.
            return this._id;
        }
    }
}
