/*
 * Describes one row of per-creditor amount totals for a job. After the parameterless constructor
 * runs, LINQ to SQL fills the private fields named in each Column Storage setting. Every property
 * type is nullable, so any value may come back as null. The nested metadata class, tied in by
 * MetadataType and matched by property name, orders six read-only visible columns, marks JobId and
 * VendId ColumnVisible(false), and makes VendId the key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
// using WorkBook.Server.Utility; (namespace held by no part)
using WorkBook.Server.Services;
// using DcTransportTypes = Lib.ServerDataContextTransportTypes; (namespace held by no part)
using WorkBook.Server.CustomAttributes;
using ServiceStack.ServiceInterface;
using System.ComponentModel.DataAnnotations;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpExternalPurchase02CreditorSumResultMetadata))]
    public class GetJobExpExternalPurchase02CreditorSumResult
    {
        /// <summary>
        /// LINQ to SQL fills these backing fields directly. All of them are nullable types, so a
        /// NULL in any column loads as null and cannot fail the row.
        /// </summary>
        private int? _JobId;
        private int? _VendId;
        private string _ArpAccNo;
        /// <summary>
        /// ArpAccNo1 has the same nvarchar(50) type as ArpAccNo but no metadata entry, so only
        /// ArpAccNo gets a header and a position.
        /// </summary>
        private string _ArpAccNo1;
        private string _ArpAccName;
        private string _CurrencyCode;
        private decimal? _AmtNet;
        private decimal? _AmtSale;
        private decimal? _AmtGP;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create each row.
        /// </summary>
        public GetJobExpExternalPurchase02CreditorSumResult()
        {
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobId", DbType = "Int")]
        public int? JobId
        {
            get { return _JobId; }
            set
            {
                // The nullable comparison treats null to null as no change; any other difference
                // is stored.
                if (_JobId != value)
                {
                    _JobId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_VendId", DbType = "Int")]
        public int? VendId
        {
            get { return _VendId; }
            set
            {
                if (_VendId != value)
                {
                    _VendId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ArpAccNo", DbType = "nvarchar(50)")]
        public string ArpAccNo
        {
            get { return _ArpAccNo; }
            set
            {
                if (_ArpAccNo != value)
                {
                    _ArpAccNo = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ArpAccNo1", DbType = "nvarchar(50)")]
        public string ArpAccNo1
        {
            get { return _ArpAccNo1; }
            set
            {
                if (_ArpAccNo1 != value)
                {
                    _ArpAccNo1 = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ArpAccName", DbType = "nvarchar(255)")]
        public string ArpAccName
        {
            get { return _ArpAccName; }
            set
            {
                if (_ArpAccName != value)
                {
                    _ArpAccName = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get { return _CurrencyCode; }
            set
            {
                if (_CurrencyCode != value)
                {
                    _CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// Decimal(38,2) is wider than the Decimal(18,2) amounts of the row-level result, and it is
        /// the type SQL Server gives a SUM over a scale-2 decimal.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_AmtNet", DbType = "Decimal(38,2)")]
        public decimal? AmtNet
        {
            get { return _AmtNet; }
            set
            {
                if (_AmtNet != value)
                {
                    _AmtNet = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AmtSale", DbType = "Decimal(38,2)")]
        public decimal? AmtSale
        {
            get { return _AmtSale; }
            set
            {
                if (_AmtSale != value)
                {
                    _AmtSale = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AmtGP", DbType = "Decimal(38,2)")]
        public decimal? AmtGP
        {
            get { return _AmtGP; }
            set
            {
                if (_AmtGP != value)
                {
                    _AmtGP = value;
                }
            }
        }

		/// <summary>
		/// This is an attribute-only class; its object-typed properties exist only to be paired by
		/// name with the row properties.
		/// </summary>
		internal sealed class GetJobExpExternalPurchase02CreditorSumResultMetadata
		{
			/// <summary>
			/// The constructor is private, so no instance is created; the attributes are read
			/// through the type alone.
			/// </summary>
			private GetJobExpExternalPurchase02CreditorSumResultMetadata()
			{

			}

			/// <summary>
			/// Display indexes 0 to 5 are the visible columns, with the creditor number first and
			/// gross profit last.
			/// </summary>
			[ColumnDisplayIndex(0)]
			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_CREDITORNO")]
			public object ArpAccNo { get; set; }

			[ReadOnly(true)]
			[ColumnDisplayIndex(1)]
			[ColumnHeader("IDS_COLUMNHEADER_CREDITORNAME2")]
			public object ArpAccName { get; set; }

			/// <summary>
			/// CurrencyCode takes a header style instead of a header text key.
			/// </summary>
			[ColumnDisplayIndex(2)]
			[ReadOnly(true)]
			[ColumnHeaderStyle("CurrencyHeader")]
			public object CurrencyCode { get; set; }

			[DecimalColumn]
			[ReadOnly(true)]
			[ColumnDisplayIndex(3)]
			[ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
			public object AmtNet { get; set; }

			/// <summary>
			/// This header key differs from the one used for AmtSale in the row-level result.
			/// </summary>
			[ColumnHeader("IDS_COLUMNHEADER_SALESAMOUNT")]
			[DecimalColumn]
			[ReadOnly(true)]
			[ColumnDisplayIndex(4)]
			public object AmtSale { get; set; }

			[DecimalColumn]
			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
			[ColumnDisplayIndex(5)]
			public object AmtGP { get; set; }

			[ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
			[ReadOnly(true)]
			[ColumnDisplayIndex(6)]
			[ColumnVisible(false)]
			public object JobId { get; set; }

			/// <summary>
			/// VendId is marked Key and, like JobId, ColumnVisible(false); it takes the last
			/// display index, 7.
			/// </summary>
			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_VENDID")]
			[ColumnDisplayIndex(7)]
			[Key]
			[ColumnVisible(false)]
			public object VendId { get; set; }

        }
    }
}
