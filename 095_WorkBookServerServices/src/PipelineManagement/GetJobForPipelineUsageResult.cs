/*
 * Maps one row of a job-for-pipeline-usage query result onto four columns (job id, name, optional
 * status id and status text) through LINQ to SQL Column attributes. A nested metadata class,
 * linked by MetadataTypeAttribute, adds DataAnnotations attributes without changing the mapped
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.PipelineManagement
{
    // The MetadataTypeAttribute identifies GetJobForPipelineUsageResultMetaData as the class
    // that carries additional metadata for the GetJobForPipelineUsageResult class.
    [MetadataTypeAttribute(typeof(GetJobForPipelineUsageResult.GetJobForPipelineUsageResultMetaData))]
    public class GetJobForPipelineUsageResult
    {
        /// <summary>
        /// LINQ to SQL fills this field directly through the Column attribute's Storage name, not
        /// through the JobId setter.
        /// </summary>
        private int _JobId;

        private string _JobName;

        /// <summary>
        /// Nullable because the column is mapped as "Int" without NOT NULL, so a row may have no
        /// status id.
        /// </summary>
        private Nullable<int> _JobStatusId;

        private string _JobStatus;

        public GetJobForPipelineUsageResult()
        {
        }

        [Column(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId
        {
            get
            {
                return _JobId;
            }
            set
            {
                // The setter raises no change notification, so this check only skips assigning a
                // value that is already stored.
                if (_JobId != value)
                {
                    _JobId = value;
                }
            }
        }

        [Column(Storage = "_JobName", DbType = "NVarChar(MAX)")]
        public string JobName
        {
            get
            {
                return _JobName;
            }
            set
            {
                if (_JobName != value)
                {
                    _JobName = value;
                }
            }
        }

        [Column(Storage = "_JobStatusId", DbType = "Int")]
        public Nullable<int> JobStatusId
        {
            get
            {
                return _JobStatusId;
            }
            set
            {
                // Nullable comparison treats null as a value: null != 5 is true and null != null
                // is false.
                if (_JobStatusId != value)
                {
                    _JobStatusId = value;
                }
            }
        }

        [Column(Storage = "_JobStatus", DbType = "NVarChar(1000)")]
        public string JobStatus
        {
            get
            {
                return _JobStatus;
            }
            set
            {
                if (_JobStatus != value)
                {
                    _JobStatus = value;
                }
            }
        }

        /// <summary>
        /// Its properties are matched by name to the outer class's properties, so only their names
        /// and attributes matter, not their object type.
        /// </summary>
        internal sealed class GetJobForPipelineUsageResultMetaData
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobForPipelineUsageResultMetaData()
            {
            }

            /// <summary>
            /// Marks JobId as the identity of a result row for DataAnnotations consumers.
            /// </summary>
            [Key]
            public object JobId { get; set; }
        }
    }
}
