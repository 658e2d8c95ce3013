/*
 * A LINQ to SQL row type for one tree node: NodeId identifies the row, and the nullable
 * ParentNodeId refers to another node's id. A flat list of these rows therefore carries the links
 * needed to build a tree. The setters only skip rewriting equal values, and the metadata marks
 * NodeId as the key.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// Attributes from the nested metadata class are matched to properties by name, so NodeId must
    /// keep the same name in both places.
    /// </summary>
    [MetadataType(typeof(JobListTreeViewResultMetadata))]
    public class JobListTreeViewResult
    {
		private int _NodeId;
        private System.Nullable<int> _ParentNodeId;
        private string _NodeText;
        private string _GroupCode;
        private string _IconName;
        
        public JobListTreeViewResult()
        {
        }
        
        [Column(Storage="_NodeId", DbType="Int NOT NULL")]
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
        /// ParentNodeId is nullable, so a row holding null has no parent id to link to. Nothing
        /// here checks that a non-null value names an existing NodeId.
        /// </summary>
        [Column(Storage="_ParentNodeId", DbType="Int")]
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
        
        /// <summary>
        /// NodeText, GroupCode and IconName are limited to 500, 50 and 128 characters by their
        /// columns, not by their setters.
        /// </summary>
        [Column(Storage="_NodeText", DbType="NVarChar(500)")]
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
        
        [Column(Storage="_GroupCode", DbType="NVarChar(50)")]
        public string GroupCode
        {
            get
            {
                return this._GroupCode;
            }
            set
            {
                if ((this._GroupCode != value))
                {
                    this._GroupCode = value;
                }
            }
        }
        
        [Column(Storage="_IconName", DbType="NVarChar(128)")]
        public string IconName
        {
            get
            {
                return this._IconName;
            }
            set
            {
                if ((this._IconName != value))
                {
                    this._IconName = value;
                }
            }
        }

        internal sealed class JobListTreeViewResultMetadata
        {
            [Key]
            public object NodeId { get; set; }
        }
    }
}
