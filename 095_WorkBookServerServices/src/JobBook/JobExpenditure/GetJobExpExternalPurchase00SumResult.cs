/*
 * Holds one row of summed sale, cost and gross-profit amounts with a profit margin and a currency
 * code, as read from a database result through LINQ to SQL column mappings. Each public property
 * is backed by a private field named in its Column attribute's Storage, so the mapper can fill the
 * fields directly. A nested metadata class marks Id as the key for the domain services layer.
 * Nothing here computes or validates values; rows carry whatever the query returns.
 */
using WorkBook.Server.Services.JobBook.JobExpenditure;
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq.Mapping;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The MetadataType attribute makes the DataAnnotations on the nested metadata class apply to
    /// this class's properties, which is how Id gets its Key attribute without one on the property
    /// itself.
    /// </summary>
    [MetadataType(typeof(GetJobExpExternalPurchase00SumResult.GetJobExpExternalPurchase00SumResultMetaData))]
    public class GetJobExpExternalPurchase00SumResult {

        /// <summary>
        /// Id is the only non-nullable value, matching its Int NOT NULL column; the other columns
        /// may be NULL and so map to string or Nullable&lt;decimal&gt;.
        /// </summary>
        private int _Id;

        /// <summary>
        /// NVarChar(20) describes the column only; the setter does no length check.
        /// </summary>
        private string _CurrencyCode;

        /// <summary>
        /// Decimal(18,4) columns keep four decimal places; a NULL column value arrives here as null
        /// rather than zero.
        /// </summary>
        private System.Nullable<decimal> _AmtSaleSum;

        private System.Nullable<decimal> _AmtCostSum;

        private System.Nullable<decimal> _GrossProfitSum;

        /// <summary>
        /// Stored as returned; nothing in this class derives it from the sale or cost sums.
        /// </summary>
        private System.Nullable<decimal> _ProfitMargin;

        public GetJobExpExternalPurchase00SumResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
        public int Id {
            get {
                return this._Id;
            }
            set {
                // The setter only writes when the value changes, and raises no change notification
                // either way.
                if ((this._Id != value)) {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(20)")]
        public string CurrencyCode {
            get {
                return this._CurrencyCode;
            }
            set {
                if ((this._CurrencyCode != value)) {
                    this._CurrencyCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleSum", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> AmtSaleSum {
            get {
                return this._AmtSaleSum;
            }
            set {
                // The lifted != treats null and 0 as different, so assigning 0 over null stores 0.
                if ((this._AmtSaleSum != value)) {
                    this._AmtSaleSum = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCostSum", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> AmtCostSum {
            get {
                return this._AmtCostSum;
            }
            set {
                if ((this._AmtCostSum != value)) {
                    this._AmtCostSum = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfitSum", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> GrossProfitSum {
            get {
                return this._GrossProfitSum;
            }
            set {
                if ((this._GrossProfitSum != value)) {
                    this._GrossProfitSum = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> ProfitMargin {
            get {
                return this._ProfitMargin;
            }
            set {
                if ((this._ProfitMargin != value)) {
                    this._ProfitMargin = value;
                }
            }
        }
        
        /// <summary>
        /// Metadata information for the 'WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpExternalPurchase00SumResult' entity.
        /// </summary>
        internal sealed class GetJobExpExternalPurchase00SumResultMetaData {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="GetJobExpExternalPurchase00SumResultMetaData" /> class.
            /// </summary>
            public GetJobExpExternalPurchase00SumResultMetaData() {
            }
            
            /// <summary>
            /// The Key attribute here identifies each result row by Id for the domain services
            /// layer.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Key()]
            public object Id {
                get;
                set;
            }
        }
    }
}
