/*
 * Carries one summary row, with nullable cost and sale sums and a currency code, as a client-side
 * Entity whose key is the integer Id. Each setter returns early when the new value equals the
 * stored one. Otherwise CostSum, CurrencyCode and SaleSum wrap validation and the store in
 * RaiseDataMemberChanging and RaiseDataMemberChanged, while Id raises only PropertyChanged.
 * GetIdentity returns the same Id field, so identity and key always agree.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// Entity class GetJobExpenseMaterial00SumResult.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetJobExpenseMaterial00SumResult : Entity {

        private Nullable<decimal> _costSum;

        private string _currencyCode;

        private int _id;

        private Nullable<decimal> _saleSum;

        public GetJobExpenseMaterial00SumResult() {
        }

        [DataMember()]
        public Nullable<decimal> CostSum {
            get {
                return this._costSum;
            }
            set {
                // Decimal equality ignores scale, so with 1.0 stored, assigning 1.00 does nothing
                // and 1.0 is kept. Null against 0 counts as a change.
                if ((this._costSum != value)) {
                    // RaiseDataMemberChanging comes before the store and RaiseDataMemberChanged
                    // after it, so the base class hears of the edit while the old value is still
                    // in the field.
                    this.RaiseDataMemberChanging("CostSum");
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// Id is the key member. Editable with AllowInitialValue lets it take a first value but
        /// marks it as not editable after that.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> SaleSum {
            get {
                return this._saleSum;
            }
            set {
                if ((this._saleSum != value)) {
                    this.RaiseDataMemberChanging("SaleSum");
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaiseDataMemberChanged("SaleSum");
                }
            }
        }

        public override object GetIdentity() {
            return this._id;
        }
    }
}
