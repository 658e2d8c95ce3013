/*
 * Defines the ticket type entity and a request that merges one ticket type into another.
 * TicketType maps to a table through OrmLite, with Aliases for its id, name, colour and icon
 * columns. Its Obsolete attribute raises a compiler warning at each use, yet the class is still
 * referenced, for example by MergeTicketTypeRequest. The merge request is posted to one route and
 * carries two required query parameters holding ticket type ids. It is marked DatabaseTable(false)
 * rather than given a table alias.
 */
#region Using Statements

using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceModel = WorkBook.Shared.ServiceModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using System;

using System.ComponentModel;
#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    //******************************************************************

  
   
    [Obsolete("/json/reply/TicketType is obsolete from version 12.3.1 and will be removed in version 12.4.1. The DTO is still active")]

    public class TicketType : ShouldSerializeFields
    {
        /// <summary>
        /// The key is generated on insert and, unlike the other ticket entities, its ApiMember
        /// documents Id as not required.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TicketTypeId")]
        [ApiMember(Name = "Id", IsRequired = false, Format = "int32", DataType = "integer", Description = "The identifier of the ticket type.")]
        
        
        public Int32 Id { get; set; }

       
        [Alias("TicketTypeName")]
        [ApiMember(Name = "Name", IsRequired = false, Format = "string", DataType = "string", Description = "The name of the ticket type.")]
        public string Name { get; set; }


   
        /// <summary>
        /// Non-nullable, so an omitted sort index becomes 0 rather than null.
        /// </summary>
        [ApiMember(Name = "SortIndex", IsRequired = false, Format = "int32", DataType = "integer",
            Description = "The associated sort index.")]
        public Int32 SortIndex { get; set; }

        /// <summary>
        /// A nullable link to TaskColor.Id, stored in the TaskColourId column.
        /// </summary>
        [Alias("TaskColourId")]
        [ApiMember(Name = "ColourId", IsRequired = false, Format = "int32", DataType = "integer", Description = "The identifier of the associated color.")]
        [ForeignKeyInformation(typeof(TaskColor), nameof(TaskColor.Id))]
        public Int32? ColourId { get; set; }

        /// <summary>
        /// A bool defaults to false, so a type created without this field does not allow off days.
        /// </summary>
        [ApiMember(Name = "AllowUseOffDay", IsRequired = false, Format = "bool", DataType = "boolean",
            Description =
                "The flag that indicates whether or not it allows the use of offday. If true, the ticket type allows the use of offday. Otherwise, it does not.")]
        public bool AllowUseOffDay { get; set; }

        /// <summary>
        /// Non-nullable, so every ticket type stores an icon id, which is 0 when none is set.
        /// </summary>
        [Alias("TicketIconId")]
        [ForeignKeyInformation(typeof(TicketIcon), nameof(TicketIcon.Id))]
        [ApiMember(Name = "IconId", IsRequired = false, Format = "int32", DataType = "integer", Description = "The identifier of the associated icon.")]
        public Int32 IconId { get; set; }

        /// <summary>
        /// A nullable reference into the wbEnum lookup through HeaderId, so a type may have no
        /// default priority.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 117)]
        [ApiMember(Name = "DefaultPriorityId", IsRequired = false, Format = "int32", DataType = "integer", Description = "The identifier of the default priority.")]
        public Int32? DefaultPriorityId { get; set; }

        /// <summary>
        /// Both response defaults are nullable decimals that the API metadata documents as double
        /// numbers.
        /// </summary>
        [ApiMember(Name = "DefaultInternalResponseHours", IsRequired = false, Format = "double", DataType = "number", Description = "The default internal response hours.")]
        public Decimal? DefaultInternalResponseHours { get; set; }

        [ApiMember(Name = "DefaultExternalResponseHours", IsRequired = false, Format = "double", DataType = "number", Description = "The default external response hours.")]
        public Decimal? DefaultExternalResponseHours { get; set; }
    }

    //******************************************************************
    [Route("/ticket/type/merge", "POST")]
    [DatabaseTable(false)]
    public class MergeTicketTypeRequest
    {
        /// <summary>
        /// ParameterType query documents TicketTypeId as a query-string value, and
        /// ForeignKeyInformation links it to TicketType.Id as the type being merged away.
        /// </summary>
        [ApiMember(Name = "TicketTypeId", IsRequired = true,
            Description = "Id of the TicketType you wish to merge.", DataType = "integer", Format = "int32",
            ParameterType = "query")]
      
        [ForeignKeyInformation(typeof(TicketType), nameof(TicketType.Id))]
        public Int32 TicketTypeId { get; set; }

        /// <summary>
        /// The ticket type that receives the merge, also required and also passed in the query
        /// string.
        /// </summary>
        [ApiMember(Name = "MergeTicketTypeId", IsRequired = true,
            Description = "Id of the TicketType you wish to merge to.", DataType = "integer", Format = "int32",
            ParameterType = "query")]
      
        public Int32 MergeTicketTypeId { get; set; }
    }
    //******************************************************************
}
