/*
 * Holds row types that LINQ to SQL fills from query results: one for financial accounts, and two
 * for sales tax codes with their jurisdiction and their debtor and creditor account details. Each
 * public property carries a ColumnAttribute with no Name, so the result column is matched to the
 * property by its own name, and Storage names the private field that takes the value. The two tax
 * classes declare the same twenty-one members, in the same order and with the same types, and
 * differ only in the first identifier property, so a change to one usually needs the same change
 * in the other. No member reads another member's state, and no call order is needed.
 */
namespace WorkBook.Server.Services.Setup.Tax
{
    /// <summary>
    ///<b>Description</b> : <c>GetFinAccountListResult</c> provides the result for GetFinAccountList. 
    ///   <br></br>
    ///   <br></br>
    ///  <c>GetFinAccountListResult</c> is used by <see cref="TaxSetupService"/> class <see cref="TaxSetupService.GetFinAccountList"/> method.
    /// </summary>
    /// <Returns>Returns GetFinAccountListResult when this class is called in <see cref="TaxSetupService"/> to provide account details .</Returns>
    public class GetFinAccountListResult
    {

        /// <summary>
        /// Backing field named by the Storage string on AccId; renaming it without changing that
        /// string breaks the mapping, because the lookup is by text, not by symbol.
        /// </summary>
        private int _AccId;

        private string _AccNo;

        private string _AccDesc;

        /// <summary>
        /// Holds the Bit NOT NULL column as a plain bool, so a row always yields true or false and
        /// the value can never be missing.
        /// </summary>
        private bool _IsBlocked;

        /// <summary>
        /// Left empty but kept public and parameterless, because LINQ to SQL creates each row
        /// object through it before filling the fields; adding required parameters would stop
        /// materialization.
        /// </summary>
        public GetFinAccountListResult()
        {
        }

        /// <summary>
        /// Storage sends loaded values straight into _AccId, so the setter below runs only when
        /// code assigns the property, not while rows are read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", DbType = "Int NOT NULL")]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // The setter writes only when the new value differs; for an int, assigning 5 over
                // 5 leaves the field as it is, and nothing else follows either way.
                if ((this._AccId != value))
                {
                    this._AccId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column non-nullable to the mapping; the C# string can
        /// still hold null if code assigns it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String inequality here compares text, not references, so two separate strings
                // with the same characters count as equal and cause no write.
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }

