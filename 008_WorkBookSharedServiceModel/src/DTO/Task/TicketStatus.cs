/*
 * Defines the ticket status entity and the ticket icon entity. Ticket status is exposed on one
 * route, with PUT to create and POST to update. Ticket icon has no route and only an OrmLite table
 * mapping. Both use AutoIncrement keys, Aliases that map short property names to prefixed column
 * names, and ApiMember attributes that describe each field in the API metadata. Statuses hold
 * colour as a single RGB string, while icons hold separate channel, hex and HTML values.
 */
#region Using Statements

using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceModel = WorkBook.Shared.ServiceModel;
using WorkBook.Shared.Constants;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    // 'PUT' an object to create a new one - 'POST' to update an existing one, on one route

    //******************************************************************

    [Route("/ticket/status", WB.HttpClient.VerbPUT, Summary = "Create a new ticket status")]
    [Route("/ticket/status", WB.HttpClient.VerbPOST, Summary = "Update ticket status")]
    [Alias("TicketStatus")]
    public class TicketStatus : ShouldSerializeFields
    {
        /// <summary>
        /// Id maps to TicketStatusId and is generated on insert; ApiMember marks it required, so an
        /// update identifies the status by it.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TicketStatusId")]
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "The identifier of the ticket status.")]
        public Int32 Id { get; set; }

        [Alias("TicketStatusName")]
        [ApiMember(Name = "Name", IsRequired = false, DataType = "string", Format = "string", Description = "The name of the ticket status.")]
        public String Name { get; set; }

        /// <summary>
        /// Nullable, so a status with no sort index is stored with null.
        /// </summary>
        [ApiMember(Name = "SortIndex", IsRequired = false, DataType = "integer", Format = "int32", Description = "The associated sort index.")]
       
       
        
        public Int32? SortIndex { get; set; }

        /// <summary>
        /// Kept as a plain string; this class neither parses it nor checks its format.
        /// </summary>
        [ApiMember(Name = "ColorRGB", IsRequired = false, DataType = "string", Format = "string", Description = "The RGB value of the associated color.")]
        public String ColorRGB { get; set; }
    }

    [Alias("TicketIcon")]
    public class TicketIcon
    {
        /// <summary>
        /// Follows the same key pattern as TicketStatus: TicketIconId is generated on insert and
        /// exposed as Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TicketIconId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the ticket icon.")]
        public Int32 Id { get; set; }

        [Alias("IconName")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the ticket icon.")]
        public String Name { get; set; }

        /// <summary>
        /// The 16-pixel, 32-pixel and SVG icon files are separate nullable strings, so any of them
        /// can be missing.
        /// </summary>
        [ApiMember(Name = "IconFile16", DataType = "string", Format = "string", IsRequired = false, Description = "The associated 16-pixel icon file.")]
        public String IconFile16 { get; set; }

        [ApiMember(Name = "IconFile32", DataType = "string", Format = "string", IsRequired = false, Description = "The associated 32-pixel icon file.")]
        public String IconFile32 { get; set; }

        /// <summary>
        /// R, G and B are nullable ints with no range check here, and nothing in the class derives
        /// HexColor or HTMLColor from them, so every colour field is set independently.
        /// </summary>
        [ApiMember(Name = "R", DataType = "integer", Format = "int32", IsRequired = false, Description = "The R value of the associated color.")]
        public Int32? R { get; set; }

        [ApiMember(Name = "G", DataType = "integer", Format = "int32", IsRequired = false, Description = "The G value of the associated color.")]
        public Int32? G { get; set; }

        [ApiMember(Name = "B", DataType = "integer", Format = "int32", IsRequired = false, Description = "The B value of the associated color.")]
        public Int32? B { get; set; }

        [ApiMember(Name = "HexColor", DataType = "string", Format = "string", IsRequired = false, Description = "The Hex value of the associated color.")]
        public String HexColor { get; set; }

        [ApiMember(Name = "IconFileSVG", DataType = "string", Format = "string", IsRequired = false, Description = "The associated scalable vector graphics icon file.")]
        public String IconFileSVG { get; set; }

    	[ApiMember(Name = "HTMLColor", DataType = "string", Format = "string", IsRequired = false, Description = "The HTML value of the associated color.")]
    	public String HTMLColor { get; set; }
    }
}
