/*
 * Holds one row returned by the GetResourceSearchResults stored procedure as a plain LINQ to SQL
 * result object: a search's id, title and owner name, then name, address, phone and email columns
 * for a parent resource and for a contact resource, and a final bit flag. Each private field backs
 * exactly one public property, and each property's ColumnAttribute names that field as its
 * Storage, so LINQ to SQL can write the fields directly when it materializes rows. No member reads
 * another, so properties can be set in any order and the object keeps no shared state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics.CodeAnalysis;
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches 
{
     /// <summary>
     /// Result object for stored procedure call to GetResourceSearchResults
     /// </summary>
    public class GetResourceSearchResultsResult
    {
        
        /// <summary>
        /// Nullable because the mapped column is declared "Int" without NOT NULL, so a row may
        /// carry no search id and the property then reads as null rather than 0.
        /// </summary>
        private System.Nullable<int> _ResourceSearchId;
        
        /// <summary>
        /// Backs Title; starts as null on a new instance even though the column is NOT NULL, so
        /// code that builds the object by hand sees null until it assigns a value.
        /// </summary>
        private string _Title;
        
        private string _SearchOwnerName;
        
        /// <summary>
        /// Parent resource id, nullable like the other Int columns here; ParentName is still
        /// declared NOT NULL, so a row can carry a name with a null id.
        /// </summary>
        private System.Nullable<int> _ParentResourceId;
        
        private string _ParentName;
        
        private string _ParentAddress1;
        
        private string _ParentAddress2;
        
        private string _ParentPostCode;
        
        private string _ParentCity;
        
        private string _ParentCountry;
        
        private string _ParentState;
        
        private string _ParentCounty;
        
        private string _ParentTel1;
        
        private string _ParentTel2;
        
        private string _ParentMobile;
        
        private string _ParentEmail;
        
        /// <summary>
        /// Contact resource id; the Contact group of fields mirrors the Parent group column for
        /// column, except that it adds ContactTitle.
        /// </summary>
        private System.Nullable<int> _ContactResourceId;
        
        private string _ContactName;
        
        private string _ContactTitle;
        
        private string _ContactAddress1;
        
        private string _ContactAddress2;
        
        private string _ContactPostCode;
        
        private string _ContactCity;
        
        private string _ContactCountry;
        
        private string _ContactState;
        
        private string _ContactCounty;
        
        private string _ContactTel1;
        
        private string _ContactTel2;
        
        private string _ContactMobile;
        
        private string _ContactEmail;
        
        /// <summary>
        /// Plain bool rather than Nullable&lt;bool&gt;, matching the Bit NOT NULL column; it
        /// defaults to false on a new instance.
        /// </summary>
        private bool _ManuallyAdded;
        
        /// <summary>
        /// Parameterless constructor, so LINQ to SQL can create an instance before it fills the
        /// fields; it sets nothing, so every reference field starts null and every nullable id
        /// starts without a value.
        /// </summary>
        public GetResourceSearchResultsResult()
        {
        }
        
        /// <summary>
        /// Storage points LINQ to SQL at the private field, so rows read from the procedure are
        /// written there and do not pass through the setter below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceSearchId", DbType="Int")]
        public System.Nullable<int> ResourceSearchId
        {
            // Returns the stored value unchanged; null means the row had no id.
            get
            {
                return this._ResourceSearchId;
            }
            // Runs only when code assigns the property; with Storage set, materialization writes
            // the field instead.
            set
            {
                // The lifted != on Nullable<int> compares presence and value: stored null and new
                // 5 gives true and assigns, both null gives false and skips, 5 and 5 gives false
                // and skips.
                if ((this._ResourceSearchId != value))
                {
                    this._ResourceSearchId = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column never holds NULL; NVarChar(250) is a
        /// database limit only, as the setter accepts a string of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // String != compares by value, ordinal and case-sensitive, so "Abc" replacing
                // "abc" is assigned while an equal string with a different reference is skipped.
                if ((this._Title != value))
                {
                    this._Title = value;
                }
            }
        }
        
        /// <summary>
        /// Owner name column, NOT NULL and mapped with CanBeNull=false like Title, with a
        /// 255-character database limit that nothing here checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchOwnerName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string SearchOwnerName
        {
            get
            {
                return this._SearchOwnerName;
            }
            set
            {
                if ((this._SearchOwnerName != value))
                {
                    this._SearchOwnerName = value;
                }
            }
        }
        
        /// <summary>
        /// Same nullable Int mapping and lifted comparison as ResourceSearchId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResourceId", DbType="Int")]
        public System.Nullable<int> ParentResourceId
        {
            get
            {
                return this._ParentResourceId;
            }
            set
            {
                if ((this._ParentResourceId != value))
                {
                    this._ParentResourceId = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL in the mapping even though ParentResourceId may be null, so the parent name
        /// column is declared as always present.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ParentName
        {
            get
            {
                return this._ParentName;
            }
            set
            {
                if ((this._ParentName != value))
                {
                    this._ParentName = value;
                }
            }
        }
        
        /// <summary>
        /// First of the optional Parent address columns; none of them has NOT NULL, so each may be
        /// null in a returned row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentAddress1", DbType="NVarChar(255)")]
        public string ParentAddress1
        {
            get
            {
                return this._ParentAddress1;
            }
            set
            {
                if ((this._ParentAddress1 != value))
                {
                    this._ParentAddress1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentAddress2", DbType="NVarChar(255)")]
        public string ParentAddress2
        {
            get
            {
                return this._ParentAddress2;
            }
            set
            {
                if ((this._ParentAddress2 != value))
                {
                    this._ParentAddress2 = value;
                }
            }
        }
        
        /// <summary>
        /// Post code column is declared narrower than the others, NVarChar(50); the property type
        /// does not carry that limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentPostCode", DbType="NVarChar(50)")]
        public string ParentPostCode
        {
            get
            {
                return this._ParentPostCode;
            }
            set
            {
                if ((this._ParentPostCode != value))
                {
                    this._ParentPostCode = value;
                }
            }
        }
        
        /// <summary>
        /// City column declared as NVarChar(200), while the country column below is NVarChar(255)
        /// and state and county are NVarChar(250).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCity", DbType="NVarChar(200)")]
        public string ParentCity
        {
            get
            {
                return this._ParentCity;
            }
            set
            {
                if ((this._ParentCity != value))
                {
                    this._ParentCity = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCountry", DbType="NVarChar(255)")]
        public string ParentCountry
        {
            get
            {
                return this._ParentCountry;
            }
            set
            {
                if ((this._ParentCountry != value))
                {
                    this._ParentCountry = value;
                }
            }
        }
        
        /// <summary>
        /// State and the following county column are separate optional columns; both can be set,
        /// both null, or either one alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentState", DbType="NVarChar(250)")]
        public string ParentState
        {
            get
            {
                return this._ParentState;
            }
            set
            {
                if ((this._ParentState != value))
                {
                    this._ParentState = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCounty", DbType="NVarChar(250)")]
        public string ParentCounty
        {
            get
            {
                return this._ParentCounty;
            }
            set
            {
                if ((this._ParentCounty != value))
                {
                    this._ParentCounty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTel1", DbType="NVarChar(255)")]
        public string ParentTel1
        {
            get
            {
                return this._ParentTel1;
            }
            set
            {
                if ((this._ParentTel1 != value))
                {
                    this._ParentTel1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTel2", DbType="NVarChar(255)")]
        public string ParentTel2
        {
            get
            {
                return this._ParentTel2;
            }
            set
            {
                if ((this._ParentTel2 != value))
                {
                    this._ParentTel2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentMobile", DbType="NVarChar(255)")]
        public string ParentMobile
        {
            get
            {
                return this._ParentMobile;
            }
            set
            {
                if ((this._ParentMobile != value))
                {
                    this._ParentMobile = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentEmail", DbType="NVarChar(255)")]
        public string ParentEmail
        {
            get
            {
                return this._ParentEmail;
            }
            set
            {
                if ((this._ParentEmail != value))
                {
                    this._ParentEmail = value;
                }
            }
        }
        
        /// <summary>
        /// Contact id follows the same nullable Int rules as ParentResourceId and ResourceSearchId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactResourceId", DbType="Int")]
        public System.Nullable<int> ContactResourceId
        {
            get
            {
                return this._ContactResourceId;
            }
            set
            {
                if ((this._ContactResourceId != value))
                {
                    this._ContactResourceId = value;
                }
            }
        }
        
        /// <summary>
        /// ContactName is NOT NULL with CanBeNull=false, the same declared rule as ParentName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                if ((this._ContactName != value))
                {
                    this._ContactName = value;
                }
            }
        }
        
        /// <summary>
        /// Only column declared NVarChar(MAX), so no length is declared for the contact title.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTitle", DbType="NVarChar(MAX)")]
        public string ContactTitle
        {
            get
            {
                return this._ContactTitle;
            }
            set
            {
                if ((this._ContactTitle != value))
                {
                    this._ContactTitle = value;
                }
            }
        }
        
        /// <summary>
        /// Contact address, post code, city, country, state, county, phone and email columns repeat
        /// the Parent column types and nullability one for one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress1", DbType="NVarChar(255)")]
        public string ContactAddress1
        {
            get
            {
                return this._ContactAddress1;
            }
            set
            {
                if ((this._ContactAddress1 != value))
                {
                    this._ContactAddress1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress2", DbType="NVarChar(255)")]
        public string ContactAddress2
        {
            get
            {
                return this._ContactAddress2;
            }
            set
            {
                if ((this._ContactAddress2 != value))
                {
                    this._ContactAddress2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPostCode", DbType="NVarChar(50)")]
        public string ContactPostCode
        {
            get
            {
                return this._ContactPostCode;
            }
            set
            {
                if ((this._ContactPostCode != value))
                {
                    this._ContactPostCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactCity", DbType="NVarChar(200)")]
        public string ContactCity
        {
            get
            {
                return this._ContactCity;
            }
            set
            {
                if ((this._ContactCity != value))
                {
                    this._ContactCity = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactCountry", DbType="NVarChar(255)")]
        public string ContactCountry
        {
            get
            {
                return this._ContactCountry;
            }
            set
            {
                if ((this._ContactCountry != value))
                {
                    this._ContactCountry = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactState", DbType="NVarChar(250)")]
        public string ContactState
        {
            get
            {
                return this._ContactState;
            }
            set
            {
                if ((this._ContactState != value))
                {
                    this._ContactState = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactCounty", DbType="NVarChar(250)")]
        public string ContactCounty
        {
            get
            {
                return this._ContactCounty;
            }
            set
            {
                if ((this._ContactCounty != value))
                {
                    this._ContactCounty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTel1", DbType="NVarChar(255)")]
        public string ContactTel1
        {
            get
            {
                return this._ContactTel1;
            }
            set
            {
                if ((this._ContactTel1 != value))
                {
                    this._ContactTel1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTel2", DbType="NVarChar(255)")]
        public string ContactTel2
        {
            get
            {
                return this._ContactTel2;
            }
            set
            {
                if ((this._ContactTel2 != value))
                {
                    this._ContactTel2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactMobile", DbType="NVarChar(255)")]
        public string ContactMobile
        {
            get
            {
                return this._ContactMobile;
            }
            set
            {
                if ((this._ContactMobile != value))
                {
                    this._ContactMobile = value;
                }
            }
        }
        
        /// <summary>
        /// Last string column; like the other contact details it is optional and may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(255)")]
        public string ContactEmail
        {
            get
            {
                return this._ContactEmail;
            }
            set
            {
                if ((this._ContactEmail != value))
                {
                    this._ContactEmail = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a database NULL here has no bool value to
        /// map to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManuallyAdded", DbType="Bit NOT NULL")]
        public bool ManuallyAdded
        {
            get
            {
                return this._ManuallyAdded;
            }
            set
            {
                // Plain bool inequality: false to true is assigned, while setting the current
                // value again skips the assignment with the same result.
                if ((this._ManuallyAdded != value))
                {
                    this._ManuallyAdded = value;
                }
            }
        }
    }
}
