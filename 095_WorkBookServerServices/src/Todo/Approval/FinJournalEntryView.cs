/*
 * Maps the rows of dbo.FinJournalEntryView for LINQ to SQL, one object per row, keyed on
 * JournEntryId. Each column is stored in a private field that LINQ to SQL fills directly through
 * the Storage setting, and the public property only passes the value through.
 * GeneralLedgerApprovalDomainService reads these rows by filtering on CompId and JournNo, the two
 * non-null columns besides the key, so one query returns the rows of one journal number within one
 * company.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.FinJournalEntryView as the client's WorkBook.Server.Services.Todo.Approval.GeneralLedgerApprovalDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.FinJournalEntryView).
	/// </summary>
	[Table(Name="dbo.FinJournalEntryView")]
	public class FinJournalEntryView
	{
		/// <summary>
		/// Fields are listed in alphabetical order of their names, which puts Dim10 between Dim1
		/// and Dim2. The order has no effect on the mapping, since each property names its own
		/// field.
		/// </summary>
		private string _AccDescr;

		private string _AccNo;

		private string _ActVatCd;

		/// <summary>
		/// Money columns are Decimal(18,2): two digits after the point, and null when the view has
		/// no value.
		/// </summary>
		private decimal? _Amount;

		private decimal? _AmountCurr;

		private string _ArpTransType;

		private string _ArpVatCd;

		/// <summary>
		/// CompId is the only Int NOT NULL column apart from JournEntryId and JournNo. Every other
		/// integer column here is nullable.
		/// </summary>
		private int _CompId;

		private int? _ConsultingCenterId;

		private int? _CountryId;

		private decimal? _CurrencyRate;

		private int? _CustGroupID;

		/// <summary>
		/// CustId is nullable, so rows with no customer still appear in the filtered results,
		/// because the filter uses only CompId and JournNo.
		/// </summary>
		private int? _CustId;

		private int? _CustomerResponsibleEmpId;

		private int? _CustSegmentId;

		private int? _DepId;

		/// <summary>
		/// Dim1 to Dim10 are ten nullable integer columns, mapped one to one with no further
		/// handling.
		/// </summary>
		private int? _Dim1;

		private int? _Dim10;

		private int? _Dim2;

		private int? _Dim3;

		private int? _Dim4;

		private int? _Dim5;

		private int? _Dim6;

		private int? _Dim7;

		private int? _Dim8;

		private int? _Dim9;

		private int? _DivisionId;

		/// <summary>
		/// DueDate, PostDate and VouchDate are nullable DateTime columns, so a row may lack any of
		/// them.
		/// </summary>
		private DateTime? _DueDate;

		private int? _EmpDepId;

		private int? _EmpId;

		private string _EntryType;

		private string _EntryTypeIcon;

		/// <summary>
		/// InvoiceNo and VouchNo are strings, not numbers, so leading zeros or letters are kept as
		/// stored.
		/// </summary>
		private string _InvoiceNo;

		private string _IsoCode;

		private int? _JobCustRespEmpId;

		private int? _JobID;

		private int? _JobRespEmpId;

		private int? _JobTypeId;

		/// <summary>
		/// JournEntryId alone identifies a row; JournNo is not part of the key.
		/// </summary>
		private int _JournEntryId;

		private int _JournNo;

		private string _OffAccDescr;

		private string _OffAccNo;

		private string _OffEntryType;

		private string _OffEntryTypeIcon;

		private int? _PlatformId;

		private DateTime? _PostDate;

		private string _PostText;

		private int? _PracticeAreaId;

		private int? _ProductId;

		private int? _ProductionManagerEmpId;

		private int? _ProfitCenterId;

		private int? _ProjectId;

		private int? _QualityLevelId;

		private int? _RegionId;

		private int? _SalesManagerEmpId;

		/// <summary>
		/// TaxCode, ActVatCd and ArpVatCd are three separate string columns with no link between
		/// them in this class.
		/// </summary>
		private string _TaxCode;

		private int? _TeamId;

		private int? _TechnologyId;

		private decimal? _VatAmt;

		private decimal? _VatAmtCurr;

		private DateTime? _VouchDate;

		private string _VoucherFileName;

		private string _VouchNo;

		/// <summary>
		/// Columns map by property name, because the Column attributes give no Name. Renaming a
		/// property changes the column that LINQ to SQL queries.
		/// </summary>
		[Column(Storage="_AccDescr", DbType="NVarChar(MAX)")]
		public string AccDescr
		{
			get { return this._AccDescr; }
			set { this._AccDescr = value; }
		}

		[Column(Storage="_AccNo", DbType="NVarChar(MAX)")]
		public string AccNo
		{
			get { return this._AccNo; }
			set { this._AccNo = value; }
		}

		[Column(Storage="_ActVatCd", DbType="NVarChar(MAX)")]
		public string ActVatCd
		{
			get { return this._ActVatCd; }
			set { this._ActVatCd = value; }
		}

		/// <summary>
		/// Amount here and AmountCurr below are separate nullable columns, and nothing in this
		/// class relates them to CurrencyRate.
		/// </summary>
		[Column(Storage="_Amount", DbType="Decimal(18,2)")]
		public decimal? Amount
		{
			get { return this._Amount; }
			set { this._Amount = value; }
		}

		[Column(Storage="_AmountCurr", DbType="Decimal(18,2)")]
		public decimal? AmountCurr
		{
			get { return this._AmountCurr; }
			set { this._AmountCurr = value; }
		}

		[Column(Storage="_ArpTransType", DbType="NVarChar(MAX)")]
		public string ArpTransType
		{
			get { return this._ArpTransType; }
			set { this._ArpTransType = value; }
		}

		[Column(Storage="_ArpVatCd", DbType="NVarChar(MAX)")]
		public string ArpVatCd
		{
			get { return this._ArpVatCd; }
			set { this._ArpVatCd = value; }
		}

		/// <summary>
		/// Because it is Int NOT NULL, CompId always has a value and can be compared directly in
		/// the domain service's Where clause, which LINQ to SQL turns into SQL.
		/// </summary>
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get { return this._CompId; }
			set { this._CompId = value; }
		}

		[Column(Storage="_ConsultingCenterId", DbType="Int")]
		public int? ConsultingCenterId
		{
			get { return this._ConsultingCenterId; }
			set { this._ConsultingCenterId = value; }
		}

		[Column(Storage="_CountryId", DbType="Int")]
		public int? CountryId
		{
			get { return this._CountryId; }
			set { this._CountryId = value; }
		}

		/// <summary>
		/// CurrencyRate is also mapped as Decimal(18,2), so rates are held with only two decimal
		/// places.
		/// </summary>
		[Column(Storage="_CurrencyRate", DbType="Decimal(18,2)")]
		public decimal? CurrencyRate
		{
			get { return this._CurrencyRate; }
			set { this._CurrencyRate = value; }
		}

		[Column(Storage="_CustGroupID", DbType="Int")]
		public int? CustGroupID
		{
			get { return this._CustGroupID; }
			set { this._CustGroupID = value; }
		}

		[Column(Storage="_CustId", DbType="Int")]
		public int? CustId
		{
			get { return this._CustId; }
			set { this._CustId = value; }
		}

		[Column(Storage="_CustomerResponsibleEmpId", DbType="Int")]
		public int? CustomerResponsibleEmpId
		{
			get { return this._CustomerResponsibleEmpId; }
			set { this._CustomerResponsibleEmpId = value; }
		}

		[Column(Storage="_CustSegmentId", DbType="Int")]
		public int? CustSegmentId
		{
			get { return this._CustSegmentId; }
			set { this._CustSegmentId = value; }
		}

		[Column(Storage="_DepId", DbType="Int")]
		public int? DepId
		{
			get { return this._DepId; }
			set { this._DepId = value; }
		}

		[Column(Storage="_Dim1", DbType="Int")]
		public int? Dim1
		{
			get { return this._Dim1; }
			set { this._Dim1 = value; }
		}

		[Column(Storage="_Dim10", DbType="Int")]
		public int? Dim10
		{
			get { return this._Dim10; }
			set { this._Dim10 = value; }
		}

		[Column(Storage="_Dim2", DbType="Int")]
		public int? Dim2
		{
			get { return this._Dim2; }
			set { this._Dim2 = value; }
		}

		[Column(Storage="_Dim3", DbType="Int")]
		public int? Dim3
		{
			get { return this._Dim3; }
			set { this._Dim3 = value; }
		}

		[Column(Storage="_Dim4", DbType="Int")]
		public int? Dim4
		{
			get { return this._Dim4; }
			set { this._Dim4 = value; }
		}

		[Column(Storage="_Dim5", DbType="Int")]
		public int? Dim5
		{
			get { return this._Dim5; }
			set { this._Dim5 = value; }
		}

		[Column(Storage="_Dim6", DbType="Int")]
		public int? Dim6
		{
			get { return this._Dim6; }
			set { this._Dim6 = value; }
		}

		[Column(Storage="_Dim7", DbType="Int")]
		public int? Dim7
		{
			get { return this._Dim7; }
			set { this._Dim7 = value; }
		}

		[Column(Storage="_Dim8", DbType="Int")]
		public int? Dim8
		{
			get { return this._Dim8; }
			set { this._Dim8 = value; }
		}

		[Column(Storage="_Dim9", DbType="Int")]
		public int? Dim9
		{
			get { return this._Dim9; }
			set { this._Dim9 = value; }
		}

		[Column(Storage="_DivisionId", DbType="Int")]
		public int? DivisionId
		{
			get { return this._DivisionId; }
			set { this._DivisionId = value; }
		}

		[Column(Storage="_DueDate", DbType="DateTime")]
		public DateTime? DueDate
		{
			get { return this._DueDate; }
			set { this._DueDate = value; }
		}

		[Column(Storage="_EmpDepId", DbType="Int")]
		public int? EmpDepId
		{
			get { return this._EmpDepId; }
			set { this._EmpDepId = value; }
		}

		/// <summary>
		/// EmpId here is nullable, unlike the non-null EmpId keys of the employee entities in this
		/// namespace.
		/// </summary>
		[Column(Storage="_EmpId", DbType="Int")]
		public int? EmpId
		{
			get { return this._EmpId; }
			set { this._EmpId = value; }
		}

		[Column(Storage="_EntryType", DbType="NVarChar(MAX)")]
		public string EntryType
		{
			get { return this._EntryType; }
			set { this._EntryType = value; }
		}

		[Column(Storage="_EntryTypeIcon", DbType="NVarChar(MAX)")]
		public string EntryTypeIcon
		{
			get { return this._EntryTypeIcon; }
			set { this._EntryTypeIcon = value; }
		}

		[Column(Storage="_InvoiceNo", DbType="NVarChar(MAX)")]
		public string InvoiceNo
		{
			get { return this._InvoiceNo; }
			set { this._InvoiceNo = value; }
		}

		[Column(Storage="_IsoCode", DbType="NVarChar(MAX)")]
		public string IsoCode
		{
			get { return this._IsoCode; }
			set { this._IsoCode = value; }
		}

		[Column(Storage="_JobCustRespEmpId", DbType="Int")]
		public int? JobCustRespEmpId
		{
			get { return this._JobCustRespEmpId; }
			set { this._JobCustRespEmpId = value; }
		}

		[Column(Storage="_JobID", DbType="Int")]
		public int? JobID
		{
			get { return this._JobID; }
			set { this._JobID = value; }
		}

		[Column(Storage="_JobRespEmpId", DbType="Int")]
		public int? JobRespEmpId
		{
			get { return this._JobRespEmpId; }
			set { this._JobRespEmpId = value; }
		}

		[Column(Storage="_JobTypeId", DbType="Int")]
		public int? JobTypeId
		{
			get { return this._JobTypeId; }
			set { this._JobTypeId = value; }
		}

		/// <summary>
		/// [Key] identifies the entity for RIA Services and IsPrimaryKey does so for LINQ to SQL.
		/// Both sit on JournEntryId, which gives the entity one identity on the client and in LINQ
		/// to SQL.
		/// </summary>
		[Key]
		[Column(Storage="_JournEntryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JournEntryId
		{
			get { return this._JournEntryId; }
			set { this._JournEntryId = value; }
		}

		/// <summary>
		/// JournNo is Int NOT NULL and, together with CompId, forms the filter of
		/// GetFinJournalEntryView. A journal number with no rows in that company gives an empty
		/// result rather than an error.
		/// </summary>
		[Column(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get { return this._JournNo; }
			set { this._JournNo = value; }
		}

		/// <summary>
		/// The four Off-prefixed string columns parallel the names of AccDescr, AccNo, EntryType
		/// and EntryTypeIcon and are mapped the same way.
		/// </summary>
		[Column(Storage="_OffAccDescr", DbType="NVarChar(MAX)")]
		public string OffAccDescr
		{
			get { return this._OffAccDescr; }
			set { this._OffAccDescr = value; }
		}

		[Column(Storage="_OffAccNo", DbType="NVarChar(MAX)")]
		public string OffAccNo
		{
			get { return this._OffAccNo; }
			set { this._OffAccNo = value; }
		}

		[Column(Storage="_OffEntryType", DbType="NVarChar(MAX)")]
		public string OffEntryType
		{
			get { return this._OffEntryType; }
			set { this._OffEntryType = value; }
		}

		[Column(Storage="_OffEntryTypeIcon", DbType="NVarChar(MAX)")]
		public string OffEntryTypeIcon
		{
			get { return this._OffEntryTypeIcon; }
			set { this._OffEntryTypeIcon = value; }
		}

		[Column(Storage="_PlatformId", DbType="Int")]
		public int? PlatformId
		{
			get { return this._PlatformId; }
			set { this._PlatformId = value; }
		}

		[Column(Storage="_PostDate", DbType="DateTime")]
		public DateTime? PostDate
		{
			get { return this._PostDate; }
			set { this._PostDate = value; }
		}

		[Column(Storage="_PostText", DbType="NVarChar(MAX)")]
		public string PostText
		{
			get { return this._PostText; }
			set { this._PostText = value; }
		}

		[Column(Storage="_PracticeAreaId", DbType="Int")]
		public int? PracticeAreaId
		{
			get { return this._PracticeAreaId; }
			set { this._PracticeAreaId = value; }
		}

		[Column(Storage="_ProductId", DbType="Int")]
		public int? ProductId
		{
			get { return this._ProductId; }
			set { this._ProductId = value; }
		}

		/// <summary>
		/// Columns whose names end in EmpId are plain nullable integers. No association is declared
		/// in this class, so reading one gives the number and no related entity.
		/// </summary>
		[Column(Storage="_ProductionManagerEmpId", DbType="Int")]
		public int? ProductionManagerEmpId
		{
			get { return this._ProductionManagerEmpId; }
			set { this._ProductionManagerEmpId = value; }
		}

		[Column(Storage="_ProfitCenterId", DbType="Int")]
		public int? ProfitCenterId
		{
			get { return this._ProfitCenterId; }
			set { this._ProfitCenterId = value; }
		}

		[Column(Storage="_ProjectId", DbType="Int")]
		public int? ProjectId
		{
			get { return this._ProjectId; }
			set { this._ProjectId = value; }
		}

		[Column(Storage="_QualityLevelId", DbType="Int")]
		public int? QualityLevelId
		{
			get { return this._QualityLevelId; }
			set { this._QualityLevelId = value; }
		}

		[Column(Storage="_RegionId", DbType="Int")]
		public int? RegionId
		{
			get { return this._RegionId; }
			set { this._RegionId = value; }
		}

		[Column(Storage="_SalesManagerEmpId", DbType="Int")]
		public int? SalesManagerEmpId
		{
			get { return this._SalesManagerEmpId; }
			set { this._SalesManagerEmpId = value; }
		}

		[Column(Storage="_TaxCode", DbType="NVarChar(MAX)")]
		public string TaxCode
		{
			get { return this._TaxCode; }
			set { this._TaxCode = value; }
		}

		[Column(Storage="_TeamId", DbType="Int")]
		public int? TeamId
		{
			get { return this._TeamId; }
			set { this._TeamId = value; }
		}

		[Column(Storage="_TechnologyId", DbType="Int")]
		public int? TechnologyId
		{
			get { return this._TechnologyId; }
			set { this._TechnologyId = value; }
		}

		/// <summary>
		/// VatAmt and VatAmtCurr use the same nullable Decimal(18,2) mapping as Amount and
		/// AmountCurr, so a null passes through unchanged.
		/// </summary>
		[Column(Storage="_VatAmt", DbType="Decimal(18,2)")]
		public decimal? VatAmt
		{
			get { return this._VatAmt; }
			set { this._VatAmt = value; }
		}

		[Column(Storage="_VatAmtCurr", DbType="Decimal(18,2)")]
		public decimal? VatAmtCurr
		{
			get { return this._VatAmtCurr; }
			set { this._VatAmtCurr = value; }
		}

		[Column(Storage="_VouchDate", DbType="DateTime")]
		public DateTime? VouchDate
		{
			get { return this._VouchDate; }
			set { this._VouchDate = value; }
		}

		/// <summary>
		/// VoucherFileName is an NVarChar(MAX) string passed through as stored; the class does no
		/// path or file handling.
		/// </summary>
		[Column(Storage="_VoucherFileName", DbType="NVarChar(MAX)")]
		public string VoucherFileName
		{
			get { return this._VoucherFileName; }
			set { this._VoucherFileName = value; }
		}

		[Column(Storage="_VouchNo", DbType="NVarChar(MAX)")]
		public string VouchNo
		{
			// This getter, like every other one here, returns the field as stored, with no
			// conversion or default for null.
			get { return this._VouchNo; }
			set { this._VouchNo = value; }
		}
	}
}
