/*
 * Carries one row of a LINQ to SQL result describing a node with an identity number, optional
 * parent and resource numbers, a public-folder flag and two text fields of up to 500 characters.
 * Storage names each backing field, so rows are filled without running the setters. A nested
 * metadata class attached through MetadataType marks NodeId as the key for consumers that read
 * data annotations.
 */
namespace WorkBook.Server.Services.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [MetadataType(typeof(GetMailImportTreeViewResult.GetMailImportTreeViewResultMetaData))]
    public partial class GetMailImportTreeViewResult
    {
        private int _NodeId;
        
        private System.Nullable<int> _ParentNodeId;
        
        private string _NodeText;
        
        private System.Nullable<int> _ResourceId;
        
        private System.Nullable<bool> _IsPublicFolder;
        
        private string _SubFolder;
        
        public GetMailImportTreeViewResult()
        {
        }
        
        /// <summary>
        /// IsDbGenerated marks the value as produced by the database identity, and AutoSync.Always
        /// has LINQ to SQL read it back after both insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int NodeId
        {
            get
            {
                return this._NodeId;
            }
            set
            {
                if ((this._NodeId != value))
                {
                    this._NodeId = value;
                }
            }
        }
        
        /// <summary>
        /// The DbType has no NOT NULL, so null is a legal value and is carried as int?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentNodeId", DbType="Int")]
        public System.Nullable<int> ParentNodeId
        {
            get
            {
                return this._ParentNodeId;
            }
            set
            {
                if ((this._ParentNodeId != value))
                {
                    this._ParentNodeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeText", DbType="NVarChar(500)")]
        public string NodeText
        {
            get
            {
                return this._NodeText;
            }
            set
            {
                if ((this._NodeText != value))
                {
                    this._NodeText = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this._ResourceId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublicFolder", DbType="Bit")]
        public System.Nullable<bool> IsPublicFolder
        {
            get
            {
                return this._IsPublicFolder;
            }
            set
            {
                // The nullable bool has three states, so a change between null and false still
                // counts as a change and is assigned.
                if ((this._IsPublicFolder != value))
                {
                    this._IsPublicFolder = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubFolder", DbType="NVarChar(500)")]
        public string SubFolder
        {
            get
            {
                return this._SubFolder;
            }
            set
            {
                if ((this._SubFolder != value))
                {
                    this._SubFolder = value;
                }
            }
        }
        
        /// <summary>
        /// The private constructor keeps this class from being instantiated; it is read through
        /// reflection for its attributes.
        /// </summary>
        internal sealed class GetMailImportTreeViewResultMetaData
        {
            
            private GetMailImportTreeViewResultMetaData()
            {
            }
            
            /// <summary>
            /// The property type is object because only the name NodeId is used to match it to the
            /// real property.
            /// </summary>
            [Key()]
            public object NodeId
            {
                get;
                set;
            }
        }
    }
}
