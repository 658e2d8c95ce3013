/*
 * Holds one row of a province-level sales tax query as a LINQ to SQL result object. It has the
 * same columns as the county and federal result classes, plus a nullable TotalTaxType flag, and is
 * keyed by ProvinceTaxCodeId. LINQ to SQL creates an instance with the empty constructor and
 * writes each column into the private field named by the Storage value of its ColumnAttribute.
 * Properties are independent: reading or setting one never changes another.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// This is the only result class in this namespace with a TotalTaxType member. Code that
    /// handles the county and federal results the same way must treat this field separately.
    /// </summary>
    public class GetProvinceSalesTaxesResult {
        
        /// <summary>
        /// The province tax code id is non-nullable and is 0 on a new instance until it is assigned
        /// or read.
        /// </summary>
        private int _ProvinceTaxCodeId;
        
        /// <summary>
        /// This and the other Nullable&lt;int&gt; fields come from columns without NOT NULL, so
        /// null is a normal value here, not an error.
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
        
        /// <summary>
        /// A nullable bool has three states: null when the column has no value, and true or false
        /// when it does.
        /// </summary>
        private System.Nullable<bool> _TotalTaxType;

        private string _DebtorAccNo;

        private string _CreditorAccNo;
        
        /// <summary>
        /// No arguments and no body. LINQ to SQL needs a constructor it can call before filling
        /// fields, and every field starts at its type default.
        /// </summary>
        public GetProvinceSalesTaxesResult() {
        }

        
        /// <summary>
        /// Storage ties the column to _ProvinceTaxCodeId. LINQ to SQL sets that field directly, so
        /// the setter below is bypassed while rows are read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceTaxCodeId", DbType="Int NOT NULL")]
        public int ProvinceTaxCodeId
        {
            get
            {
                return this._ProvinceTaxCodeId;
            }
            set
            {
                // The setter writes only on a changed value and does nothing more, so assigning
                // any int, including 0, is accepted.
                if (this._ProvinceTaxCodeId != value)
                {
                    this._ProvinceTaxCodeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCountryID", DbType="Int")]
        public System.Nullable<int> SalesTaxCountryID
        {
            get
            {
                return this._SalesTaxCountryID;
            }
            set
            {
                // Lifted comparison on Nullable<int>: a null assigned over 4 is unequal and clears
                // the field, and null over null is skipped.
                if (this._SalesTaxCountryID != value)
                {
                    this._SalesTaxCountryID = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL and CanBeNull=false are metadata for the mapping. This setter still stores null
        /// or an over-long string without complaint.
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
                // Value equality on strings: "ON" over "ON" is skipped and "On" over "ON" is
                // stored, since the comparison is ordinal and case-sensitive.
                if (this._TaxCode != value)
                {
                    this._TaxCode = value;
                }
            }
        }
        
        /// <summary>
        /// The description allows 250 characters and null. It is the only tax-code text column here
        /// not marked NOT NULL.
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
        /// LevelNumber cannot be null in the column, so a zero on a read row is a real level, while
        /// a zero on a new instance is only the default.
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
        /// ParentTaxCodeId is nullable. Null marks a code with no parent in this result, and this
        /// class does not check a non-null value.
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
        /// Bit NOT NULL maps to bool, so TaxOnTax always holds true or false and needs no null
        /// handling.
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
        /// Active and inactive rows both reach callers as they are. Nothing here filters on
        /// IsActive.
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
        /// CompId is nullable in this result. Moving it into a non-nullable int elsewhere requires
        /// choosing a value for null.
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
        
        /// <summary>
        /// The credit account id is independent of the debit one. Either, both or neither may be
        /// null.
        /// </summary>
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
        
        /// <summary>
        /// The jurisdiction code, name and display text are separate nullable columns of lengths
        /// 50, 200 and 253, none of which this class enforces.
        /// </summary>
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
        /// DbType "Bit" without NOT NULL is why this property is bool? rather than bool. Callers
        /// must handle null, for example with GetValueOrDefault(), which turns null into false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTaxType", DbType="Bit")]
        public System.Nullable<bool> TotalTaxType
        {
            get
            {
                return this._TotalTaxType;
            }
            set
            {
                // Lifted != on bool?: null versus false counts as unequal and stores false, while
                // false versus false is skipped.
                if (this._TotalTaxType != value)
                {
                    this._TotalTaxType = value;
                }
            }
        }

        /// <summary>
        /// The attribute spacing differs from the properties above but has the same meaning:
        /// Storage "_DebtorAccNo", nvarchar(50), nullable.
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
        /// The credit account number mirrors DebtorAccNo, with its own nullable nvarchar(50) column
        /// and its own backing field.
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
