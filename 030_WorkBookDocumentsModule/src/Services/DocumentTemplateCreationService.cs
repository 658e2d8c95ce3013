/*
 * Builds a document from a stored template and uploads it to a documents storage provider. The
 * document is built for a job, resource, pipeline or task. Put first checks that the template and
 * each given target exist, and maps a task to its job. It then settles the destination file name.
 * It loads the template as a Word document, fills its tags from rows of the DocumentMergeDataset
 * stored procedure, then saves the result and uploads it. CleanPath is a separate static helper
 * that sanitises a path string.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;

using WorkBook.Shared.Constants;
// using WorkBook.Shared.Information; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.RestPaths; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Requests.Documents.DocumentTemplates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using System.IO;

namespace WorkBook.Documents.Module.Services
{
    [Authenticate]
    internal class DocumentTemplateCreationService : WorkBookService
    {
        private const string PathSeperator = "\\";

        /// <summary>
        /// One merge row: FieldTag is the tag to replace in the template and Value its text.
        /// OrmLite fills these from the stored procedure's columns by matching names.
        /// </summary>
        internal class DocumentMergeDataset
        {
            public string FieldTag { get; set; }
            public string Value { get; set; }
        }

        public async Task Put(DocumentTemplateCreationRequest request)
        {
            // At least one target id must be set; several may be set at once, and each one given
            // is checked below.
            if (!(request.JobId != null || request.ResourceId != null || request.PipelineId != null || request.TaskId != null))
            {
                throw new WorkBookMessageException((WorkBookMessage)("There most be specified one of the following fields: JobId, " +
                    "ResourceId, PipelineId, TaskId"));
            }

            // A missing template stops the request before any target lookup or file work.
            DocumentCreationSetup template = await ResolveAsync<DocumentCreationSetup>(new DocumentCreationSetupRequest() { Id = request.TemplateId }, "GET");
            if (template == null)
            {
                throw new WorkBookMessageException((WorkBookMessage)"The selected template does not exist");
            }

            if (request.JobId != null)
            {
                JobViewVisualization job = await ResolveAsync<JobViewVisualization>(new JobRequest() { Id = request.JobId.Value }, "GET");
                if (job == null)
                {
                    throw new WorkBookMessageException((WorkBookMessage)"The selected job does not exist");
                }
            }

            if (request.ResourceId != null)
            {
                Resource resource = await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId.Value }, "GET");
                if (resource == null)
                {
                    throw new WorkBookMessageException((WorkBookMessage)"The selected resource does not exist");
                }
            }

            if (request.PipelineId != null)
            {
                var pipeline = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Pipeline.PipelineVisualization>(new PipelineRequest
                {
                    Id = request.PipelineId.Value
                }, "GET");

                if (pipeline == null)
                {
                    throw new WorkBookMessageException((WorkBookMessage)"The selected pipeline does not exist");
                }
            }

            if (request.TaskId != null)
            {
                int? jobId = null;
                // The task lookup passes IgnoreAccessRights so that it can find the task's job
                // even when the task itself is not readable. Access is then checked on that job by
                // the JobAccessCheckRequest that follows. An unknown task throws TASK_NOT_FOUND,
                // so jobId is set whenever execution gets past this block.
                await RunInProcessAsync(async () =>
                {
                    var taskJobInfo = await ResolveAsync<TaskJobIdVisualization>(new GetTaskJobIdInternalRequest { Id = request.TaskId.Value, IgnoreAccessRights = true }, "GET");

                    if (taskJobInfo != null)
                    {
                        jobId = taskJobInfo.JobId;
                    }
                    else
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.TASK_NOT_FOUND), MessageEnum.TASK_NOT_FOUND);
                    }
                });

                await ResolveAsync<bool>(new JobAccessCheckRequest
                {
                    Id = jobId.Value
                });

                // A task's own job replaces any JobId given with the request. For example, JobId 5
                // with a task on job 8 merges data for job 8. TaskId itself is never passed to the
                // stored procedure, so a task only affects the result through this JobId.
                if (!request.JobId.HasValue || jobId.Value != request.JobId.Value)
                {
                    request.JobId = jobId.Value;
                }
            }

            // A name without an extension gets ".html", so "Report" becomes "Report.html". A name
            // that already has an extension keeps it.
            if (Path.GetExtension(request.DestinationFileName).IsNullOrEmpty())
            {
                request.DestinationFileName += ".html";
            }

            // When Overwrite is true, the name is kept as given and no existence check is made.
            if (request.Overwrite != true)
            {
                var fileExsist =
                    await ResolveAsync<bool>(new FileExistsRequest
                    {
                        Id = request.DestinationProviderId,
                        DirectoryPath = request.DestinationPath,
                        FileName = request.DestinationFileName
                    }, "GET");

                // Each pass asks the provider again and, while the name is taken, inserts "_new"
                // before the extension. For example, "Report.html" becomes "Report_new.html" and
                // then "Report_new_new.html", until a free name is found.
                while (fileExsist == true)
                {
                    if (await ResolveAsync<bool>(new FileExistsRequest
                    {
                        Id = request.DestinationProviderId,
                        DirectoryPath = request.DestinationPath,
                        FileName = request.DestinationFileName
                    }, "GET"))
                    {
                        request.DestinationFileName = Path.GetFileNameWithoutExtension(request.DestinationFileName) +
                                                      "_new" +
                                                      Path.GetExtension(request.DestinationFileName);

                        continue;
                    }

                    fileExsist = false;
                }
            }


            using (var document = new WordDocument())
            {
                // The template is fetched in docx format by its Id. If no stream comes back, the
                // empty new document is kept and still gets tagged and uploaded.
                using (var stream = await this.RetrieveDocument(new RetrieveDocumentRequest
                {
                    RefType = 7,
                    RefId = template.Id,
                    Format = "docx"
                }))
                {
                    if (stream != null)
                    {
                        document.LoadDocument(stream);
                    }
                }

                List<DocumentMergeDataset> dataset;
                // The merge data is scoped to the current session user and the target ids, where
                // JobId may have been replaced from the task above. Null ids go to the procedure
                // as they are.
                using (var cmd = Db.SqlProc("DocumentMergeDataset", new
                {
                    UserId = UserSession.UserId,
                    JobId = request.JobId,
                    ResourceId = request.ResourceId,
                    PipelineId = request.PipelineId
                }))
                {
                    dataset = await cmd.ConvertToListAsync<DocumentMergeDataset>();
                }

                foreach (var field in dataset)
                {
                    // A null value is applied as an empty string, so its tag is replaced with
                    // nothing rather than left in the output.
                    document.ApplyTag(field.FieldTag, field.Value ?? string.Empty);
                }

                // The saved stream is uploaded to the same provider, directory and resolved file
                // name that were used in the existence checks.
                using (var ms = document.Save())
                {
                    await ResolveAsync(new DocumentsFileUploadSimpleRequest
                    {
                        Id = request.DestinationProviderId,
                        DirectoryPath = request.DestinationPath,
                        FileName = request.DestinationFileName,
                        RequestStream = ms,
                    }, "PUT");
                }
            }
        }

        /// <summary>
        /// Returns an empty string for null. Otherwise it turns CR, LF and tab into underscores and
        /// then trims leading and trailing slashes and backslashes. For example, "\\docs\\a\n"
        /// becomes "docs\\a_".
        /// </summary>
        internal static string CleanPath(string path)
        {
            if (path == null)
            {
                return string.Empty;
            }

            return path.Replace('\r', '_')
                .Replace('\n', '_')
                .Replace('\t', '_')
                .Trim(new[] { '\\', '/' });
        }
    }
}
