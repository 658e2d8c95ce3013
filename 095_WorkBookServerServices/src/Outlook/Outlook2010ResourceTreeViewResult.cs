/*
 * Holds one row of a LINQ to SQL query result with four mapped columns: a required integer RootId,
 * nullable ResouceId and ParentId, and DescrText. The type has no TableAttribute, so it is a
 * result shape and not a table, and rows are filled from the result columns that match each
 * mapping. Each setter first compares the new value with the stored one. Only on a real change
 * does it run its Changing hook with the new value, assign it, and then run its Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.Outlook
{
    public partial class Outlook2010ResourceTreeViewResult
    {
        private int _RootId;

        private System.Nullable<int> _ResouceId;

        private System.Nullable<int> _ParentId;

        private string _DescrText;

        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks have no body here, so the calls do nothing unless another part of this
        /// partial class implements them. Each Changing hook gets the incoming value while the
        /// field still holds the old one.
        /// </summary>
        partial void OnRootIdChanging(int value);
        partial void OnRootIdChanged();
        partial void OnResouceIdChanging(System.Nullable<int> value);
        partial void OnResouceIdChanged();
        partial void OnParentIdChanging(System.Nullable<int> value);
        partial void OnParentIdChanged();
        partial void OnDescrTextChanging(string value);
        partial void OnDescrTextChanged();
        #endregion

        public Outlook2010ResourceTreeViewResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RootId", DbType = "Int NOT NULL")]
        public int RootId
        {
            get
            {
                return this._RootId;
            }
            set
            {
                // An equal value skips both hooks, so assigning the same id twice fires them only
                // once.
                if ((this._RootId != value))
                {
                    this.OnRootIdChanging(value);
                    this._RootId = value;
                    this.OnRootIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResouceId", DbType = "Int")]
        public System.Nullable<int> ResouceId
        {
            get
            {
                return this._ResouceId;
            }
            set
            {
                // Nullables compare by lifted comparison: null to null counts as equal and fires
                // nothing, while null to 5 counts as a change.
                if ((this._ResouceId != value))
                {
                    this.OnResouceIdChanging(value);
                    this._ResouceId = value;
                    this.OnResouceIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentId", DbType = "Int")]
        public System.Nullable<int> ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                if ((this._ParentId != value))
                {
                    this.OnParentIdChanging(value);
                    this._ParentId = value;
                    this.OnParentIdChanged();
                }
            }
        }

        /// <summary>
        /// The 1000-character limit exists only in the mapping; the setter stores a longer string
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescrText", DbType = "NVarChar(1000)")]
        public string DescrText
        {
            get
            {
                return this._DescrText;
            }
            set
            {
                // String != compares content, so a different string instance with the same text is
                // not treated as a change.
                if ((this._DescrText != value))
                {
                    this.OnDescrTextChanging(value);
                    this._DescrText = value;
                    this.OnDescrTextChanged();
                }
            }
        }
    }
}
