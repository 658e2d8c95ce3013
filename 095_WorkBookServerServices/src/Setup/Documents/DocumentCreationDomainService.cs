/*
 * Serves document creation setups, merge fields and merge values to clients through a domain
 * service over a LINQ to SQL context. The read methods return deferred queries that run only when
 * enumerated. GetDocumentCreationSetupsFiltered picks one scope, either job, resource or pipeline,
 * from whichever id it checks first that is positive. Insert, update and delete only register the
 * change on the DataContext, so nothing reaches the database until the change set is submitted.
 * GetMergeFieldResult passes the current user's id together with the three scope ids to
 * DocumentMergeDataset.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using System.Data.Entity;
using System.Data.Linq.SqlClient;
using WorkBook.Server.Services.Setup.Documents;
// using WorkBook.Server.Services.Reports; (namespace held by no part)
// using WorkBook.Server.Services.Reports.MergeDataSource; (namespace held by no part)
// using WorkBook.Licensing; (namespace held by no part)
// using ceTe.DynamicPDF; (the DynamicPDF stand-in is not referenced by this part; nothing of it is used here)
using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.Documents
{
    // Implements application logic using the DocumentCreationDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class DocumentCreationDomainService : WorkBookDomainService<DocumentCreationDataClassesDataContext>
    {
        public System.Linq.IQueryable<DocumentCreationSetup> GetDocumentCreationSetups()
        {
            return this.DataContext.DocumentCreationSetups;
        }

        /// <summary>
        /// The ids are checked in a fixed order: job, then resource, then pipeline, and only the
        /// first positive one is used. For example, jobId 0, resourceId 5 and pipelineId 7 take the
        /// resource branch, and the pipeline id is ignored. If no id is positive, the method
        /// throws.
        /// </summary>
        public System.Linq.IQueryable<DocumentCreationSetup> GetDocumentCreationSetupsFiltered(int? jobId, int? resourceId, int? pipelineId)
        {
            if (jobId != null && jobId > 0)
            {
                // A setup with a null CompanyId applies to every job. Any other setup must match
                // the SelID of the job whose JobID equals jobId.
                return this.DataContext.DocumentCreationSetups.Where(x => x.AllowOnJob
                                                                            &&
                                                                            (
                                                                                x.CompanyId == null
                                                                                ||
                                                                                x.CompanyId == this.DataContext.Jobs.Single(j => j.JobID == jobId).SelID
                                                                            )
                                                                    );
            }
            else
                if (resourceId != null && resourceId > 0)
                {
                    // The resource scope applies no company filter, so every setup with
                    // AllowOnResource set is returned.
                    return this.DataContext.DocumentCreationSetups.Where(x => x.AllowOnResource);
                }
                else
                    if (pipelineId != null && pipelineId > 0)
                    {
                        // This branch keeps the same null-or-match company rule as the job branch,
                        // but compares against the pipeline's CompId.
                        return this.DataContext.DocumentCreationSetups.Where(x => x.AllowOnPipeline
                                                                                    &&
                                                                                    (
                                                                                        x.CompanyId == null
                                                                                        ||
                                                                                        x.CompanyId == this.DataContext.Pipelines.Single(p => p.PipelineId == pipelineId).CompId
                                                                                    )
                                                                            );
                    }
                    else
                    {
                        throw new InvalidOperationException("You must set on of the arguments to a none null value");
                    }
        }

        public void UpdateDocumentCreationSetup(DocumentCreationSetup entity)
        {
            // Attaching the entity with its original copy from the change set lets LINQ to SQL
            // compare old and new values to find which columns changed when the update is
            // submitted.
            this.DataContext.DocumentCreationSetups.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public void InsertDocumentCreationSetup(DocumentCreationSetup entity)
        {
            this.DataContext.DocumentCreationSetups.InsertOnSubmit(entity);
        }

        public void DeleteDocumentCreationSetup(DocumentCreationSetup entity)
        {
            // The row is reloaded by Id and that loaded instance is deleted, instead of the
            // instance sent by the client. Single throws if no row has that Id.
            this.DataContext.DocumentCreationSetups.DeleteOnSubmit(this.DataContext.DocumentCreationSetups.Single(x => x.Id == entity.Id));
        }
        
        
        public System.Linq.IQueryable<DocumentMergeField> GetDocumentMergeFields()
        {
            return this.DataContext.DocumentMergeFields;
        }

        public System.Linq.IQueryable<DocumentMergeDatasetResult> GetMergeFieldResult(int? jobId, int? resourceId, int? pipelineId)
        {
            // AsQueryable wraps the result of DocumentMergeDataset so that it can be returned as
            // an IQueryable.
            var x =  DataContext.DocumentMergeDataset(CurrentUser.UserID, jobId, resourceId, pipelineId).AsQueryable();
            return x;
        }
    }
}
