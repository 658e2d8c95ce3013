/*
 * Carries one row of an activity-level summary for a job, holding net, sales and gross-profit
 * amounts per activity together with a currency code, as returned from a LINQ to SQL query. The
 * ColumnAttribute on each public property maps it to a result column and names the private field
 * that receives the value. The nested metadata class, linked by MetadataType, adds the grid
 * presentation attributes for the same members by name. Setters assign only when the new value
 * differs, and nothing raises change notifications.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// MetadataType pairs each property here with the same-named property in the nested metadata
    /// class, so renaming a property on either side without the other silently drops its header,
    /// order, visibility and read-only settings.
    /// </summary>
    [MetadataType(typeof(GetJobExpExternalPurchase03ActivitySumResult.GetJobExpExternalPurchase03ActivitySumResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpExternalPurchase03ActivitySumResult
    {
        /// <summary>
        /// Because each ColumnAttribute names a Storage field, LINQ to SQL fills these fields
        /// directly when it materialises a row. The property setters below therefore run only when
        /// other code assigns values.
        /// </summary>
        private System.Nullable<int> _JobId;

        private System.Nullable<int> _AId;

        private string _ActTxt;

        private string _CurrencyCode;

        private System.Nullable<decimal> _AmtNet;

        private System.Nullable<decimal> _AmtSale;

        private System.Nullable<decimal> _AmtGP;

        public GetJobExpExternalPurchase03ActivitySumResult()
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
                // Lifted nullable comparison: null against null counts as equal and leaves the
                // field alone, while null against 5 counts as different and assigns.
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId", DbType = "Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this._AId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this._ActTxt = value;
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
        /// Decimal(38,2) keeps two fractional digits in the database, so a sum such as 10.005
        /// reaches this property already rounded by the server.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNet", DbType = "Decimal(38,2)")]
        public System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0m != 1.00m is false. Setting 1.00 over a
                // stored 1.0 keeps the old representation, which can change how the value is
                // formatted.
                if ((this._AmtNet != value))
                {
                    this._AmtNet = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtSale", DbType = "Decimal(38,2)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtGP", DbType = "Decimal(38,2)")]
        public System.Nullable<decimal> AmtGP
        {
            get
            {
                return this._AmtGP;
            }
            set
            {
                if ((this._AmtGP != value))
                {
                    this._AmtGP = value;
                }
            }
        }

        /// <summary>
        /// The display indexes run 0 to 6 with no gaps. Activity text, currency and the three
        /// amounts are shown at 0 to 4, and the hidden AId and JobId come last. Every column is
        /// marked read-only, so the grid cannot feed edits back through this type.
        /// </summary>
        internal sealed class GetJobExpExternalPurchase03ActivitySumResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobExpExternalPurchase03ActivitySumResultMetadata()
            {
            }

            /// <summary>
            /// AId is the only member marked as the key, so rows are expected to be unique per
            /// activity within one result set, even though the column is hidden.
            /// </summary>
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_AID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            [ColumnDisplayIndex(6)]
            public object AId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public object ActTxt { get; set; }

            [ReadOnly(true)]
            [ColumnHeaderStyle("CurrencyHeader")]
            [ColumnDisplayIndex(1)]
            public object CurrencyCode { get; set; }

            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
            [ReadOnly(true)]
            [DecimalColumn]
            public object AmtNet { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALESAMOUNT")]
            [ColumnDisplayIndex(3)]
            [DecimalColumn]
            [ReadOnly(true)]
            public object AmtSale { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(4)]
            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
            public object AmtGP { get; set; }

            /// <summary>
            /// JobId carries the same value on every row of a single job's result, so it is hidden
            /// and placed last rather than used as part of the key.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            [ColumnDisplayIndex(5)]
            public object JobId { get; set; }
        }
    }
}
