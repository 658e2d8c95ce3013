/*
 * Supplies grid presentation attributes for the import table's time-registration rows. ImpTimereg
 * names this class in its MetadataTypeAttribute, so code that reads attributes through that
 * metadata type gets the display order, a header resource key and an editability flag for each
 * column. The properties match ImpTimereg's properties by name and are typed object, because only
 * their attributes matter.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using WorkBook.Server.CustomAttributes;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    #region ImpTimeregMetadata
    internal sealed class ImpTimeregMetadata
    {
        /// <summary>
        /// The private constructor blocks instantiation; nothing here is meant to hold values.
        /// </summary>
        private ImpTimeregMetadata()
        {
        }
        
        /// <summary>
        /// Display indices run 0 to 14 in the order of declaration. Here RecId comes first and is
        /// read-only, whereas ImpMatMetadata places it at 11.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ReadOnly(true)]
        public object RecId {get;set;}
        
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [ReadOnly(false)]
        public object JobNum {get;set;}
        
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPNUM")]
        [ReadOnly(false)]
        public object EmpNum {get;set;}
        
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [ReadOnly(false)]
        public object AId {get;set;}
        
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_REGDATE")]
        [ReadOnly(false)]
        public object RegDate {get;set;}
        
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_HRSQTY")]
        [ReadOnly(false)]
        public object HrsQty {get;set;}
        
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_HRSCOST")]
        [ReadOnly(false)]
        public object HrsCost {get;set;}
        
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_HRSSALE")]
        [ReadOnly(false)]
        public object HrsSale {get;set;}
        
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_SUPPLEMENTALDESCR")]
        [ReadOnly(false)]
        public object SupplementalDescr {get;set;}
        
        /// <summary>
        /// PostDate and JournNo appear only in this layout, which is why there are 15 columns here
        /// against 14 for ImpMat.
        /// </summary>
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTDATE")]
        [ReadOnly(false)]
        public object PostDate {get;set;}
        
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_JOURNNO")]
        [ReadOnly(false)]
        public object JournNo {get;set;}
        
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_REFRECID")]
        [ReadOnly(false)]
        public object RefRecId {get;set;}
        
        /// <summary>
        /// IsCreated and RecId are the only columns marked ReadOnly(true); ErrorNo and ErrorMsg
        /// stay editable.
        /// </summary>
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ReadOnly(true)]
        public object IsCreated {get;set;}
        
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [ReadOnly(false)]
        public object ErrorNo {get;set;}
        
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ReadOnly(false)]
        public object ErrorMsg {get;set;}
    }

    #endregion
}
