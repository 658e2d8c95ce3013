/*
 * Holds one row of the tree data that OutlookService.GetList gets from
 * dataContext.Outlook2010TreeViewData and returns as an array. The columns are a required RootId,
 * nullable ItemId, ParentId and DataType, and DescrText text. There is no TableAttribute, so LINQ
 * to SQL fills these objects only from the procedure's result columns. Each setter compares the
 * new value with the stored one. On a real change it runs the Changing hook with the new value,
 * stores it, then runs the Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.Outlook
{
    public partial class Outlook2010TreeViewDataResult
    {
        private int _RootId;

        private System.Nullable<int> _ItemId;

        private System.Nullable<int> _ParentId;

        private string _DescrText;

        private System.Nullable<int> _DataType;

        #region Extensibility Method Definitions
        /// <summary>
        /// These hook declarations have no body, so the calls in the setters do nothing unless
        /// another part of this partial class implements them.
        /// </summary>
        partial void OnRootIdChanging(int value);
        partial void OnRootIdChanged();
        partial void OnItemIdChanging(System.Nullable<int> value);
        partial void OnItemIdChanged();
        partial void OnParentIdChanging(System.Nullable<int> value);
        partial void OnParentIdChanged();
        partial void OnDescrTextChanging(string value);
        partial void OnDescrTextChanged();
        partial void OnDataTypeChanging(System.Nullable<int> value);
        partial void OnDataTypeChanged();
        #endregion

        public Outlook2010TreeViewDataResult()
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
                // Assigning the value already held skips both hooks, so repeated writes of one id
                // fire them once.
                if ((this._RootId != value))
                {
                    this.OnRootIdChanging(value);
                    this._RootId = value;
                    this.OnRootIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemId", DbType = "Int")]
        public System.Nullable<int> ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                // This is a lifted nullable comparison: null against null is equal and fires
                // nothing, while null against 7 is a change and fires both hooks.
                if ((this._ItemId != value))
                {
                    this.OnItemIdChanging(value);
                    this._ItemId = value;
                    this.OnItemIdChanged();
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
        /// This column is declared at 300 characters, whereas the resource tree result allows 1000.
        /// The setter does not check the length either way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescrText", DbType = "NVarChar(300)")]
        public string DescrText
        {
            get
            {
                return this._DescrText;
            }
            set
            {
                // Strings compare by content, so replacing the text with an equal string does not
                // run the hooks.
                if ((this._DescrText != value))
                {
                    this.OnDescrTextChanging(value);
                    this._DescrText = value;
                    this.OnDescrTextChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataType", DbType = "Int")]
        public System.Nullable<int> DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                // DataType is nullable, so a row without a type keeps null here rather than 0, and
                // moving from null to 0 counts as a change.
                if ((this._DataType != value))
                {
                    this.OnDataTypeChanging(value);
                    this._DataType = value;
                    this.OnDataTypeChanged();
                }
            }
        }
    }

}
