using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Integration.Skat.DataAccess.Models
{
    /// <summary>
    /// One logged exchange with the tax authority: the action, when and by whom, and the raw request,
    /// reply and status code.
    /// </summary>
    [Alias("SKATVatReturnLog")]
    public class SkatVatReturnLogModel : IIdentifier
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Action { get; set; }

        public DateTime Date { get; set; }

        public int ResourceId { get; set; }

        public string Request { get; set; }

        public string Response { get; set; }

        public string ResponseCode { get; set; }
    }
}
