using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;



namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance
{
    // The MetadataTypeAttribute identifies GetJobTaskListForTimeEntryResultMetaData as the class
    // that carries additional metadata for the GetJobTaskListForTimeEntryResult class.
    [MetadataType(typeof(GetJobTaskListForTimeEntryResult.GetJobTaskListForTimeEntryResultMetaData))]
    public class GetJobTaskListForTimeEntryResult
    {
        private int _RecordId;

        private int _TaskId;

        private string _TaskText;

        // This class allows you to attach custom attributes to properties
        // of the GetJobTaskListForTimeEntryResult class.
        //
        // For example, the following marks the Xyz property as a
        // required property and specifies the format for valid values:
        //    [Required]
        //    [RegularExpression("[A-Z][A-Za-z0-9]*")]
        //    [StringLength(32)]
        //    public string Xyz { get; set; }
        internal sealed class GetJobTaskListForTimeEntryResultMetaData
        {
          
            // Metadata classes are not meant to be instantiated.
            private GetJobTaskListForTimeEntryResultMetaData()
            {
          
            }

            /// <summary>
            /// TaskId is the key here rather than RecordId, so rows repeating a task id collapse to
            /// a single entity on the client.
            /// </summary>
            [Key]
            public object TaskId  {get; set;}

        }

        /// <summary>
        /// RecordId is marked database-generated and always synced, so any value set on it is
        /// replaced by the value read back from the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this._RecordId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this._TaskId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(250)")]
        public string TaskText
        {
            get
            {
                return this._TaskText;
            }
            set
            {
                if ((this._TaskText != value))
                {
                    this._TaskText = value;
                }
            }
        }
        /// <summary>
        /// ToString returns the task text so a list bound without a display member shows it, and
        /// returns null when TaskText is null.
        /// </summary>
        public override string ToString()
        {
         	return TaskText;
        }
    }
}
