/*
 * Carries one row of a month-by-month summary for a job: a month date used for grouping, its
 * display text, a currency code, and net, sales, profit and profit-rate values, as returned from a
 * LINQ to SQL query. Each ColumnAttribute maps a public property to a result column through the
 * named private Storage field. The nested metadata class, linked by MetadataType, supplies the
 * grid presentation for the same members by name. Setters assign only when the value differs and
 * raise no notifications. The class mirrors the activity summary row but uses different SQL types
 * for its amounts.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// Grid attributes are matched to the metadata class by property name. A property added here
    /// needs a same-named entry below, or it gets no header, order or read-only marking.
    /// </summary>
    [MetadataType(typeof(GetJobExpExternalPurchase04MonthSumResult.GetJobExpExternalPurchase04MonthSumResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpExternalPurchase04MonthSumResult
    {
        private System.Nullable<int> _JobId;

        /// <summary>
        /// MonthGrp holds a full DateTime rather than a month number, which lets rows sort
        /// chronologically across year boundaries while MonthText provides what the user reads.
        /// </summary>
        private System.Nullable<System.DateTime> _MonthGrp;

        private string _MonthText;

        private string _CurrencyCode;

        private System.Nullable<decimal> _AmtNet;

        private System.Nullable<decimal> _AmtSale;

        private System.Nullable<decimal> _AmtProfit;

        private System.Nullable<decimal> _ProfitRate;

        public GetJobExpExternalPurchase04MonthSumResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MonthGrp", DbType = "DateTime")]
        public System.Nullable<System.DateTime> MonthGrp
        {
            get
            {
                return this._MonthGrp;
            }
            set
            {
                // Nullable DateTime comparison treats two nulls as equal and compares the full
                // tick value otherwise, so two timestamps in the same month but on different days
                // count as different.
                if ((this._MonthGrp != value))
                {
                    this._MonthGrp = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(62) limits the month label to 62 characters on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MonthText", DbType = "NVarChar(62)")]
        public string MonthText
        {
            get
            {
                return this._MonthText;
            }
            set
            {
                if ((this._MonthText != value))
                {
                    this._MonthText = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this._CurrencyCode = value;
                }
            }
        }
        
        /// <summary>
        /// Money keeps four fractional digits, unlike the Decimal(38,2) columns of the activity
        /// summary. Values here can therefore carry more precision, for example 12.3456, before the
        /// grid formats them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNet", DbType = "Money")]
        public System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this._AmtNet = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtSale", DbType = "Money")]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                if ((this._AmtSale != value))
                {
                    this._AmtSale = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtProfit", DbType = "Money")]
        public System.Nullable<decimal> AmtProfit
        {
            get
            {
                return this._AmtProfit;
            }
            set
            {
                if ((this._AmtProfit != value))
                {
                    this._AmtProfit = value;
                }
            }
        }
        
        /// <summary>
        /// ProfitRate is stored with the Money type but displayed with PercentageColumn. The value
        /// is therefore a plain decimal ratio, and its scaling into a percentage is left to that
        /// column attribute.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProfitRate", DbType = "Money")]
        public System.Nullable<decimal> ProfitRate
        {
            get
            {
                return this._ProfitRate;
            }
            set
            {
                if ((this._ProfitRate != value))
                {
                    this._ProfitRate = value;
                }
            }
        }

        /// <summary>
        /// Visible columns take display indexes 0 to 5, in the order month, currency, net, sales,
        /// profit and rate. The hidden MonthGrp and JobId take 6 and 7. All members are read-only
        /// in the grid.
        /// </summary>
        internal sealed class GetJobExpExternalPurchase04MonthSumResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobExpExternalPurchase04MonthSumResultMetadata()
            {
            }

            [ColumnHeader("IDS_COLUMNHEADER_MONTH")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object MonthText { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(1)]
            [ColumnHeaderStyle("CurrencyHeader")]
            public object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
            [ReadOnly(true)]
            [DecimalColumn]
            [ColumnDisplayIndex(2)]
            public object AmtNet { get; set; }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_SALESAMOUNT")]
            [DecimalColumn]
            [ColumnDisplayIndex(3)]
            public object AmtSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PROFITAMOUNT")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(4)]
            [DecimalColumn]
            public object AmtProfit { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_PROFITRATE")]
            [ReadOnly(true)]
            [PercentageColumn]
            public object ProfitRate { get; set; }

            /// <summary>
            /// MonthGrp is the only key member, so each row is identified by its month date, which
            /// is hidden behind the MonthText label shown at index 0.
            /// </summary>
            [ReadOnly(true)]
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_MONTHGROSSPROFIT")]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(6)]
            [DecimalColumn]
            public object MonthGrp { get; set; }

            /// <summary>
            /// JobId is hidden and placed last, and it is not part of the key, because the month
            /// alone identifies each row.
            /// </summary>
            [ReadOnly(true)]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(7)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
            public object JobId { get; set; }
        }
    }
}
