using System.Collections.Generic;
using System.IO;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.DTO.Dashboards;

namespace WorkBook.Shared.ServiceModel.Requests.Dashboards
{
    /// <summary>
    /// Request for dashboards files
    /// </summary>
    [Route("/Dashboard/widget/{Id}/file", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get a dashboard widget file")]
    public class DashboardWhiteboardFileRequest : IReturn<DashboardFile>
    {
        /// <summary>
        /// Widget Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Widget Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for dashboards files
    /// </summary>
    [Route("/Dashboard/widget/files", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Get a dashboard widget file")]
    public class DashboardWhiteboardFilesRequest : IReturn<List<DashboardFile>>
    {
        /// <summary>
        /// Gets all users that created dashboard widgets  
        /// <para>If 0, default to current user.</para>
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Get all dashboard files for a single user. If 0, default to current user.")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Create / update file to a dashboard. This method uses multipart / forms. 
    /// It will require an Type and Name. The Type denotes the type of file, while Name denotes the name 
    /// of the stored file.
    /// </summary>
    [Route("/Dashboard/whiteboard/file", Verbs = System.Net.WebRequestMethods.Http.Put, Summary = "Update and Insert dashboard Widgets")]
    [Route("/Dashboard/{Id}/file", Verbs = System.Net.WebRequestMethods.Http.Put, Summary = "Update and Insert dashboard Widgets")]
    public class InsertDashboardWhiteboardFileRequest : IRequiresRequestStream, IReturnVoid
    {
        /// <summary>
        /// The Name of the file (blurb or other referencebable text)
        /// </summary>
        [ApiMember(Name = "Name", ParameterType = "query", DataType = "String", IsRequired = true, Description = "File name")]
        public string Name { get; set; }

        /// <summary>
        /// File description
        /// </summary>
        [ApiMember(Name = "Description", ParameterType = "query", DataType = "String", IsRequired = false, Description = "File Description")]
        public string Description { get; set; }

        /// <summary>
        /// Dashboard Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Dashboard id to upload the file to. If not present, it uses Whiteboard")]
        public int? Id { get; set; }

        /// <summary>
        /// Dashboard Widget Id
        /// </summary>
        [ApiMember(Name = "WidgetId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Attach the File to a specific widget")]
        public int? WidgetId { get; set; }

        /// <summary>
        /// The file (multipart form)
        /// </summary>
        [ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = true, Description = "Multipart form upload / file")]
        public Stream RequestStream { get; set; }
    }

    /// <summary>
    /// Create / update note a dashboard. 
    /// It will require an Type and Name. The Type denotes the type of file, while Name denotes the name 
    /// of the stored file.
    /// </summary>
    [Route("/Dashboard/whiteboard/note", Verbs = System.Net.WebRequestMethods.Http.Put + "," + System.Net.WebRequestMethods.Http.Post, Summary = "Update and Insert for dashboard Note")]
    [Route("/Dashboard/{Id}/note", Verbs = System.Net.WebRequestMethods.Http.Put + "," + System.Net.WebRequestMethods.Http.Post, Summary = "Update and Insert for dashboard Note")]
    public class InsertDashboardWhiteboardNoteRequest : IReturnVoid
    {
        /// <summary>
        /// HTML with notes
        /// </summary>
        [ApiMember(Name = "Note", ParameterType = "query", DataType = "String", IsRequired = false, Description = "Note")]
        public string Note { get; set; }
        
        /// <summary>
        /// Dashboard Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Dashboard id to upload the note to. If not present, it uses Whiteboard")]
        public int? Id { get; set; }
    }
}
