/*
 * Carries one per-date total row, with cost and sale totals and a currency code, as a client-side
 * Entity whose Key and identity are the nullable MatDate. Setters skip equal values, validate the
 * candidate, store it and raise PropertyChanged. Every member is marked read-only, and only
 * MatDate allows an initial value. Display indexes run 0 to 3: date, currency, cost total, sale
 * total.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// Entity class GetJobExpenseMaterial02DateSumResult.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseMaterial02DateSumResult : Entity {

        private Nullable<decimal> _costTotal;

        private string _currencyCode;

        private Nullable<System.DateTime> _matDate;

        private Nullable<decimal> _saleTotal;

        public GetJobExpenseMaterial02DateSumResult() {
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
                // The lifted != treats null and 0 as different, so replacing a null total with 0
                // validates, stores and raises PropertyChanged.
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

        /// <summary>
        /// MatDate is both the Key and the source of identity, and since it is nullable, a row can
        /// exist with no key value.
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_DATE")]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> MatDate {
            get {
                return this._matDate;
            }
            set {
                // The lifted DateTime? != ignores Kind, so only a change of ticks or of HasValue
                // reaches ValidateProperty.
                if ((this._matDate != value)) {
                    this.ValidateProperty("MatDate", value);
                    this._matDate = value;
                    this.RaisePropertyChanged("MatDate");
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

        /// <summary>
        /// Boxing a DateTime? without a value gives null, so a row with no MatDate has null
        /// identity. Two rows with the same date, even in different currencies, have equal
        /// identity.
        /// </summary>
        public override object GetIdentity() {
            return this._matDate;
        }
    }
}
