/*
 * Pairs two requests on the same /Documents/file/edit path, told apart by verb: GET fetches a
 * file's data for editing and POST writes the edited content back. Both locate the file by storage
 * provider Id, a directory path relative to that provider, and a file name.
 */
using ServiceStack;
using ServiceStack.Web;
using System.IO;
// using WorkBook.Shared.Constants.OpenApi; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route("/Documents/file/edit", Verbs = "GET", Summary = "Get the data for a file to edit it")]
    public class DocumentEditFileOpen : IReturn<object>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", IsRequired = true, Description = "Id of the storage provider")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }
    }

    [Route("/Documents/file/edit", Verbs = "POST", Summary = "Save the changes made to the file")]
    public class DocumentEditFileSave : IRequiresRequestStream, IReturnVoid
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", IsRequired = true, Description = "Id of the storage provider")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }

        [ApiMember(Name = "Content", Description = "Document content", DataType = "string", ParameterType = "body", IsRequired = true)]
        public Stream RequestStream { get; set; }
    }
}
