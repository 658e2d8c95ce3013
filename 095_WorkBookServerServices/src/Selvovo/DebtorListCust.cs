/*
 * Holds one row read through LINQ to SQL from dbo.DebtorListCust. Each row is a debtor linked to a
 * customer within a company, carrying address lines, country, payment and tax identifiers and the
 * link flags. Each property names its backing field through Storage, so materialisation writes the
 * fields directly instead of calling the setters. No column is marked as primary key, so LINQ to
 * SQL can read this type but cannot insert, update or delete through it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// Debtor linked to a customer, as listed for the customer.
    /// </summary>
    [Table(Name = "dbo.DebtorListCust")]
    public class DebtorListCust
    {
        /// <summary>
        /// Backing fields are the Storage targets of the Column attributes below, and materialised
        /// values land in them.
        /// </summary>
        private int _CompId;

        private string _CompName;

        private int _CustId;

        private int _DebId;

        private string _DebNo;

        private string _DebName;

        private bool _IsPrimary;

        private bool _IsBlocked;

        private string _DebAtt;

        private string _Label;

        private string _AdrL1;

        private string _AdrL2;

        private string _AdrL3;

        private string _PostCity;

        private string _Country;

        private string _DebCountry;

        /// <summary>
        /// The only int fields that take null are the int? ones, matching the columns declared
        /// without NOT NULL.
        /// </summary>
        private System.Nullable<int> _LCID;

        private string _DebCompanyNo;

        private System.Nullable<int> _PayTermId;

        private string _EAN;

        private string _CustRefAccountNo;

        private string _Sorting;

        private string _DebNameWithCountryCd;

        private System.Nullable<int> _CountryStateId;

        private System.Nullable<int> _CountryCountyId;

        private System.Nullable<int> _DbPayModeId;

        private bool _DeliveryDebtorOnly;

        /// <summary>
        /// A public parameterless constructor is needed so LINQ to SQL can create an instance
        /// before filling its fields.
        /// </summary>
        public DebtorListCust()
        {
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int; a NULL arriving in this column would make
        /// materialisation fail rather than yield zero.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // The inequality check skips the assignment when the value is unchanged; no change
                // notification is raised either way.
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as never NULL, though the string property can still
        /// be set to null in memory. Values longer than 250 characters do not fit the column.
        /// </summary>
        [Column(Storage = "_CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal but separate string
                // leaves the field untouched.
                if ((this._CompName != value))
                {
                    this._CompName = value;
                }
            }
        }

        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }

        [Column(Storage = "_DebId", DbType = "Int NOT NULL")]
        public int DebId
        {
            get
            {
                return this._DebId;
            }
            set
            {
                if ((this._DebId != value))
                {
                    this._DebId = value;
                }
            }
        }

        /// <summary>
        /// Debtor number column, limited to 50 characters and never NULL.
        /// </summary>
        [Column(Storage = "_DebNo", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string DebNo
        {
            get
            {
                return this._DebNo;
            }
            set
            {
                if ((this._DebNo != value))
                {
                    this._DebNo = value;
                }
            }
        }

        /// <summary>
        /// Up to 257 characters and never NULL, a little longer than the 250 allowed for CompName.
        /// </summary>
        [Column(Storage = "_DebName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string DebName
        {
            get
            {
                return this._DebName;
            }
            set
            {
                if ((this._DebName != value))
                {
                    this._DebName = value;
                }
            }
        }

        [Column(Storage = "_IsPrimary", DbType = "Bit NOT NULL")]
        public bool IsPrimary
        {
            get
            {
                return this._IsPrimary;
            }
            set
            {
                if ((this._IsPrimary != value))
                {
                    this._IsPrimary = value;
                }
            }
        }

        /// <summary>
        /// The lowercase bit type is the same SQL type as Bit elsewhere, since SQL type names
        /// ignore case.
        /// </summary>
        [Column(Storage = "_IsBlocked", DbType = "bit NOT NULL")]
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

        /// <summary>
        /// No NOT NULL and no CanBeNull here, so CanBeNull keeps its default of true and null is a
        /// normal value.
        /// </summary>
        [Column(Storage = "_DebAtt", DbType = "NVarChar(255)")]
        public string DebAtt
        {
            get
            {
                return this._DebAtt;
            }
            set
            {
                if ((this._DebAtt != value))
                {
                    this._DebAtt = value;
                }
            }
        }

        /// <summary>
        /// Widest column in the row at 1538 characters, so code that copies the label into shorter
        /// fields must expect truncation.
        /// </summary>
        [Column(Storage = "_Label", DbType = "NVarChar(1538)")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if ((this._Label != value))
                {
                    this._Label = value;
                }
            }
        }

        /// <summary>
        /// AdrL1, AdrL2 and AdrL3 are all NOT NULL, so rows read from the database carry a non-null
        /// string for each of the three lines.
        /// </summary>
        [Column(Storage = "_AdrL1", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string AdrL1
        {
            get
            {
                return this._AdrL1;
            }
            set
            {
                if ((this._AdrL1 != value))
                {
                    this._AdrL1 = value;
                }
            }
        }

        [Column(Storage = "_AdrL2", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string AdrL2
        {
            get
            {
                return this._AdrL2;
            }
            set
            {
                if ((this._AdrL2 != value))
                {
                    this._AdrL2 = value;
                }
            }
        }

        [Column(Storage = "_AdrL3", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string AdrL3
        {
            get
            {
                return this._AdrL3;
            }
            set
            {
                if ((this._AdrL3 != value))
                {
                    this._AdrL3 = value;
                }
            }
        }

        /// <summary>
        /// Post code and city in a single column of up to 251 characters, never NULL.
        /// </summary>
        [Column(Storage = "_PostCity", DbType = "NVarChar(251) NOT NULL", CanBeNull = false)]
        public string PostCity
        {
            get
            {
                return this._PostCity;
            }
            set
            {
                if ((this._PostCity != value))
                {
                    this._PostCity = value;
                }
            }
        }

        /// <summary>
        /// Country is NOT NULL while DebCountry below may be NULL, so only this one can be relied
        /// on for every row.
        /// </summary>
        [Column(Storage = "_Country", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                if ((this._Country != value))
                {
                    this._Country = value;
                }
            }
        }

        [Column(Storage = "_DebCountry", DbType = "NVarChar(255)")]
        public string DebCountry
        {
            get
            {
                return this._DebCountry;
            }
            set
            {
                if ((this._DebCountry != value))
                {
                    this._DebCountry = value;
                }
            }
        }

        /// <summary>
        /// Nullable int: a NULL column becomes a null LCID, not zero.
        /// </summary>
        [Column(Storage = "_LCID", DbType = "Int")]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                // For int?, != treats two nulls as equal and null against 5 as different, so
                // writing null over null is a no-op while writing 5 over null assigns.
                if ((this._LCID != value))
                {
                    this._LCID = value;
                }
            }
        }

        [Column(Storage = "_DebCompanyNo", DbType = "NVarChar(50)")]
        public string DebCompanyNo
        {
            get
            {
                return this._DebCompanyNo;
            }
            set
            {
                if ((this._DebCompanyNo != value))
                {
                    this._DebCompanyNo = value;
                }
            }
        }

        /// <summary>
        /// PayTermId, CountryStateId, CountryCountyId and DbPayModeId are all nullable ints, so
        /// callers must handle a missing value before using them as keys.
        /// </summary>
        [Column(Storage = "_PayTermId", DbType = "Int")]
        public System.Nullable<int> PayTermId
        {
            get
            {
                return this._PayTermId;
            }
            set
            {
                if ((this._PayTermId != value))
                {
                    this._PayTermId = value;
                }
            }
        }

        /// <summary>
        /// EAN, DebCompanyNo and CustRefAccountNo each hold up to 50 characters and may be NULL.
        /// </summary>
        [Column(Storage = "_EAN", DbType = "NVarChar(50)")]
        public string EAN
        {
            get
            {
                return this._EAN;
            }
            set
            {
                if ((this._EAN != value))
                {
                    this._EAN = value;
                }
            }
        }

        [Column(Storage = "_CustRefAccountNo", DbType = "NVarChar(50)")]
        public string CustRefAccountNo
        {
            get
            {
                return this._CustRefAccountNo;
            }
            set
            {
                if ((this._CustRefAccountNo != value))
                {
                    this._CustRefAccountNo = value;
                }
            }
        }

        /// <summary>
        /// Up to 258 characters and may be NULL.
        /// </summary>
        [Column(Storage = "_Sorting", DbType = "NVarChar(258)")]
        public string Sorting
        {
            get
            {
                return this._Sorting;
            }
            set
            {
                if ((this._Sorting != value))
                {
                    this._Sorting = value;
                }
            }
        }

        /// <summary>
        /// Up to 270 characters and may be NULL.
        /// </summary>
        [Column(Storage = "_DebNameWithCountryCd", DbType = "NVarChar(270)")]
        public string DebNameWithCountryCd
        {
            get
            {
                return this._DebNameWithCountryCd;
            }
            set
            {
                if ((this._DebNameWithCountryCd != value))
                {
                    this._DebNameWithCountryCd = value;
                }
            }
        }

        [Column(Storage = "_CountryStateId", DbType = "Int")]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._CountryStateId;
            }
            set
            {
                if ((this._CountryStateId != value))
                {
                    this._CountryStateId = value;
                }
            }
        }

        [Column(Storage = "_CountryCountyId", DbType = "Int")]
        public System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._CountryCountyId;
            }
            set
            {
                if ((this._CountryCountyId != value))
                {
                    this._CountryCountyId = value;
                }
            }
        }

        [Column(Storage = "_DbPayModeId", DbType = "Int")]
        public System.Nullable<int> DbPayModeId
        {
            get
            {
                return this._DbPayModeId;
            }
            set
            {
                if ((this._DbPayModeId != value))
                {
                    this._DbPayModeId = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a row cannot leave this flag unset.
        /// </summary>
        [Column(Storage = "_DeliveryDebtorOnly", DbType = "Bit NOT NULL")]
        public bool DeliveryDebtorOnly
        {
            get
            {
                return this._DeliveryDebtorOnly;
            }
            set
            {
                if ((this._DeliveryDebtorOnly != value))
                {
                    this._DeliveryDebtorOnly = value;
                }
            }
        }
    }
}
