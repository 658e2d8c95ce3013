/*
 * Defines ticket setup entities that OrmLite maps and ServiceStack exposes: service lines,
 * categories, fast-create defaults and an author-oriented ticket view row. ServiceLine and
 * TicketCategory are request DTOs whose routes use PUT to create and POST to update on one path.
 * Their ApiMember attributes feed the API metadata. Foreign-key annotations tie these rows to
 * jobs, resources, statuses, categories and ticket types, and TicketCreateDefaults points at a
 * ServiceLine by id. The last two classes carry no routes.
 */
#region Using Statements

using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceModel = WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    // 'PUT' an object to create a new one - 'POST' to update an existing one, on one route




    //******************************************************************
    [Route("/ticket/serviceline", WB.HttpClient.VerbPUT, Summary = "Create a new ticket service line")]
    [Route("/ticket/serviceline", WB.HttpClient.VerbPOST, Summary = "Update ticket service line")]
    public class ServiceLine : ShouldSerializeFields
    {
        /// <summary>
        /// AutoIncrement means the id comes from the database on create, and ApiMember documents it
        /// as required so an update carries the id of the line it changes.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ServiceLineId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the service line.")]
        public Int32 Id { get; set; }

        [Alias("ServiceLineName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the service line.")]
        public String Name { get; set; }

        /// <summary>
        /// The API name stays Email while the Alias reads and writes the EmailToRecognition column.
        /// </summary>
        [Alias("EmailToRecognition")]
        [ApiMember(Name = "Email", DataType = "string", IsRequired = false, Description = "The email address for the service line.")]
        public String Email { get; set; }

        /// <summary>
        /// Every default reference below is nullable, so a service line can leave any of them unset
        /// and null is stored.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        [ApiMember(Name = "FailoverJobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated failover job.")]
        public Int32? FailoverJobId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        [ApiMember(Name = "FailoverAuthorParentResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as the parent for failover author.")]
        public Int32? FailoverAuthorParentResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        [ApiMember(Name = "DefaultAssignedResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who is assigned by default.")]
        public Int32? DefaultAssignedResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        [ApiMember(Name = "DefaultTicketAuthorResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who is the ticket author by default.")]
        public Int32? DefaultTicketAuthorResourceId { get; set; }

        [ForeignKeyInformation(typeof(TicketStatus), nameof(TicketStatus.Id))]
        [ApiMember(Name = "DefaultTicketStatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated default ticket status.")]
        public Int32? DefaultTicketStatusId { get; set; }

        [ForeignKeyInformation(typeof(TicketCategory), nameof(TicketCategory.Id))]
        [ApiMember(Name = "DefaultTicketCategoryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated default ticket category.")]
        public Int32? DefaultTicketCategoryId { get; set; }

        [ForeignKeyInformation(typeof(TicketType), nameof(TicketType.Id))]
        [ApiMember(Name = "DefaultTicketTypeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated default ticket type.")]
        public Int32? DefaultTicketTypeId { get; set; }
    }

    //******************************************************************
    [Route("/ticket/category", WB.HttpClient.VerbPUT + "," + WB.HttpClient.VerbPOST, Summary = "Add and Update a Category")]
    public class TicketCategory : ShouldSerializeFields
    {
        /// <summary>
        /// A single route attribute lists both verbs joined by a comma, so PUT and POST share the
        /// path and the summary; with no class Alias, the table name follows the class name.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TicketCategoryId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the ticket category.")]
        public Int32 Id { get; set; }

         [Alias("CategoryName")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the ticket category.")]
        public String Name { get; set; }

        /// <summary>
        /// Nullable, so a category without a sort index is stored with null.
        /// </summary>
        [ApiMember(Name = "SortIndex", DataType = "integer", Format = "int32", IsRequired =false, Description = "The associated sort index.")]
        public Int32? SortIndex { get; set; }
    }

    //******************************************************************

    [Alias("TicketFastCreate")]
    public class TicketCreateDefaults
    {
        /// <summary>
        /// The generated key maps to the column named ID.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public Int32 Id { get; set; }

        /// <summary>
        /// TicketTypeId and JobId are non-nullable, so an unset value is written as 0 rather than
        /// null.
        /// </summary>
        [ForeignKeyInformation(typeof(TicketType), nameof(TicketType.Id))]
        public Int32 TicketTypeId { get; set; }

        public string Name { get; set; }

        [Alias("DefaultTitle")]
        public string Title { get; set; }

        [Alias("WorkdaysDuration")]
        public Int32? WorkDays { get; set; }

        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public Int32 JobId { get; set; }

        public Int32? AssignedEmployeeId { get; set; }

        public Int32? ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// These Aliases drop the Id suffix, for example PriorityId maps to the column Priority and
        /// StatusId to TicketStatus.
        /// </summary>
        [Alias("Priority")]
        public Int32? PriorityId { get; set; }

        public Decimal? BookingHours { get; set; }

        [Alias("TicketStatus")]
        public Int32? StatusId { get; set; }

        /// <summary>
        /// Links the defaults to ServiceLine.Id, so a fast-create entry can name the service line
        /// new tickets fall under.
        /// </summary>
        [Alias("ServiceLine")]
        [ForeignKeyInformation(typeof(ServiceLine), nameof(ServiceLine.Id))]
        public Int32? ServiceLineId { get; set; }

        [Alias("Category")]
        public Int32? CategoryId { get; set; }
    }

    //******************************************************************

    [Alias("TicketViewAuthor")]
    public class TicketViewAuthorDTO
    {
        /// <summary>
        /// TaskId is the key without AutoIncrement, so its value comes from the stored data and is
        /// unique per row.
        /// </summary>
        [PrimaryKey]
        public Int32 TaskId { get; set; }
        public String TicketSubject { get; set; }
        public Int32? AuthorId { get; set; }
        public String AuthorName { get; set; }
        public DateTime? TicketReceived { get; set; }
        [ForeignKeyInformation(typeof(TicketStatus), nameof(TicketStatus.Id))]
        public Int32? TicketStatusId { get; set; }
        public String TicketStatusName { get; set; }
        /// <summary>
        /// CustomerId and CustomerName are read from the CustId and CustName columns.
        /// </summary>
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        [Alias("CustId")]
        public Int32 CustomerId { get; set; }
        [Alias("CustName")]
        public String CustomerName { get; set; }
        /// <summary>
        /// Declared as Int16, so the mapped values must fit a short.
        /// </summary>
        public Int16 TaskStatusId { get; set; }
        public DateTime? LastUpdate { get; set; }
        public String LastComment { get; set; }
        public Int32? LastResourceId { get; set; }
        public String LastResourceName { get; set; }
        /// <summary>
        /// An Int32 rather than a bool, so callers compare it against numbers instead of true or
        /// false.
        /// </summary>
        public Int32 TicketIsClosed { get; set; }
        public string IconFile16 { get; set; }
        public String TicketLink { get; set; }
    }

}
