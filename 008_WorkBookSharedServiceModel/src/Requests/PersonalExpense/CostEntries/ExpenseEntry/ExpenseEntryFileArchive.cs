/*
 * Three request classes for the receipt archive: a PUT that uploads one file, a GET that lists
 * archived files and a GET that returns a single file by id. Each answers with
 * ExpenseEntryReceiptFile data, either as one item or as a list.
 */
using ServiceStack;
using ServiceStack.Web;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Because it implements IRequiresRequestStream, ServiceStack hands over the raw request body
    /// in RequestStream instead of deserializing it. Name, EmployeeId and Description therefore
    /// have to come from the query string.
    /// </summary>
    [Route("/files/ExpenseEntry/archive", Summary = "Puts a file into archive for later use", Verbs = "PUT")]
    public class ExpenseEntryFileArchiveInsertRequest : IRequiresRequestStream, IReturn<ExpenseEntryReceiptFile>
    {
        [ApiMember(Name = "Name", Description = "File name", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Name { get; set; }

        [ApiMember(Name = "EmployeeId", Description = "Employee to upload to (defaults to current user)", ParameterType = "query", DataType = "string", IsRequired = false)]
        public int? EmployeeId { get; set; }

        [ApiMember(Name = "Description", Description = "File description", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Description { get; set; }

        [ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = true, Description = "Multipart form upload / file")]
        public System.IO.Stream RequestStream { get; set; }
    }

    [Route("/files/ExpenseEntry/archives", Summary = "Puts a file into archive for later use", Verbs = "GET")]
    public class ExpenseEntryFileArchivesRequest : IReturn<List<ExpenseEntryReceiptFile>>
    {
        /// <summary>
        /// Nullable, so an omitted ResourceId arrives as null and can be told apart from an
        /// explicit 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Get files by resource Id", ParameterType = "query", DataType = "integer",
            Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    [Route("/files/ExpenseEntry/archive/{Id}", Summary = "Gets a single receipt archive file.", Verbs = "GET")]
    public class ExpenseEntryFileArchiveRequest : IReturn<ExpenseEntryReceiptFile>
    {
        /// <summary>
        /// Bound from the {Id} segment of the route, so a matching path carries it.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Archive File Id", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
