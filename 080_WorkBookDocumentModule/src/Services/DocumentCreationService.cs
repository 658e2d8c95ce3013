/*
 * Builds a merged document from a stored document-creation template. The GET handler loads the
 * setup's HTML template and passes it to an in-process processing handler, which inserts the
 * current user's signature and the merge field values. The result is then converted to the
 * requested format and returned as an HTTP result. The POST handler works out a job id from either
 * a task or a quick-ticket default, runs the same GET merge, and saves the output against the
 * given reference. The processing handler throws when it is not called in-process, so it is
 * reachable only through the GET handler here.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Enums;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;

#nullable enable

namespace WorkBook.Document.Module.Services;

[Authenticate]
public partial class DocumentCreationService : WorkBookService
{
    /// <summary>
    /// Placeholder tag looked for in the template. When it is present, the current user's stored
    /// HTML document replaces it.
    /// </summary>
    private const string EmailSignature = "<EmployeeEmialAutoSignature>";
    
    /// <summary>
    /// GET Merge document by type
    /// </summary>
    public async Task<HttpResult> Get(MergedDocumentRequest request)
    {
        var setup = await Db.SingleByIdAsync<DocumentCreationSetup>(request.Id);
        // An unknown setup id fails before any template is fetched.
        if (setup == null)
        {
            throw new ArgumentException("Invalid Document Creation Setup Id", "Id");
        }

        // Holds a copy of the template bytes. It is disposed in the outer finally, only after the
        // in-process processing call has read it.
        var documentData = new MemoryStream();

        try
        {
            HttpResult? document = null;

            try
            {
                document =  await ResolveAsync<HttpResult>(new RetrieveDocumentRequest { RefId = request.Id, RefType = (int)WBEnum.DocumentRootType.DocSetup, Format = "html" });
                
                if (document == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.msg_document_no_templated_found), MessageEnum.msg_document_no_templated_found);
                }

                await document.WriteToAsync(documentData);
                // Rewinds the buffer so the processing step reads the template from its start.
                documentData.Seek(0, SeekOrigin.Begin);
            }
            catch (HttpError wex)
            {
                // Because && binds tighter than ||, a 404 matches on its own, and so does a
                // no-access message error. Both are reported as "no template found"; any other
                // HTTP error is rethrown with its base message.
                if (wex.ErrorCode == nameof(WorkBookMessageException) && wex.Options.ContainsKey("ErrorId") && wex.Options["ErrorId"] == ((int)MessageEnum.msg_security_noaccess).ToString() ||
                    wex.StatusCode == HttpStatusCode.NotFound)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.msg_document_no_templated_found), MessageEnum.msg_document_no_templated_found);
                }

                throw new WorkBookMessageException(wex.GetBaseException().Message);
            }
            finally
            {
                // The retrieved result can be released here because its content has already been
                // copied into documentData.
                document?.Dispose();
            }

            return await RunInProcessAsync(async () =>
            {
                HttpResult? finalStream = null;
                // The template stream is handed to the internal processing request; PopulateWith
                // copies the remaining merge parameters from the incoming request.
                // The processing step keeps the merged document as HTML; the single conversion to
                // the requested format happens below.
                var processRequest = new ProcessDocumentTemplatesRequest { Stream = documentData}.PopulateWith(request);
                processRequest.Format = "html";
                // Calls the Stream-returning overload below. It applies the signature and merge
                // fields to the template held in Stream.
                using var convertStream = await Get(processRequest);

                convertStream.Seek(0, SeekOrigin.Begin);
                // A null Format falls back to "html", so the conversion is then html to html.
                await using var responseStream = await DocumentHelpers.GetDocumentConverter(this).ConvertDocument(convertStream, "html", request.Format ?? "html");
                
                // A format with no known MIME type is served as application/octet-stream.
                var mimoType = DocumentService.FormatToMime(request.Format ?? "html") ?? "application/octet-stream";
                    
                // ToArray copies the converted bytes, so the result stays usable after
                // responseStream is disposed when the lambda returns.
                finalStream = new HttpResult(responseStream.ToArray(), mimoType);
                
                return finalStream;
            });
        }
        finally
        {
            if (documentData != null) await documentData.DisposeAsync();
        }
    }

    public async Task<Stream> Get(ProcessDocumentTemplatesRequest request)
    {
        if (!Request.IsInProcessRequest())
            throw new WorkBookServerException("This request can only be called internally!");
        
        using var documentServer = new EmailDocument(request.Stream!);

        //Get email signature
        if (documentServer.ContainsSignature(EmailSignature))
        {
            // The signature is the user document stored under the session's UserId. If none is
            // found, the placeholder stays in the document.
            await using Stream? signatureStream =  await this.RetrieveDocument(new RetrieveDocumentRequest
            {
                RefId = (await GetUserSessionAsync()).UserId,
                RefType = (int)WBEnum.DocumentRootType.UserDocument,
                Format = "html"
            });
            
            if (signatureStream != null)
            {
                documentServer.ApplySignature(EmailSignature, signatureStream);
            }
        }
        
        // The dataset request receives the merge parameters copied from this request. Each field's
        // tag is replaced, and a null value becomes an empty string.
        foreach (var f in await Get(new DocumentMergeDatasetRequest().PopulateWith(request)))
        {
            documentServer.ApplyTag(f.FieldTag, f.Value ?? string.Empty);
        }
                    

        using var convertStream = documentServer.SaveHtml();

        // The caller owns and disposes the returned stream.
        return await DocumentHelpers.GetDocumentConverter(this).ConvertDocument(convertStream, "html", request.Format ?? "html");
    }
    
    public async Task<GenericBoolResponse> Post(MergedDocumentToDocumentRequest request)
    {

        if (request.ReferenceId <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(request.ReferenceId), "ReferenceId must be larger then 0");
        }
        
        if (request.ReferenceType <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(request.ReferenceType), "ReferenceType must be larger then 0");
        }
        
        
        // Copies the matching properties into a merge request. JobId may be overwritten below
        // depending on ReferenceType.
        var mergeRequest = request.ConvertTo<MergedDocumentRequest>();

        

        // For a job reference, ReferenceId is a task id. The job is found by joining Job to
        // JobPlan to Task, starting from the base job query the resolved request supplies.
        if (request.ReferenceType == (int)WBEnum.DocumentIndexRef.DocumentJob)
        {
            var sql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            
            
            sql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            sql.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((j, t) => j.Id == t.PlanId);

            sql.Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == request.ReferenceId);
            

            var job = await Db.SingleAsync(sql);
            
            if (job == null) throw new Exception("Job not found");
            
            mergeRequest.JobId = job.Id;
        }

        // For a quick-ticket label, ReferenceId identifies the ticket default, which carries the
        // JobId.
        if (request.ReferenceType == (int)WBEnum.DocumentIndexRef.DocumentQuickTicketLabel)
        {
            var document = await ResolveAsync<TicketCreateDefaults>(new TicketDefaultRequest { Id = request.ReferenceId });

            
            if (document == null) throw new Exception("Quick ticket default not found");
            
            mergeRequest.JobId = document.JobId;
        }
        
        using var results = await Get(mergeRequest);

        if (results == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.msg_document_no_templated_found), MessageEnum.msg_document_no_templated_found);
        }

        // The merged output is saved under the original reference id and type, not under the job.
        await ResolveAsync(new Shared.ServiceModel.Requests.DocumentsStorage.Document.SaveDocumentRequest
        {
            
            RefId = request.ReferenceId,
            RefType = request.ReferenceType,
            Format = "html",
            RequestStream = results.ResponseStream
        });

        return new GenericBoolResponse { Success = true };
    }
}
