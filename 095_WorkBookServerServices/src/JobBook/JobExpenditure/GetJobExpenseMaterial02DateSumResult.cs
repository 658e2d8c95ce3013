/*
 * Defines the row type for a LINQ to SQL result that pairs a date and a currency code with cost
 * and sale totals. LINQ to SQL writes the four columns into the private fields named by each
 * Column Storage value. The nested metadata class, linked by MetadataType, orders the members 0 to
 * 3, marks them read-only and makes MatDate the Key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial02DateSumResult
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseMaterial02DateSumResultMetadata))]
    public class GetJobExpenseMaterial02DateSumResult
    {
        /// <summary>
        /// These field names must keep matching the Storage strings, since LINQ to SQL assigns the
        /// fields directly.
        /// </summary>
        private Nullable<DateTime> _MatDate;
        private string _CurrencyCode;
        private Nullable<decimal> _CostTotal;
        private Nullable<decimal> _SaleTotal;

        public GetJobExpenseMaterial02DateSumResult()
        {
        }

        /// <summary>
        /// MatDate is nullable, and it is the metadata's only Key member, so rows are identified by
        /// their date alone.
        /// </summary>
        [Column(Storage = "_MatDate", DbType = "DateTime")]
        public Nullable<DateTime> MatDate
        {
            get { return this._MatDate; }
            set
            {
                if (this._MatDate != value)
                {
                    this._MatDate = value;
                }
            }
        }

        /// <summary>
        /// The setters write only a changed value; for strings the != comparison is by content, so
        /// "DKK" set over a stored "DKK" is skipped, while null over "" is written.
        /// </summary>
        [Column(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get { return this._CurrencyCode; }
            set
            {
                if (this._CurrencyCode != value)
                {
                    this._CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// The totals use Decimal(38,6). Setting 2.5 over a stored 2.500000 compares equal, so the
        /// stored six-place value stays.
        /// </summary>
        [Column(Storage = "_CostTotal", DbType = "Decimal(38,6)")]
        public Nullable<decimal> CostTotal
        {
            get { return this._CostTotal; }
            set
            {
                if (this._CostTotal != value)
                {
                    this._CostTotal = value;
                }
            }
        }

        [Column(Storage = "_SaleTotal", DbType = "Decimal(38,6)")]
        public Nullable<decimal> SaleTotal
        {
            get { return this._SaleTotal; }
            set
            {
                if (this._SaleTotal != value)
                {
                    this._SaleTotal = value;
                }
            }
        }

        /// <summary>
        /// This class carries attributes only. Its members are matched to the row's properties by
        /// name, so their Object types are not used.
        /// </summary>
        internal sealed class GetJobExpenseMaterial02DateSumResultMetadata
        {
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_DATE")]
            [ReadOnly(true)]
            [Key]
            public Object MatDate { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeaderStyle("CurrencyHeader")]
            [ReadOnly(true)]
            public Object CurrencyCode { get; set; }

            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object CostTotal { get; set; }

            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object SaleTotal { get; set; }

            /// <summary>
            /// The private constructor keeps the metadata class from being instantiated.
            /// </summary>
            private GetJobExpenseMaterial02DateSumResultMetadata()
            {
            }
        }
    }
}
