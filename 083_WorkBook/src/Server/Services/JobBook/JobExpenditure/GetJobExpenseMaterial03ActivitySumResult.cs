/*
 * Carries one per-activity total row, with cost and sale totals and a currency code, as a
 * client-side Entity with a three-part Key of ActTxt, AID and JobID. Setters skip equal values,
 * validate the candidate, store it and raise only PropertyChanged. GetIdentity builds a composite
 * EntityKey from the three key fields but returns null when any of them is missing. Identity
 * therefore exists only once all three are set.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// Entity class GetJobExpenseMaterial03ActivitySumResult.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseMaterial03ActivitySumResult : Entity {

        /// <summary>
        /// _actTxt starts null, and _aid and _jobID start without a value, so a new row has no
        /// identity until all three are assigned.
        /// </summary>
        private string _actTxt;

        private Nullable<int> _aid;

        private Nullable<decimal> _costTotal;

        private string _currencyCode;

        private Nullable<int> _jobID;

        private Nullable<decimal> _saleTotal;

        public GetJobExpenseMaterial03ActivitySumResult() {
        }

        /// <summary>
        /// ActTxt is shown first at index 0, while the other two key parts are hidden columns:
        /// JobID at 4 and AID at 5.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaisePropertyChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Each of the three key parts is Editable with AllowInitialValue and marked
        /// RoundtripOriginal, so each may take a first value.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_AID23")]
        [ColumnVisible(false)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // For a nullable int, changing null to 0 counts as a change and fires
                // PropertyChanged, while changing 0 to 0 does not.
                if ((this._aid != value)) {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> CostTotal {
            get {
                return this._costTotal;
            }
            set {
                if ((this._costTotal != value)) {
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(1)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [Editable(false)]
        [ReadOnly(true)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnVisible(false)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        [DataMember()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<decimal> SaleTotal {
            get {
                return this._saleTotal;
            }
            set {
                if ((this._saleTotal != value)) {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }

        public override object GetIdentity() {
            // Any single missing part returns null. For example, ActTxt set and AID 7 with JobID
            // null gives no identity.
            if ((this._actTxt == null) || !this._aid.HasValue || !this._jobID.HasValue) {
                return null;
            }
            // With ActTxt "Install", AID 7 and JobID 42, the key is built from those three values
            // in that order, matching the type order string, int?, int? given to Create.
            return EntityKey.Create<string, Nullable<int>, Nullable<int>>(this._actTxt, this._aid, this._jobID);
        }
    }
}
