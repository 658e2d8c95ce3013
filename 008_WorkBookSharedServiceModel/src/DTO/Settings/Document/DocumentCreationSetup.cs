/*
 * Defines the document template settings and the merge-field data used with them.
 * DocumentCreationSetup serves both as the ServiceStack request for the PUT, POST and DELETE
 * routes on /settings/document/template/ and as an OrmLite row, so a change to its properties
 * changes the API contract and the table mapping together. DocumentMergeFields describes each
 * merge field by its tag, and MergeDataSet pairs a tag with a value.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Document
{
    [Route("/settings/document/template/","PUT", Summary = "Creates a new document template")]
    [Route("/settings/document/template/", "POST", Summary = "Updates an existing document template")]
    [Route("/settings/document/template/", "DELETE", Summary = "Delete an existing document template")]
    public class DocumentCreationSetup
    {
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the document creation")]
        public int Id { get; set; }

        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the document creation")]
        public string Name { get; set; }

        [ApiMember(Name = "Group", DataType = "string", Format = "string", IsRequired = false, Description = "The group name of the document creation")] 
        public string Group { get; set; }

        /// <summary>
        /// Nullable, and the attribute ties a non-null value to Company.Id.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id))]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The company id that the document creation is only allowed to be used on")]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "AllowOnJob", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "Is the document creation allowed to be used on a jobs")]
        public bool AllowOnJob { get; set; }
                
        [ApiMember(Name = "AllowOnResource", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "Is the document creation allowed to be used on a resource")]
        public bool AllowOnResource { get; set; }

        [ApiMember(Name = "AllowOnPipeline", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "Is the document creation allowed to be used on a pipeline")]
        public bool AllowOnPipeline { get; set; }

        /// <summary>
        /// Maps to the column named Task, not AllowOnTask, while the API still exposes the name
        /// AllowOnTask.
        /// </summary>
        [Alias("Task")]
        [ApiMember(Name = "AllowOnTask", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "Is the document creation allowed to be used on a task")]
        public bool AllowOnTask { get; set; }

        [ApiMember(Name = "Type", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type of the document creation, 1 is briefing and 2 is file. Default value is 1")]
        public int Type { get; set; }

        [ApiMember(Name = "AllowOnClient", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "Is the document creation allowed to be used on for portal user job creation")]
        public bool AllowOnClient { get; set; }
    }


    /// <summary>
    /// Read from the table aliased DocumentMergeFields. The five …Field strings and DataArea sit in
    /// the same row beside the single Name and Tag.
    /// </summary>
    [Alias("DocumentMergeFields")]
    public class DocumentMergeFields
    {
        /// <summary>
        /// PrimaryKey without AutoIncrement, so OrmLite includes Id in inserts and the caller must
        /// supply it. It maps to the column RecordId.
        /// </summary>
        [PrimaryKey]
        [Alias("RecordId")]
		public int Id { get; set; }
		
		[Alias("FieldName")]
		public string Name { get; set; }
		
		/// <summary>
		/// Column FieldTag, the same name MergeDataSet uses for its tag, so a MergeDataSet entry
		/// can be matched to its field by comparing tags.
		/// </summary>
		[Alias("FieldTag")]
		public string Tag { get; set; }
		
		public string DataArea { get; set; }
		public string CodeNote { get; set; }
		public string JobField { get; set; }
		public string ResField { get; set; }
		public string PipelineField { get; set; }
		public string ContactField { get; set; }
		public string UserField { get; set; }
	}

	/// <summary>
	/// Holds one merge result, the tag and the value for it, both strings and with no key.
	/// </summary>
	[DatabaseTable(false)]
	public class MergeDataSet
	{
		public string FieldTag { get; set; }
		
		public string Value { get; set; }
	}
}
