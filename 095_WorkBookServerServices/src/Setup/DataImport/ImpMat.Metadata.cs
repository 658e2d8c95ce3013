/*
 * Supplies grid presentation attributes for the import table's materials rows. ImpMat names this
 * class in its MetadataTypeAttribute, so code that reads attributes through that metadata type
 * sees, for each column, a display index, a resource key for the header and a read-only flag. Each
 * property here pairs with an ImpMat property of the same name. The properties are typed object
 * because only their names and attributes are used, never their values.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using WorkBook.Server.CustomAttributes;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    #region ImpMatMetadata
    internal sealed class ImpMatMetadata
    {
        /// <summary>
        /// The private constructor stops instances from being made; the class exists only to carry
        /// attributes.
        /// </summary>
        private ImpMatMetadata()
        {
        }
        
        /// <summary>
        /// Display indices run 0 to 13 in the order of declaration, so JobNum is the leftmost
        /// column and ErrorMsg the rightmost.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [ReadOnly(false)]
        public object JobNum {get;set;}
        
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPNUM")]
        [ReadOnly(false)]
        public object EmpNum {get;set;}
        
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [ReadOnly(false)]
        public object AId {get;set;}
        
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_MATREFNUM")]
        [ReadOnly(false)]
        public object MatRefNum {get;set;}
        
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_REGDATE")]
        [ReadOnly(false)]
        public object RegDate {get;set;}
        
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_QTY")]
        [ReadOnly(false)]
        public object Qty {get;set;}
        
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_COST")]
        [ReadOnly(false)]
        public object Cost {get;set;}
        
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_SALE")]
        [ReadOnly(false)]
        public object Sale {get;set;}
        
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_SUPPLEMENTALDESCR")]
        [ReadOnly(false)]
        public object SupplementalDescr {get;set;}
        
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_REFRECID")]
        [ReadOnly(false)]
        public object RefRecId {get;set;}
        
        /// <summary>
        /// IsCreated and RecId are the only columns here marked ReadOnly(true); every other column,
        /// ErrorNo and ErrorMsg included, is marked editable.
        /// </summary>
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ReadOnly(true)]
        public object IsCreated {get;set;}
        
        /// <summary>
        /// RecId sits near the end here, while ImpTimeregMetadata puts it at index 0.
        /// </summary>
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ReadOnly(true)]
        public object RecId {get;set;}
        
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [ReadOnly(false)]
        public object ErrorNo {get;set;}
        
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ReadOnly(false)]
        public object ErrorMsg {get;set;}
    }

    #endregion
}
