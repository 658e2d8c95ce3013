/*
 * Client-side entity keyed and identified by SelID, whose six serialized properties share one
 * setter pattern that feeds the entity's change tracking and validation. Every property is marked
 * RoundtripOriginal and ConcurrencyCheck, so its original value travels back with an update for
 * the concurrency check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Authentication;


namespace WorkBook.Server.Services.Authentication {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed class RessSelCompany : Entity {
        /// <summary>
        /// Backing fields; only the setters below write them, and GetIdentity reads _selID
        /// directly.
        /// </summary>
        private bool _aktivFlg;
        private string _initial;
        private Nullable<int> _reimbCtlEmpId;
        private int _selAnsvarID;
        private int _selID;
        private string _selNavn;
        /// <summary>
        /// Like every setter here except SelID's: an unchanged value returns early. Otherwise
        /// change tracking is told before validation and assignment, so the entity can capture its
        /// state before the field is overwritten, and is notified again afterwards.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool AktivFlg {
            get {
                return this._aktivFlg;
            }
            set {
                if ((this._aktivFlg != value)) {
                    this.RaiseDataMemberChanging("AktivFlg");
                    this.ValidateProperty("AktivFlg", value);
                    this._aktivFlg = value;
                    this.RaiseDataMemberChanged("AktivFlg");
                }
            }
        }
        /// <summary>
        /// ValidateProperty checks the value against the 6-character length limit before it is
        /// stored.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(6)]
        public string Initial {
            get {
                return this._initial;
            }
            set {
                if ((this._initial != value)) {
                    this.RaiseDataMemberChanging("Initial");
                    this.ValidateProperty("Initial", value);
                    this._initial = value;
                    this.RaiseDataMemberChanged("Initial");
                }
            }
        }
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> ReimbCtlEmpId {
            get {
                return this._reimbCtlEmpId;
            }
            set {
                if ((this._reimbCtlEmpId != value)) {
                    this.RaiseDataMemberChanging("ReimbCtlEmpId");
                    this.ValidateProperty("ReimbCtlEmpId", value);
                    this._reimbCtlEmpId = value;
                    this.RaiseDataMemberChanged("ReimbCtlEmpId");
                }
            }
        }
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int SelAnsvarID {
            get {
                return this._selAnsvarID;
            }
            set {
                if ((this._selAnsvarID != value)) {
                    this.RaiseDataMemberChanging("SelAnsvarID");
                    this.ValidateProperty("SelAnsvarID", value);
                    this._selAnsvarID = value;
                    this.RaiseDataMemberChanged("SelAnsvarID");
                }
            }
        }
        /// <summary>
        /// The key: it cannot be edited after its initial value. Its setter raises only
        /// PropertyChanged and skips the data-member changing and changed notifications the other
        /// setters send.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaisePropertyChanged("SelID");
                }
            }
        }
        /// <summary>
        /// Required and at most 250 characters; the setter's ValidateProperty call checks both
        /// rules.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        [RequiredAttribute()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    this.RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                }
            }
        }
        /// <summary>
        /// Identity the entity set uses to tell entities apart: two instances with the same SelID
        /// count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._selID;
        }
    }
}
