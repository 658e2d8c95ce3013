/*
 * Client-side entity holding one row of summed external-purchase figures (cost, sale and gross
 * profit totals, a profit margin and a currency code), keyed by an integer Id. Each data setter
 * compares the new value with its field and acts only on a change. It then raises the changing
 * notification, validates, stores the value and raises the changed notification, in that order, so
 * the Entity base sees the change bracketed. Id skips the changing/changed pair and raises only
 * property-changed, and GetIdentity returns that same Id.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Browser;


    /// <summary>
    /// The 'GetJobExpExternalPurchase00SumResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetJobExpExternalPurchase00SumResult : Entity {
        /// <summary>
        /// Backing fields; the four sums and the margin are nullable decimals, so each can hold
        /// null as distinct from zero.
        /// </summary>
        private decimal? _amtCostSum;
        private decimal? _amtSaleSum;
        private string _currencyCode;
        private decimal? _grossProfitSum;
        private int _id;
        private decimal? _profitMargin;
        
        /// <summary>
        /// Initializes a new instance of the GetJobExpExternalPurchase00SumResult class.
        /// </summary>
        public GetJobExpExternalPurchase00SumResult() {
        }
        
        [DataMember()]
        public decimal? AmtCostSum {
            get {
                return this._amtCostSum;
            }
            set {
                // The lifted != on decimal? treats two nulls as equal, so assigning null over null
                // does nothing, while null to 0m counts as a change and raises both notifications.
                if ((this._amtCostSum != value)) {
                    this.RaiseDataMemberChanging("AmtCostSum");
                    // Validation runs before the field is written, so if it throws, the field
                    // keeps its old value and no changed notification follows, though the changing
                    // notification has already gone out.
                    this.ValidateProperty("AmtCostSum", value);
                    this._amtCostSum = value;
                    this.RaiseDataMemberChanged("AmtCostSum");
                }
            }
        }
        
        [DataMember()]
        public decimal? AmtSaleSum {
            get {
                return this._amtSaleSum;
            }
            set {
                if ((this._amtSaleSum != value)) {
                    this.RaiseDataMemberChanging("AmtSaleSum");
                    this.ValidateProperty("AmtSaleSum", value);
                    this._amtSaleSum = value;
                    this.RaiseDataMemberChanged("AmtSaleSum");
                }
            }
        }
        
        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String != compares by content, so assigning an equal string held in another
                // instance is not treated as a change.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [DataMember()]
        public decimal? GrossProfitSum {
            get {
                return this._grossProfitSum;
            }
            set {
                if ((this._grossProfitSum != value)) {
                    this.RaiseDataMemberChanging("GrossProfitSum");
                    this.ValidateProperty("GrossProfitSum", value);
                    this._grossProfitSum = value;
                    this.RaiseDataMemberChanged("GrossProfitSum");
                }
            }
        }
        
        /// <summary>
        /// Id is the key, marked RoundtripOriginal and Editable(false, AllowInitialValue=true); its
        /// setter raises a plain property-changed rather than the changing/changed pair the sum
        /// properties use.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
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
        public decimal? ProfitMargin {
            get {
                return this._profitMargin;
            }
            set {
                if ((this._profitMargin != value)) {
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed Id as the entity identity, so two results with equal Id share one
        /// identity whatever their sums hold.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}
