/*
 * Tag definition mapped to the Tag table and the request body for POST /core/tag. Create and
 * update stamps point at Resource rows, and UpdateResourceAndDate names the two properties that
 * hold the last writer and time.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Helpers
{
    [OpenApiExport]
    [Alias("Tag")]
    [Route("/core/tag", Verbs = "POST")]
    [UpdateResourceAndDate(nameof(UpdateResourceId), nameof(UpdateDate))]
    public class TagDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TagId")]
        public int Id { get; set; }

        /// <summary>
        /// Read-only copy of Id; Ignore keeps it out of the table so no second TagId column is
        /// mapped.
        /// </summary>
        [Ignore]
        [Obsolete("Use the field 'Id' instead")]
        public int TagId => Id;

        public string TagName { get; set; }
        public string TagDescription { get; set; }

        /// <summary>
        /// Stored in the IsActive column.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? CreateResourceId { get; set; }
        public DateTime? CreateDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Stored in the HTMLColor column.
        /// </summary>
        [Alias("HTMLColor")]
        public string Color { get; set; }

        /// <summary>
        /// If true, this tag is only used internally
        /// and will not be shown to users, neither
        /// when tagging or filtering on tags!
        /// </summary>
        public bool Internal
        {
            get;
            set;
        }
    }
}