        /// <summary>
        /// The only nullable column in this class, so callers should expect AccDesc to be null for
        /// some rows while AccNo is declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDesc", DbType = "NVarChar(259)")]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this._AccDesc = value;
                }
            }
        }

        /// <summary>
        /// Maps Bit NOT NULL onto bool; a NULL arriving in this column would not fit the
        /// non-nullable type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this._IsBlocked = value;
                }
            }
        }
    }


    /// <summary>
    ///<b>Description</b> : <c>GetStateSalesTaxesResult</c> provides the result for GetStateSalesTaxes. 
    ///   <br></br>
    ///   <br></br>
    ///  <c>GetStateSalesTaxesResult</c> is used by <see cref="TaxSetupService"/> class <see cref="TaxSetupService.GetStateSalesTaxes"/> method.
    /// </summary>
    /// <Returns>Returns GetStateSalesTaxesResult when this class is called in <see cref="TaxSetupService"/> to provide state sales tax details .</Returns>
    public class GetStateSalesTaxesResult
    {

        /// <summary>
        /// Only member whose name differs from GetSpecialSalesTaxesResult, where the matching field
        /// is _SpecialTaxCodeId; code that handles both result types cannot share this property by
        /// name.
        /// </summary>
        private int _StateTaxCodeId;

        /// <summary>
        /// Nullable because the column is plain Int without NOT NULL; HasValue is false for rows
        /// with no value.
        /// </summary>
        private System.Nullable<int> _SalesTaxCountryID;

        private string _TaxCode;

        private string _TaxCodeDescription;

        private string _TaxName;

        private int _LevelNumber;

        private System.Nullable<int> _ParentTaxCodeId;

        private System.Nullable<int> _JurisdictionId;

        /// <summary>
        /// Stored as a non-nullable bool to match its Bit NOT NULL column, together with _IsActive
        /// below.
        /// </summary>
        private bool _TaxOnTax;

        private bool _IsActive;

        private System.Nullable<int> _TaxCodeAccountId;

        private System.Nullable<int> _CompId;

        /// <summary>
        /// The debtor and creditor account ids are nullable, so either side can be missing on a
        /// row, and the matching Desc and No strings can then also be null, since their columns
        /// allow nulls.
        /// </summary>
        private System.Nullable<int> _DebtorAccId;

        private System.Nullable<int> _CreditorAccId;

        private string _DebtorAccDesc;

        private string _CreditorAccDesc;

        private string _JurisdictionCode;

        private string _JurisdictionName;

        /// <summary>
        /// Sized NVarChar(253) in the mapping, larger than the code and name columns it sits
        /// beside; the shown code does not say how it is built.
        /// </summary>
        private string _JurisdictionDisplayText;

        private string _DebtorAccNo;

        private string _CreditorAccNo;

        /// <summary>
        /// Must stay public and parameterless so the materializer can create an empty instance and
        /// then fill each Storage field.
        /// </summary>
        public GetStateSalesTaxesResult()
        {
        }

        /// <summary>
        /// Declared Int NOT NULL, so every row yields a number; a missing value would come out as 0
        /// only if set from code, never from the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StateTaxCodeId", DbType = "Int NOT NULL")]
        public int StateTaxCodeId
        {
            get
            {
                return this._StateTaxCodeId;
            }
            set
            {
                if ((this._StateTaxCodeId != value))
                {
                    this._StateTaxCodeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; matches the nullable Int column; a row with NULL leaves HasValue
        /// false rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesTaxCountryID", DbType = "Int")]
        public System.Nullable<int> SalesTaxCountryID
        {
            get
            {
                return this._SalesTaxCountryID;
            }
            set
            {
                // On Nullable<int> the lifted != treats null and null as equal and null and a
                // number as different, so assigning null over null skips the write while null over
                // 3 writes it.
                if ((this._SalesTaxCountryID != value))
                {
                    this._SalesTaxCountryID = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(128) NOT NULL with CanBeNull = false; the length is not checked in the setter,
        /// so longer text set in code is stored here unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCode", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string TaxCode
        {
            get
            {
                return this._TaxCode;
            }
            set
            {
                // Compares by string value, so equal text from a new string does not replace the
                // stored reference.
                if ((this._TaxCode != value))
                {
                    this._TaxCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeDescription", DbType = "NVarChar(250)")]
        public string TaxCodeDescription
        {
            get
            {
                return this._TaxCodeDescription;
            }
            set
            {
                if ((this._TaxCodeDescription != value))
                {
                    this._TaxCodeDescription = value;
                }
            }
        }

        /// <summary>
        /// Like TaxCode, declared non-nullable and capped at 128 characters in the mapping only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string TaxName
        {
            get
            {
                return this._TaxName;
            }
            set
            {
                if ((this._TaxName != value))
                {
                    this._TaxName = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable int; unlike ParentTaxCodeId below, every row carries a value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevelNumber", DbType = "Int NOT NULL")]
        public int LevelNumber
        {
            get
            {
                return this._LevelNumber;
            }
            set
            {
                if ((this._LevelNumber != value))
                {
                    this._LevelNumber = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may have no value for it; check HasValue before reading Value, which
        /// throws InvalidOperationException when empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentTaxCodeId", DbType = "Int")]
        public System.Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._ParentTaxCodeId;
            }
            set
            {
                // Writes only on change, using lifted nullable comparison: 4 over 4 and null over
                // null both leave the field as is.
                if ((this._ParentTaxCodeId != value))
                {
                    this._ParentTaxCodeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionId", DbType = "Int")]
        public System.Nullable<int> JurisdictionId
        {
            get
            {
                return this._JurisdictionId;
            }
            set
            {
                if ((this._JurisdictionId != value))
                {
                    this._JurisdictionId = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL on a bool, so the flag is always set on a loaded row, false when the column
        /// holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxOnTax", DbType = "Bit NOT NULL")]
        public bool TaxOnTax
        {
            get
            {
                return this._TaxOnTax;
            }
            set
            {
                if ((this._TaxOnTax != value))
                {
                    this._TaxOnTax = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this._IsActive = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column; a row with no value loads as null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeAccountId", DbType = "Int")]
        public System.Nullable<int> TaxCodeAccountId
        {
            get
            {
                return this._TaxCodeAccountId;
            }
            set
            {
                if ((this._TaxCodeAccountId != value))
                {
                    this._TaxCodeAccountId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// Account id on the debtor side, nullable; the matching DebtorAccDesc and DebtorAccNo sit
        /// further down in the class, not beside it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccId", DbType = "Int")]
        public System.Nullable<int> DebtorAccId
        {
            get
            {
                return this._DebtorAccId;
            }
            set
            {
                if ((this._DebtorAccId != value))
                {
                    this._DebtorAccId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccId", DbType = "Int")]
        public System.Nullable<int> CreditorAccId
        {
            get
            {
                return this._CreditorAccId;
            }
            set
            {
                if ((this._CreditorAccId != value))
                {
                    this._CreditorAccId = value;
                }
            }
        }

        /// <summary>
        /// Declared nvarchar(200) without NOT NULL, so a row may carry null here even when
        /// DebtorAccId holds a value, as the mapping does not link the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccDesc", DbType = "nvarchar(200)")]
        public string DebtorAccDesc
        {
            get
            {
                return this._DebtorAccDesc;
            }
            set
            {
                if ((this._DebtorAccDesc != value))
                {
                    this._DebtorAccDesc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccDesc", DbType = "nvarchar(200)")]
        public string CreditorAccDesc
        {
            get
            {
                return this._CreditorAccDesc;
            }
            set
            {
                if ((this._CreditorAccDesc != value))
                {
                    this._CreditorAccDesc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionCode", DbType = "NVarChar(50)")]
        public string JurisdictionCode
        {
            get
            {
                return this._JurisdictionCode;
            }
            set
            {
                if ((this._JurisdictionCode != value))
                {
                    this._JurisdictionCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionName", DbType = "NVarChar(200)")]
        public string JurisdictionName
        {
            get
            {
                return this._JurisdictionName;
            }
            set
            {
                if ((this._JurisdictionName != value))
                {
                    this._JurisdictionName = value;
                }
            }
        }

        /// <summary>
        /// The 253 length is a mapping hint only; nothing in this class trims or checks the text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionDisplayText", DbType = "NVarChar(253)")]
        public string JurisdictionDisplayText
        {
            get
            {
                return this._JurisdictionDisplayText;
            }
            set
            {
                if ((this._JurisdictionDisplayText != value))
                {
                    this._JurisdictionDisplayText = value;
                }
            }
        }

        /// <summary>
        /// Nullable account number text for the debtor side, sized like AccNo in
        /// GetFinAccountListResult but without its NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccNo", DbType = "nvarchar(50)")]
        public string DebtorAccNo
        {
            get
            {
                return this._DebtorAccNo;
            }
            set
            {
                if ((this._DebtorAccNo != value))
                {
                    this._DebtorAccNo = value;
                }
            }
        }

        /// <summary>
        /// Last mapped member; a new column added here must also be added to
        /// GetSpecialSalesTaxesResult to keep the two classes alike.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccNo", DbType = "nvarchar(50)")]
        public string CreditorAccNo
        {
            get
            {
                return this._CreditorAccNo;
            }
            set
            {
                if ((this._CreditorAccNo != value))
                {
                    this._CreditorAccNo = value;
                }
            }
        }
    }

    /// <summary>
    ///<b>Description</b> : <c>GetSpecialSalesTaxesResult</c> provides the result for GetSpecialSalesTaxes. 
    ///   <br></br>
    ///   <br></br>
    ///  <c>GetSpecialSalesTaxesResult</c> is used by <see cref="TaxSetupService"/> class <see cref="TaxSetupService.GetSpecialSalesTaxes"/> method.
    /// </summary>
    /// <Returns>Returns GetSpecialSalesTaxesResult when this class is called in <see cref="TaxSetupService"/> to provide special sales tax details .</Returns>
    public class GetSpecialSalesTaxesResult
    {

        /// <summary>
        /// Counterpart of _StateTaxCodeId in GetStateSalesTaxesResult; every other field below has
        /// the same name, type and order in both classes.
        /// </summary>
        private int _SpecialTaxCodeId;

        private System.Nullable<int> _SalesTaxCountryID;

        private string _TaxCode;

        private string _TaxCodeDescription;

        private string _TaxName;

        private int _LevelNumber;

        private System.Nullable<int> _ParentTaxCodeId;

        private System.Nullable<int> _JurisdictionId;

        private bool _TaxOnTax;

        private bool _IsActive;

        private System.Nullable<int> _TaxCodeAccountId;

        private System.Nullable<int> _CompId;

        private System.Nullable<int> _DebtorAccId;

        private System.Nullable<int> _CreditorAccId;

        private string _DebtorAccDesc;

        private string _CreditorAccDesc;

        private string _JurisdictionCode;

        private string _JurisdictionName;

        private string _JurisdictionDisplayText;

        private string _DebtorAccNo;

        private string _CreditorAccNo;

        /// <summary>
        /// Kept public and parameterless so LINQ to SQL can create instances before writing the
        /// Storage fields.
        /// </summary>
        public GetSpecialSalesTaxesResult()
        {
        }

        /// <summary>
        /// Storage points at _SpecialTaxCodeId; the property name is the column name the query
        /// result must supply.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecialTaxCodeId", DbType = "Int NOT NULL")]
        public int SpecialTaxCodeId
        {
            get
            {
                return this._SpecialTaxCodeId;
            }
            set
            {
                if ((this._SpecialTaxCodeId != value))
                {
                    this._SpecialTaxCodeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column; null means the row carries no value, not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesTaxCountryID", DbType = "Int")]
        public System.Nullable<int> SalesTaxCountryID
        {
            get
            {
                return this._SalesTaxCountryID;
            }
            set
            {
                if ((this._SalesTaxCountryID != value))
                {
                    this._SalesTaxCountryID = value;
                }
            }
        }

        /// <summary>
        /// Marked CanBeNull = false for the mapping, while the property type itself still accepts
        /// null from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCode", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string TaxCode
        {
            get
            {
                return this._TaxCode;
            }
            set
            {
                if ((this._TaxCode != value))
                {
                    this._TaxCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeDescription", DbType = "NVarChar(250)")]
        public string TaxCodeDescription
        {
            get
            {
                return this._TaxCodeDescription;
            }
            set
            {
                if ((this._TaxCodeDescription != value))
                {
                    this._TaxCodeDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string TaxName
        {
            get
            {
                return this._TaxName;
            }
            set
            {
                if ((this._TaxName != value))
                {
                    this._TaxName = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, so every loaded row has a number here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevelNumber", DbType = "Int NOT NULL")]
        public int LevelNumber
        {
            get
            {
                return this._LevelNumber;
            }
            set
            {
                if ((this._LevelNumber != value))
                {
                    this._LevelNumber = value;
                }
            }
        }

        /// <summary>
        /// Nullable; read Value only after checking HasValue, since Value throws on an empty
        /// Nullable&lt;int&gt;.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentTaxCodeId", DbType = "Int")]
        public System.Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._ParentTaxCodeId;
            }
            set
            {
                if ((this._ParentTaxCodeId != value))
                {
                    this._ParentTaxCodeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionId", DbType = "Int")]
        public System.Nullable<int> JurisdictionId
        {
            get
            {
                return this._JurisdictionId;
            }
            set
            {
                if ((this._JurisdictionId != value))
                {
                    this._JurisdictionId = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool, so the value is always true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxOnTax", DbType = "Bit NOT NULL")]
        public bool TaxOnTax
        {
            get
            {
                return this._TaxOnTax;
            }
            set
            {
                if ((this._TaxOnTax != value))
                {
                    this._TaxOnTax = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this._IsActive = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; rows without a value yield null rather than a default number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxCodeAccountId", DbType = "Int")]
        public System.Nullable<int> TaxCodeAccountId
        {
            get
            {
                return this._TaxCodeAccountId;
            }
            set
            {
                if ((this._TaxCodeAccountId != value))
                {
                    this._TaxCodeAccountId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccId", DbType = "Int")]
        public System.Nullable<int> DebtorAccId
        {
            get
            {
                return this._DebtorAccId;
            }
            set
            {
                if ((this._DebtorAccId != value))
                {
                    this._DebtorAccId = value;
                }
            }
        }

        /// <summary>
        /// Creditor side id, nullable like DebtorAccId; the two sides are independent and either
        /// can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccId", DbType = "Int")]
        public System.Nullable<int> CreditorAccId
        {
            get
            {
                return this._CreditorAccId;
            }
            set
            {
                if ((this._CreditorAccId != value))
                {
                    this._CreditorAccId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccDesc", DbType = "nvarchar(200)")]
        public string DebtorAccDesc
        {
            get
            {
                return this._DebtorAccDesc;
            }
            set
            {
                if ((this._DebtorAccDesc != value))
                {
                    this._DebtorAccDesc = value;
                }
            }
        }

        /// <summary>
        /// nvarchar(200) allowing NULL, so this text may be null whether or not CreditorAccId has a
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccDesc", DbType = "nvarchar(200)")]
        public string CreditorAccDesc
        {
            get
            {
                return this._CreditorAccDesc;
            }
            set
            {
                if ((this._CreditorAccDesc != value))
                {
                    this._CreditorAccDesc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionCode", DbType = "NVarChar(50)")]
        public string JurisdictionCode
        {
            get
            {
                return this._JurisdictionCode;
            }
            set
            {
                if ((this._JurisdictionCode != value))
                {
                    this._JurisdictionCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionName", DbType = "NVarChar(200)")]
        public string JurisdictionName
        {
            get
            {
                return this._JurisdictionName;
            }
            set
            {
                if ((this._JurisdictionName != value))
                {
                    this._JurisdictionName = value;
                }
            }
        }

        /// <summary>
        /// Same 253 length as the state tax class; the length is declared for the mapping and not
        /// checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JurisdictionDisplayText", DbType = "NVarChar(253)")]
        public string JurisdictionDisplayText
        {
            get
            {
                return this._JurisdictionDisplayText;
            }
            set
            {
                if ((this._JurisdictionDisplayText != value))
                {
                    this._JurisdictionDisplayText = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorAccNo", DbType = "nvarchar(50)")]
        public string DebtorAccNo
        {
            get
            {
                return this._DebtorAccNo;
            }
            set
            {
                if ((this._DebtorAccNo != value))
                {
                    this._DebtorAccNo = value;
                }
            }
        }

        /// <summary>
        /// Final member; it must keep matching CreditorAccNo in GetStateSalesTaxesResult by type
        /// and column size.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorAccNo", DbType = "nvarchar(50)")]
        public string CreditorAccNo
        {
            get
            {
                return this._CreditorAccNo;
            }
            set
            {
                // String comparison by value, so reassigning equal text leaves the stored
                // reference unchanged.
                if ((this._CreditorAccNo != value))
                {
                    this._CreditorAccNo = value;
                }
            }
        }
    }
}
