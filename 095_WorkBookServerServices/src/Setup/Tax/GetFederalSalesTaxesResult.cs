/*
 * Holds one row of a federal-level sales tax query as a LINQ to SQL result object. It has the same
 * column set and types as the county result class, but is keyed by FederalTaxCodeId. Each
 * property's ColumnAttribute names a private field through Storage, which LINQ to SQL fills
 * directly when it reads a row. The setters only assign when the new value differs and raise no
 * notification. No state is shared between instances or properties.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Instances are plain containers with no behavior. Values exist only after LINQ to SQL fills
    /// the fields or a caller sets the properties.
    /// </summary>
    public class GetFederalSalesTaxesResult {
        
        /// <summary>
        /// This id is the only non-nullable integer identifier in the row. It defaults to 0 on a
        /// new instance, which a caller should not mistake for a real id read from the database.
        /// </summary>
        private int _FederalTaxCodeId;
        
        /// <summary>
        /// The country id is nullable in this result. Any code that moves it into a non-nullable
        /// int must decide what null becomes.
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
        /// The empty constructor leaves every field at its default: 0 for ints, false for bools,
        /// and null for strings and nullables.
        /// </summary>
        public GetFederalSalesTaxesResult() {
        }

        
        /// <summary>
        /// "Int NOT NULL" pairs with a non-nullable int property. If Storage and the field name
        /// ever disagree, LINQ to SQL fails when mapping, not the compiler.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FederalTaxCodeId", DbType="Int NOT NULL")]
        public int FederalTaxCodeId
        {
            get
            {
                return this._FederalTaxCodeId;
            }
            set
            {
                // The equality check only skips a redundant store; the setter has no other effect,
                // so setting the same value twice is harmless.
                if (this._FederalTaxCodeId != value)
                {
                    this._FederalTaxCodeId = value;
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
                // Lifted != on Nullable<int>: null versus 7 is unequal and stores 7, while 7
                // versus 7 is equal and leaves the field as it is.
                if (this._SalesTaxCountryID != value)
                {
                    this._SalesTaxCountryID = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false together with NOT NULL describes the column, but this setter does not
        /// reject null or strings longer than 128 characters.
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
                // Strings are compared by value and case-sensitively. For example, "GST" replacing
                // "GST" is skipped, while "gst" replacing "GST" is stored.
                if (this._TaxCode != value)
                {
                    this._TaxCode = value;
                }
            }
        }
        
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
        
        /// <summary>
        /// TaxName has the same NOT NULL, 128-character mapping as TaxCode. Both can still be null
        /// on an instance built in code and never assigned.
        /// </summary>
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
        /// LevelNumber cannot be null, so every row read from the query carries an explicit level,
        /// and a new instance starts at 0.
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
        /// A null parent id means this row has no parent in the result. A value is another tax code
        /// id, which this class does not check.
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
        
        /// <summary>
        /// JurisdictionId is nullable and paired with the code, name and display text columns
        /// further down. Those can be null independently of it.
        /// </summary>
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
        /// TaxOnTax maps a Bit NOT NULL column to bool, so it is always true or false after a read.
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
        
        /// <summary>
        /// TaxCodeAccountId is a separate nullable id from DebtorAccId and CreditorAccId. Each may
        /// be null without affecting the others.
        /// </summary>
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
        /// The debit account id is nullable. When it is null, DebtorAccDesc and DebtorAccNo come
        /// from their own columns and are not derived from it here.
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
        /// "nvarchar(200)" matches the "NVarChar" spelling used elsewhere in meaning, because SQL
        /// Server type names ignore case.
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
        /// The 253-character bound on the display text is recorded only in the mapping. Nothing
        /// here truncates or checks it.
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
        /// The spacing around = inside the attribute is only layout. This maps to _DebtorAccNo
        /// exactly as the other properties map to their fields.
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
        /// The credit account number is a nullable nvarchar(50) column that mirrors DebtorAccNo.
        /// Either can be null without the other.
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
