/*
 * Describes one row of job expenditure voucher data as read from the database through LINQ to SQL,
 * along with how a grid should present it. LINQ to SQL creates each row with the parameterless
 * constructor and writes directly into the private field named in each Column attribute's Storage
 * setting. The property setters are therefore not on that loading path; they only matter to code
 * that assigns properties afterwards. Every property is a plain value holder with no other logic
 * or shared state. The nested metadata class, linked through MetadataType, supplies column order,
 * header text keys, read-only flags and visibility, matched to the row's properties by name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
// using WorkBook.Server.Utility; (namespace held by no part)
using WorkBook.Server.Services;
// using DcTransportTypes = Lib.ServerDataContextTransportTypes; (namespace held by no part)
using WorkBook.Server.CustomAttributes;
using ServiceStack.ServiceInterface;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using System.ComponentModel.DataAnnotations;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// MetadataType links the nested metadata class, whose attributes apply to the same-named
    /// properties of this class, so renaming a property on either side breaks that pairing.
    /// </summary>
    [MetadataType(typeof(GetJobExpExternalPurchase01AllResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpExternalPurchase01AllResult
    {
        /// <summary>
        /// LINQ to SQL writes these fields directly through each Storage name. Nullable types back
        /// columns without NOT NULL, so a database NULL arrives as null. The plain int and DateTime
        /// fields back NOT NULL columns, and a NULL arriving in one of them would fail while the
        /// row is built.
        /// </summary>
        private int? _CompId;
        private int _RecId;
        private int? _JobId;
        private int? _AId;
        private string _ActTxt;
        private string _VouchNo;
        private int? _VendId;
        private string _ArpAccNo;
        private string _ArpAccName;
        private DateTime? _InvDate;
        private string _InvNo;
        private string _CurrencyCode;
        /// <summary>
        /// The amounts share the decimal type but not the column type: AmtNet and AmtSale are
        /// Decimal(18,2), AmtGP is Decimal(19,2) and AvanceSats is Money.
        /// </summary>
        private decimal? _AmtNet;
        private decimal? _AmtSale;
        private decimal? _AvanceSats;
        private decimal? _AmtGP;
        private int _VouchStat;
        private string _Descr;
        private string _CompInitial;
        private int? _JournNo;
        private DateTime _PostDate;
        private string _VouchNoOrigin;
        private string _StatDescr;
        private string _VoucherFileName;
        private string _ApprovalStatusDescr;
        private string _ApprovelIcon;
        private int _VouchType;
        private string _VouchTypeIcon;
        private string _VouchTypeDescr;
        private string _TransactionCurrencyCode;
        private decimal? _TransactionAmtNet;

        /// <summary>
        /// LINQ to SQL creates each row through this parameterless constructor. It sets nothing, so
        /// every field holds its default (null, 0 or DateTime.MinValue) until it is mapped or
        /// assigned.
        /// </summary>
        public GetJobExpExternalPurchase01AllResult()
        {
        }

        /// <summary>
        /// Storage points LINQ to SQL at the private field, so loading a row bypasses this setter;
        /// Int without NOT NULL matches the nullable int.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_CompId", DbType = "Int")]
        public int? CompId
        {
            get { return _CompId; }
            set
            {
                // This is a lifted nullable comparison: null to null counts as equal and is
                // skipped, while 5 to null or null to 5 counts as a change and is stored.
                if (_CompId != value)
                {
                    _CompId = value;
                }
            }
        }

        /// <summary>
        /// RecId is NOT NULL and non-nullable, so on a built row it always has a value, unlike
        /// CompId, JobId, AId and VendId.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecId", DbType = "Int NOT NULL")]
        public int RecId
        {
            get { return _RecId; }
            set
            {
                if (_RecId != value)
                {
                    _RecId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobId", DbType = "Int")]
        public int? JobId
        {
            get { return _JobId; }
            set
            {
                if (_JobId != value)
                {
                    _JobId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AId", DbType = "Int")]
        public int? AId
        {
            get { return _AId; }
            set
            {
                if (_AId != value)
                {
                    _AId = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) sets no length limit; ActTxt and Descr are the only unbounded strings in
        /// this row.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get { return _ActTxt; }
            set
            {
                // String != compares content, so assigning an equal string held in a different
                // instance keeps the existing reference.
                if (_ActTxt != value)
                {
                    _ActTxt = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column is NOT NULL, but the C# type is
        /// still string, and this setter does not stop code from assigning null.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get { return _VouchNo; }
            set
            {
                if (_VouchNo != value)
                {
                    _VouchNo = value;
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

        [System.Data.Linq.Mapping.Column(Storage = "_ArpAccNo", DbType = "NVarChar(50)")]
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

        [System.Data.Linq.Mapping.Column(Storage = "_ArpAccName", DbType = "NVarChar(255)")]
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

        [System.Data.Linq.Mapping.Column(Storage = "_InvDate", DbType = "DateTime")]
        public DateTime? InvDate
        {
            get { return _InvDate; }
            set
            {
                if (_InvDate != value)
                {
                    _InvDate = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvNo", DbType = "NVarChar(50)")]
        public string InvNo
        {
            get { return _InvNo; }
            set
            {
                if (_InvNo != value)
                {
                    _InvNo = value;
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
        /// Decimal(18,2) allows 16 digits before the point, so the largest value it holds is
        /// 9,999,999,999,999,999.99.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_AmtNet", DbType = "Decimal(18,2)")]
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

        [System.Data.Linq.Mapping.Column(Storage = "_AmtSale", DbType = "Decimal(18,2)")]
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

        /// <summary>
        /// SQL Server Money keeps four decimal places, unlike the scale-2 Decimal amounts beside
        /// it. The metadata marks this one as a percentage column.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_AvanceSats", DbType = "Money")]
        public decimal? AvanceSats
        {
            get { return _AvanceSats; }
            set
            {
                if (_AvanceSats != value)
                {
                    _AvanceSats = value;
                }
            }
        }

        /// <summary>
        /// Decimal(19,2) gives AmtGP one more integer digit than AmtNet and AmtSale.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_AmtGP", DbType = "Decimal(19,2)")]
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
        /// VouchStat, VoucherFileName, ApprovalStatusDescr, ApprovelIcon, VouchType and the two
        /// Transaction fields have no entry in the metadata class, so they carry no display
        /// attributes from it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_VouchStat", DbType = "Int NOT NULL")]
        public int VouchStat
        {
            get { return _VouchStat; }
            set
            {
                if (_VouchStat != value)
                {
                    _VouchStat = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Descr", DbType = "NVarChar(MAX)")]
        public string Descr
        {
            get { return _Descr; }
            set
            {
                if (_Descr != value)
                {
                    _Descr = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CompInitial", DbType = "NVarChar(6)")]
        public string CompInitial
        {
            get { return _CompInitial; }
            set
            {
                if (_CompInitial != value)
                {
                    _CompInitial = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JournNo", DbType = "Int")]
        public int? JournNo
        {
            get { return _JournNo; }
            set
            {
                if (_JournNo != value)
                {
                    _JournNo = value;
                }
            }
        }

        /// <summary>
        /// PostDate is the only non-nullable DateTime. A loaded row always carries one, unlike
        /// InvDate, and a freshly constructed object holds DateTime.MinValue here until it is set.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
        public DateTime PostDate
        {
            get { return _PostDate; }
            set
            {
                if (_PostDate != value)
                {
                    _PostDate = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_VouchNoOrigin", DbType = "nvarchar(50)")]
        public string VouchNoOrigin
        {
            get { return _VouchNoOrigin; }
            set
            {
                if (_VouchNoOrigin != value)
                {
                    _VouchNoOrigin = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_StatDescr", DbType = "NVarChar(1000)")]
        public string StatDescr
        {
            get { return _StatDescr; }
            set
            {
                if (_StatDescr != value)
                {
                    _StatDescr = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_VoucherFileName", DbType = "NVarChar(255)")]
        public string VoucherFileName
        {
            get { return _VoucherFileName; }
            set
            {
                if (_VoucherFileName != value)
                {
                    _VoucherFileName = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ApprovalStatusDescr", DbType = "NVarChar(500)")]
        public string ApprovalStatusDescr
        {
            get { return _ApprovalStatusDescr; }
            set
            {
                if (_ApprovalStatusDescr != value)
                {
                    _ApprovalStatusDescr = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ApprovelIcon", DbType = "nvarchar(23) NOT NULL", CanBeNull = false)]
        public string ApprovelIcon
        {
            get { return _ApprovelIcon; }
            set
            {
                if (_ApprovelIcon != value)
                {
                    _ApprovelIcon = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_VouchType", DbType = "Int NOT NULL")]
        public int VouchType
        {
            get { return _VouchType; }
            set
            {
                if (_VouchType != value)
                {
                    _VouchType = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL with at most 31 characters; CanBeNull = false again marks the column, not the
        /// C# type.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_VouchTypeIcon", DbType = "nvarchar(31) NOT NULL", CanBeNull = false)]
        public string VouchTypeIcon
        {
            get { return _VouchTypeIcon; }
            set
            {
                if (_VouchTypeIcon != value)
                {
                    _VouchTypeIcon = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_VouchTypeDescr", DbType = "NVarChar(1000)")]
        public string VouchTypeDescr
        {
            get { return _VouchTypeDescr; }
            set
            {
                if (_VouchTypeDescr != value)
                {
                    _VouchTypeDescr = value;
                }
            }
        }

        /// <summary>
        /// The transaction currency and amount have columns of their own and no metadata entry,
        /// whereas CurrencyCode and AmtNet are grid columns 6 and 7.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_TransactionCurrencyCode", DbType = "NVarChar(10)")]
        public string TransactionCurrencyCode
        {
            get { return _TransactionCurrencyCode; }
            set
            {
                if (_TransactionCurrencyCode != value)
                {
                    _TransactionCurrencyCode = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_TransactionAmtNet", DbType = "Decimal(18,2)")]
        public decimal? TransactionAmtNet
        {
            get { return _TransactionAmtNet; }
            set
            {
                if (_TransactionAmtNet != value)
                {
                    _TransactionAmtNet = value;
                }
            }
        }

		/// <summary>
		/// This class holds only attributes. Each object-typed property pairs by name with a row
		/// property, so the object type itself carries no meaning.
		/// </summary>
		internal sealed class GetJobExpExternalPurchase01AllResultMetadata
		{
			/// <summary>
			/// The private constructor keeps the class from being instantiated; its attributes are
			/// read through the MetadataType link without any instance.
			/// </summary>
			private GetJobExpExternalPurchase01AllResultMetadata()
			{

			}

						/// <summary>
						/// Column 0 carries a header style and a template name in place of a
						/// ColumnHeader text key.
						/// </summary>
						[ColumnHeaderStyle("StatusHeader")]
			[ColumnDisplayIndex(0)]
			[TemplateColumn("IconTemplate")]
			[ReadOnly(true)]
			public object VouchTypeIcon { get; set; }

			/// <summary>
			/// ColumnDisplayIndex runs from 0 to 23 with no gaps or repeats, so a new column needs
			/// its own place in that sequence.
			/// </summary>
			[ReadOnly(true)]
			[ColumnDisplayIndex(1)]
			[ColumnHeader("IDS_COLUMNHEADER_VOUCHNO")]
			public object VouchNo { get; set; }

			[ColumnDisplayIndex(2)]
			[ColumnHeader("IDS_COLUMNHEADER_CREDITOR")]
			[ReadOnly(true)]
			public object ArpAccName { get; set; }

			[ColumnHeader("IDS_COLUMNHEADER_INVOICEDATE")]
			[ColumnDisplayIndex(3)]
			[ReadOnly(true)]
			public object InvDate { get; set; }

			[DecimalColumn]
			[ColumnHeader("IDS_COLUMNHEADER_INVOICENUMBER")]
			[ColumnDisplayIndex(4)]
			[ReadOnly(true)]
			public object InvNo { get; set; }

			[ColumnDisplayIndex(5)]
			[ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
			[ReadOnly(true)]
			public object ActTxt { get; set; }

			/// <summary>
			/// Like VouchTypeIcon, CurrencyCode takes a header style rather than a header text key.
			/// </summary>
			[ReadOnly(true)]
			[ColumnDisplayIndex(6)]
			[ColumnHeaderStyle("CurrencyHeader")]
			public object CurrencyCode { get; set; }

			[DecimalColumn]
			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
			[ColumnDisplayIndex(7)]
			public object AmtNet { get; set; }

			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_SALEAMOUNT")]
			[DecimalColumn]
			[ColumnDisplayIndex(8)]
			public object AmtSale { get; set; }

			[ReadOnly(true)]
			[ColumnDisplayIndex(9)]
			[DecimalColumn]
			[ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
			public object AmtGP { get; set; }

			/// <summary>
			/// AvanceSats is the only PercentageColumn; the other amounts use DecimalColumn.
			/// </summary>
			[ColumnDisplayIndex(10)]
			[ReadOnly(true)]
			[PercentageColumn]
			[ColumnHeader("IDS_COLUMNHEADER_AVANCESATS")]
			public object AvanceSats { get; set; }

			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
			[ColumnDisplayIndex(11)]
			public object Descr { get; set; }

			[ColumnDisplayIndex(12)]
			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
			public object CompInitial { get; set; }

			[ReadOnly(true)]
			[ColumnDisplayIndex(13)]
			[ColumnHeader("IDS_COLUMNHEADER_JOURNALNO")]
			public object JournNo { get; set; }

			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_POSTDATE2")]
			[ColumnDisplayIndex(14)]
			public object PostDate { get; set; }

			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_STATUSDESCRIPTION")]
			[ColumnDisplayIndex(15)]
			public object StatDescr { get; set; }

			/// <summary>
			/// Every entry from index 16 to 23 carries ColumnVisible(false), following the sixteen
			/// entries without it.
			/// </summary>
			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_COMPNO")]
			[ColumnDisplayIndex(16)]
			[ColumnVisible(false)]
			public object CompId { get; set; }

			/// <summary>
			/// Key marks RecId, backed by a NOT NULL column, as the row identity; no other property
			/// here carries Key.
			/// </summary>
			[ReadOnly(true)]
			[ColumnDisplayIndex(17)]
			[Key]
			[ColumnHeader("IDS_COLUMNHEADER_RECID")]
			[ColumnVisible(false)]
			public object RecId { get; set; }

			[ColumnDisplayIndex(18)]
			[ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
			[ReadOnly(true)]
			[ColumnVisible(false)]
			public object JobId { get; set; }

			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_AID")]
			[ColumnDisplayIndex(19)]
			[ColumnVisible(false)]
			public object AId { get; set; }

			/// <summary>
			/// VendId and ArpAccNo are ColumnVisible(false) here, while the creditor sum result
			/// shows ArpAccNo as its first column and keys on VendId.
			/// </summary>
			[ColumnHeader("IDS_COLUMNHEADER_VENDID")]
			[ColumnDisplayIndex(20)]
			[ReadOnly(true)]
			[ColumnVisible(false)]
			public object VendId { get; set; }

			[ColumnDisplayIndex(21)]
			[ColumnHeader("IDS_COLUMNHEADER_ARPACCNO")]
			[ReadOnly(true)]
			[ColumnVisible(false)]
			public object ArpAccNo { get; set; }

			[ReadOnly(true)]
			[ColumnHeader("IDS_COLUMNHEADER_VOUCHNOORIGIN")]
			[ColumnDisplayIndex(22)]
			[ColumnVisible(false)]
			public object VouchNoOrigin { get; set; }

			[ColumnHeader("IDS_COLUMNHEADER_VOUCHTYPEDESCR")]
			[ColumnDisplayIndex(23)]
			[ReadOnly(true)]
			[ColumnVisible(false)]
			public object VouchTypeDescr { get; set; }

        }
    }
}
