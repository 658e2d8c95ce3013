/*
 * Maps rows of dbo.EnumDescr, each pairing a header id and a value with a required description, an
 * optional sort index and optional code and number fields. Unlike the other entities here it
 * raises no change events: every setter just stores the value when it differs. No column is marked
 * as the primary key, so LINQ to SQL can read these rows but will not insert, update or delete
 * them through a table.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EnumDescr")]
    public class EnumDescr
    {

        private int _EnumHdrId;

        private int _EnumVal;

        private string _EnumDescr1;

        private System.Nullable<int> _SortIndex;

        private string _ValCd;

        private System.Nullable<int> _ValNum;

        public EnumDescr()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumHdrId", DbType = "Int NOT NULL")]
        public int EnumHdrId
        {
            get
            {
                return this._EnumHdrId;
            }
            set
            {
                // Skips the write when equal; no notification happens either way, so the check
                // only avoids a redundant assignment.
                if ((this._EnumHdrId != value))
                {
                    this._EnumHdrId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int NOT NULL")]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        /// <summary>
        /// Name maps the EnumDescr column onto EnumDescr1, because a C# member cannot share its
        /// enclosing class's name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EnumDescr", Storage = "_EnumDescr1", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
        public string EnumDescr1
        {
            get
            {
                return this._EnumDescr1;
            }
            set
            {
                if ((this._EnumDescr1 != value))
                {
                    this._EnumDescr1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable in both column and property; for Nullable&lt;int&gt; the != check treats null
        /// and 0 as different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortIndex", DbType = "Int")]
        public System.Nullable<int> SortIndex
        {
            get
            {
                return this._SortIndex;
            }
            set
            {
                if ((this._SortIndex != value))
                {
                    this._SortIndex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValCd", DbType = "NVarChar(200)")]
        public string ValCd
        {
            get
            {
                return this._ValCd;
            }
            set
            {
                if ((this._ValCd != value))
                {
                    this._ValCd = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValNum", DbType = "Int")]
        public System.Nullable<int> ValNum
        {
            get
            {
                return this._ValNum;
            }
            set
            {
                if ((this._ValNum != value))
                {
                    this._ValNum = value;
                }
            }
        }
    }
}
