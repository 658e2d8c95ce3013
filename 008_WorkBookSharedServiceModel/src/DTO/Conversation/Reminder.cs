using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    /// <summary>
    /// Represents a reminder object.
    /// </summary>
    [Alias("Reminder")]
    [Route("/conversation/reminder/{Id}", "POST,PUT")]
    public class Reminder 
    {
        /// <summary>
        /// The reminder ID.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ReminderId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifer of the reminder.")]
        public int Id { get; set; }

        /// <summary>
        /// The reference type the reminder is for.
        /// </summary>
        [Alias("RefType")]
        [ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type of the associated reference.")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// The reference ID  the reminder is for.
        /// </summary>
        [Alias("RefId")]
        [ApiMember(Name = "ReferenceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated reference.")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// The text to describe the purpose or key point of the reminder.
        /// </summary>
        [Alias("ReminderText")]
        [ApiMember(Name = "Text", DataType = "string", IsRequired = true, Description = "The descriptive text of the reminder.")]
        public string Text { get; set; }

        /// <summary>
        /// The date to remind.
        /// </summary>
        [Alias("ReminderDate")]
        [ApiMember(Name = "Date", DataType = "string", Format = "datetime", IsRequired = true, Description = "The date and time stamp for the reminder.")]
        public DateTime Date { get; set; }

        /// <summary>
        /// A privacy flag for the reminder. If set reminder is only visible to user and the persons mentioned.
        /// If not set then this is visible to everybody.
        /// </summary>
        [Alias("IsPrivate")]
        [ApiMember(Name = "Private", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the reminder is private. If true, the reminder is private. Otherwise, it is not.")]
        public bool Private { get; set; }

        /// <summary>
        /// A semicolon-separated list of all persons mentioned.
        /// </summary>
        [Ignore]
        public List<int> ResourceIds
        {
            get
            {
                // A null or empty column gives an empty list, never null.
                if (String.IsNullOrEmpty(ResourceIdList))
                {
                    return new List<int>();
                }

                // Each read parses afresh, so adding to the returned list never changes
                // ResourceIdList. Assign the whole list back instead. A trailing or doubled
                // semicolon leaves an empty item, which int.Parse rejects with a FormatException.
                return ResourceIdList.Split(';').Select(int.Parse).ToList();
            }
            // Stores the ids joined by semicolons, so [12, 40] becomes "12;40" and reads back as
            // the same list.
            set { ResourceIdList = value.Join(";"); }
        }

        /// <summary>
        /// IgnoreDataMember keeps this string out of serialized payloads, and Ignore keeps
        /// ResourceIds out of the table. Clients see the list, and the database sees the string.
        /// </summary>
        [IgnoreDataMember]
        [Alias("ResourceIdList")]
        [ApiMember(Name = "Date", DataType = "string", IsRequired = false, Description = "The list of the identifiers of the associated WorkBook resources.")]
        public string ResourceIdList { get; set; }

		/// <summary>
		/// The Id of the resource creating the reminder.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource))]
        [ApiMember(Name = "CreateResourceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated WorkBook resource who created the reminder.")]
        public int CreateResourceId { get; set; }

        /// <summary>
        /// The date when reminder is created.
        /// </summary>
        [ApiMember(Name = "CreatedDate", DataType = "string", Format = "datetime", IsRequired = true, Description = "The date and time stamp for when the reminder was created.")]
        public DateTime CreatedDate { get; set; }
    }
}
