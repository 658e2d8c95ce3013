using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// One entry of the generic log: what was done (<see cref="LoggerType"/>) to which item (its type
    /// name and id, and the item itself as JSON), by whom and when, with a message.
    /// </summary>
    [Alias("GenericLog")]
    public class GenericLogDTO
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public DateTime LogDate { get; set; }

        public int ResourceId { get; set; }

        public int LoggerType { get; set; }

        public string ItemType { get; set; }

        public int? ItemId { get; set; }

        public string Message { get; set; }

        public string Data { get; set; }
    }
}
