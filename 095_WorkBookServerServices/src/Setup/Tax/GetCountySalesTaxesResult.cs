/*
 * Holds one row of a county-level sales tax query as a LINQ to SQL result object. The
 * ColumnAttribute on each property tells LINQ to SQL which private field to fill for that column.
 * It can then populate an instance without running the setters. Each row carries the tax code, its
 * level and optional parent, the jurisdiction, active and tax-on-tax flags, and the debit and
 * credit accounts with their descriptions and numbers. No member depends on another, so properties
 * may be read or set in any order.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Only a parameterless constructor is declared, so LINQ to SQL can create an instance first
    /// and fill its fields afterward. Until a column is read, every int is 0, every bool is false,
    /// and every nullable or string member is null.
    /// </summary>
    public class GetCountySalesTaxesResult {
        
        /// <summary>
        /// This is the only integer key in the row that cannot hold null. A row read from the
        /// database always has a value here, while a new instance starts at 0.
        /// </summary>
        private int _CountyTaxCodeId;
        
        /// <summary>
        /// Nullable backing fields correspond to columns declared without NOT NULL. Null here means
        /// the query returned no value, which is different from 0.
        /// </summary>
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
        /// The constructor has no body, so an instance built in code has only default field values
        /// until its properties are assigned.
        /// </summary>
        public GetCountySalesTaxesResult() {
        }

        
        /// <summary>
        /// Storage names the backing field that LINQ to SQL writes directly when it materializes a
        /// row. Renaming _CountyTaxCodeId without updating this string breaks the mapping at run
        /// time, not at compile time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyTaxCodeId", DbType="Int NOT NULL")]
        public int CountyTaxCodeId
        {
            get
            {
                return this._CountyTaxCodeId;
            }
            set
            {
                // The setter stores the value only when it differs from the current one. It does
                // nothing else, so any int is accepted, including 0 and negatives.
                if (this._CountyTaxCodeId != value)
                {
                    this._CountyTaxCodeId = value;
                }
            }
        }
        
        /// <summary>
        /// DbType "Int" has no NOT NULL, so the property is a Nullable&lt;int&gt; and can carry a
        /// database NULL through to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCountryID", DbType="Int")]
        public System.Nullable<int> SalesTaxCountryID
        {
            get
            {
                return this._SalesTaxCountryID;
            }
            set
            {
                // On Nullable<int>, != is lifted. Setting null over null compares equal and skips
                // the store. Setting 3 over null compares unequal and stores 3.
                if (this._SalesTaxCountryID != value)
                {
                    this._SalesTaxCountryID = value;
                }
            }
        }
        
        /// <summary>
        /// The mapping marks the column NOT NULL and CanBeNull=false, but the setter itself still
        /// accepts null. The 128-character length is also not checked in this code, so code that
        /// builds rows by hand must keep both rules itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string TaxCode
        {
            get
            {
                return this._TaxCode;
            }
            set
            {
                // String != compares by value, not by reference. Assigning a new string "A1" over
                // an existing "A1" skips the store, while "A1" over "a1" stores, because the
                // comparison is case-sensitive.
                if (this._TaxCode != value)
                {
                    this._TaxCode = value;
                }
            }
        }
        
        /// <summary>
        /// The description column is nullable, unlike TaxCode and TaxName, so callers should expect
        /// null here for codes that have no description.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeDescription", DbType="NVarChar(250)")]
        public string TaxCodeDescription
        {
            get
            {
                return this._TaxCodeDescription;
            }
            set
            {
                if (this._TaxCodeDescription != value)
                {
                    this._TaxCodeDescription = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string TaxName
        {
            get
            {
                return this._TaxName;
            }
            set
            {
                if (this._TaxName != value)
                {
                    this._TaxName = value;
                }
            }
        }
        
        /// <summary>
        /// LevelNumber is a non-nullable int. A freshly constructed object therefore reports level
        /// 0 until the column is read or a value is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber", DbType="Int NOT NULL")]
        public int LevelNumber
        {
            get
            {
                return this._LevelNumber;
            }
            set
            {
                if (this._LevelNumber != value)
                {
                    this._LevelNumber = value;
                }
            }
        }
        
        /// <summary>
        /// The parent id is nullable. A row with null here has no parent code in the result, while
        /// a non-null value refers to another tax code id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTaxCodeId", DbType="Int")]
        public System.Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._ParentTaxCodeId;
            }
            set
            {
                if (this._ParentTaxCodeId != value)
                {
                    this._ParentTaxCodeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionId", DbType="Int")]
        public System.Nullable<int> JurisdictionId
        {
            get
            {
                return this._JurisdictionId;
            }
            set
            {
                if (this._JurisdictionId != value)
                {
                    this._JurisdictionId = value;
                }
            }
        }
        
        /// <summary>
        /// A Bit NOT NULL column maps to a plain bool, so the value is always true or false once
        /// read, never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxOnTax", DbType="Bit NOT NULL")]
        public bool TaxOnTax
        {
            get
            {
                return this._TaxOnTax;
            }
            set
            {
                if (this._TaxOnTax != value)
                {
                    this._TaxOnTax = value;
                }
            }
        }
        
        /// <summary>
        /// IsActive comes straight from the column. Nothing in this class filters inactive rows, so
        /// callers see both states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if (this._IsActive != value)
                {
                    this._IsActive = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeAccountId", DbType="Int")]
        public System.Nullable<int> TaxCodeAccountId
        {
            get
            {
                return this._TaxCodeAccountId;
            }
            set
            {
                if (this._TaxCodeAccountId != value)
                {
                    this._TaxCodeAccountId = value;
                }
            }
        }
        
        /// <summary>
        /// CompId is nullable here, so rows with no company value come through as null rather than
        /// 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if (this._CompId != value)
                {
                    this._CompId = value;
                }
            }
        }
        
        /// <summary>
        /// The debit and credit account ids are independent nullable columns. A row can have one,
        /// both or neither set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAccId", DbType="Int")]
        public System.Nullable<int> DebtorAccId
        {
            get
            {
                return this._DebtorAccId;
            }
            set
            {
                if (this._DebtorAccId != value)
                {
                    this._DebtorAccId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAccId", DbType="Int")]
        public System.Nullable<int> CreditorAccId
        {
            get
            {
                return this._CreditorAccId;
            }
            set
            {
                if (this._CreditorAccId != value)
                {
                    this._CreditorAccId = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Server type names are case-insensitive, so "nvarchar(200)" describes the same type
        /// as "NVarChar(200)" used elsewhere in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAccDesc", DbType="nvarchar(200)")]
        public string DebtorAccDesc
        {
            get
            {
                return this._DebtorAccDesc;
            }
            set
            {
                if (this._DebtorAccDesc != value)
                {
                    this._DebtorAccDesc = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAccDesc", DbType="nvarchar(200)")]
        public string CreditorAccDesc
        {
            get
            {
                return this._CreditorAccDesc;
            }
            set
            {
                if (this._CreditorAccDesc != value)
                {
                    this._CreditorAccDesc = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionCode", DbType="NVarChar(50)")]
        public string JurisdictionCode
        {
            get
            {
                return this._JurisdictionCode;
            }
            set
            {
                if (this._JurisdictionCode != value)
                {
                    this._JurisdictionCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionName", DbType="NVarChar(200)")]
        public string JurisdictionName
        {
            get
            {
                return this._JurisdictionName;
            }
            set
            {
                if (this._JurisdictionName != value)
                {
                    this._JurisdictionName = value;
                }
            }
        }
        
        /// <summary>
        /// The display text column allows up to 253 characters, a longer bound than either the
        /// jurisdiction code or the name. No length is enforced by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionDisplayText", DbType="NVarChar(253)")]
        public string JurisdictionDisplayText
        {
            get
            {
                return this._JurisdictionDisplayText;
            }
            set
            {
                if (this._JurisdictionDisplayText != value)
                {
                    this._JurisdictionDisplayText = value;
                }
            }
        }

        /// <summary>
        /// The spaces around = in this attribute change nothing. Storage and DbType work exactly as
        /// on the properties above.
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
                if (this._DebtorAccNo != value)
                {
                    this._DebtorAccNo = value;
                }
            }
        }

        /// <summary>
        /// The credit account number follows the same mapping as the debit one: a nullable
        /// nvarchar(50) column that is null when the query supplies no value.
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
                if (this._CreditorAccNo != value)
                {
                    this._CreditorAccNo = value;
                }
            }
        }

    }
    
}
