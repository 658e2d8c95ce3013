/*
 * Serves saved resource searches and their child rows (expressions, criteria, approvals, results,
 * attributes) as Get, Put, Post, Patch and Delete handlers, plus a handler that creates pipeline
 * activities from a search. Plain reads and single-table writes use OrmLite query builders on Db.
 * Deleting searches, expressions and criteria, duplicating a search, running a search and creating
 * activities are done by stored procedures that receive the id and, for most of them, the session
 * user id. Handlers that return an entity re-read it by id after inserting or patching, so the
 * caller gets the row as stored. Several writes announce an Id and Action through SendToChannel,
 * and attribute values are checked and rewritten in invariant-culture form according to the
 * attribute's DataType.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using System.Globalization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.Patching;
using System.Data;
using System;

namespace WorkBook.Pipelines.Module.Services;

/// <summary>
/// ServiceStack rejects unauthenticated callers for every handler in the class, so UserSession can
/// be read for the user and company ids that several handlers stamp on rows or pass to procedures.
/// </summary>
[Authenticate]
public class PipelineResourceSearchService : WorkBookService
{
    #region PipelineResourceSearch

    /// <summary>
    /// Request's Active is nullable: null means no filter, so both active and inactive searches
    /// come back; true or false returns only matching rows.
    /// </summary>
    public async Task<List<PipelineResourceSearch>> Get(PipelineResourceSearchesRequest request)
    {
        var query = Db.From<PipelineResourceSearch>();

        if (request.Active.HasValue)
        {
            query.Where(x => x.Active == request.Active.Value);
        }

        return await Db.SelectAsync(query);
    }

    /// <summary>
    /// Reuses the list handler above so the Active filter behaves the same way, then copies each
    /// search into a visualization row and marks the ones that already have pipeline activities.
    /// </summary>
    public async Task<List<PipelineResourceSearchVisualization>> Get(PipelineResourceVisualizationSearchesRequest request)
    {
        var data = await Get(new PipelineResourceSearchesRequest
        {
            Active = request.Active
        });

        // One query gathers every distinct ResourceSearchId referenced by PipelineActivity, with
        // nulls excluded; the GroupBy makes each id appear once. This avoids a separate existence
        // query per search.
        var generatedIds = await Db.ColumnAsync<int>(
                Db.From<PipelineActivity>()
                    .Where(x => x.ResourceSearchId != null)
                    .GroupBy(x => x.ResourceSearchId)
                    .Select(x => x.ResourceSearchId)
            );
        
        var resut = new List<PipelineResourceSearchVisualization>();
        foreach (var row in data)
        {
            // Field-by-field copy; a field added to both types must be added here and in the
            // single-item handler below, or it will stay at its default in the visualization.
            var mapped = new PipelineResourceSearchVisualization()
            {
                Id = row.Id,
                Title = row.Title,
                Active = row.Active,
                LockedToOwner = row.LockedToOwner,
                OwnerResourceId = row.OwnerResourceId,
                ActivityTypeId = row.ActivityTypeId,
                ActivityText = row.ActivityText,
                ActivityResponsibleResourceId = row.ActivityResponsibleResourceId,
                ActivityDate = row.ActivityDate,
                ActivityContactsPerDay = row.ActivityContactsPerDay,
                ActivityDone = row.ActivityDone,
                UpdateResourceId = row.UpdateResourceId,
                UpdateDate = row.UpdateDate,
                Comment = row.Comment,
                CreateDate = row.CreateDate,
                DataExportColumns =row.DataExportColumns,
                ApprovalStatus = row.ApprovalStatus,
                UseCustomerResponsible = row.UseCustomerResponsible,
                CompanyId = row.CompanyId,
                OnlyActiveResults = row.OnlyActiveResults
            };

            // Generated is only ever set to true here and otherwise keeps its default. For
            // example, if activities reference searches 5 and 9, search 5 is flagged and search 7
            // is not. Contains scans the list, so cost grows with searches times distinct
            // referenced ids.
            if (generatedIds.Contains(row.Id))
            {
                mapped.Generated = true;
            }
            
            resut.Add(mapped);
        }

        return resut;
    }

    /// <summary>
    /// SingleByIdAsync yields null when no row has this Id, and that null is returned to the caller
    /// unchanged.
    /// </summary>
    public async Task<PipelineResourceSearch> Get(PipelineResourceSearchRequest request)
    {
        return await Db.SingleByIdAsync<PipelineResourceSearch>(request.Id);
    }

    /// <summary>
    /// Same mapping as the list version, but for one search, and Generated is found with an
    /// existence query instead of the precomputed id list.
    /// </summary>
    public async Task<PipelineResourceSearchVisualization> Get(PipelineResourceVisualizationSearchRequest request)
    {
        var result = new PipelineResourceSearchVisualization();
        var data = await Db.SingleByIdAsync<PipelineResourceSearch>(request.Id);

        // A missing search returns null before any mapping or activity query runs.
        if (data == null)
        {
            return null;
        }

        result.Id = data.Id;
        result.Title = data.Title;
        result.Active = data.Active;
        result.LockedToOwner = data.LockedToOwner;
        result.OwnerResourceId = data.OwnerResourceId;
        result.ActivityTypeId = data.ActivityTypeId;
        result.ActivityText = data.ActivityText;
        result.ActivityResponsibleResourceId = data.ActivityResponsibleResourceId;
        result.ActivityDate = data.ActivityDate;
        result.ActivityContactsPerDay = data.ActivityContactsPerDay;
        result.ActivityDone = data.ActivityDone;
        result.UpdateResourceId = data.UpdateResourceId;
        result.UpdateDate = data.UpdateDate;
        result.Comment = data.Comment;
        result.CreateDate = data.CreateDate;
        result.DataExportColumns = data.DataExportColumns;
        result.ApprovalStatus = data.ApprovalStatus;
        result.UseCustomerResponsible = data.UseCustomerResponsible;
        result.CompanyId = data.CompanyId;
        result.OnlyActiveResults = data.OnlyActiveResults;
        // request.Id equals data.Id at this point, since the row was loaded by that id.
        result.Generated = await Db.ExistsAsync<PipelineActivity>(x => x.ResourceSearchId == request.Id);

        return result;
    }

    /// <summary>
    /// Creates a new search from the request's Title only; every other field sent by the caller is
    /// ignored. Owner and company come from the session and the search starts active.
    /// </summary>
    public async Task<PipelineResourceSearch> Put(PipelineResourceSearch request)
    {
        var item = new PipelineResourceSearch();

        // IsNullOrEmpty lets a whitespace-only title through; only null or "" is rejected.
        if (string.IsNullOrEmpty(request.Title))
        {
            throw new WorkBookMessageException("Title cannot be empty.");
        }

        // DateTime.Now is read twice, so the two stamps are local time and can differ by a few
        // ticks.
        item.UpdateDate = DateTime.Now;
        item.CreateDate = DateTime.Now;
        item.CompanyId = UserSession.CompanyId;
        item.OwnerResourceId = UserSession.UserId;
        item.Active = true;
        item.Title = request.Title;

        // selectIdentity makes InsertAsync return the new identity as a long, which is narrowed to
        // int for the notification and the re-read.
        var insertId = await Db.InsertAsync(item, selectIdentity: true);
        // The insert notification goes out before the row is re-read, so listeners may query the
        // new search while this handler is still finishing.
        SendToChannel("ResourceSearchUpdated", new { Id = (int)insertId, Action = "Insert" });

        return await this.Get(new PipelineResourceSearchRequest()
        {
            Id = (int)insertId
        });
    }

    /// <summary>
    /// Removal is entirely up to the ResourceSearchDelete procedure, which gets the search id and
    /// the current user id. The handler returns true whenever the procedure does not throw, whether
    /// or not anything was deleted.
    /// </summary>
    public async Task<bool> Delete(PipelineResourceSearchDeleteRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("requests");
        }

        using (var cmd = Db.SqlProc("ResourceSearchDelete", new
        {
            UserId = UserSession.UserId,
            request.Id
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return true;
    }

    /// <summary>
    /// PatchObject turns the patch dictionary into an object with Original and Current copies. The
    /// audit fields are overwritten on Current before Execute, so any UpdateDate or
    /// UpdateResourceId sent in the patch is replaced by the server time and session user.
    /// </summary>
    public async Task<PipelineResourceSearch> Patch(PipelineResourceSearchPatchRequest request)
    {
        var po = await PatchObject(request.Patch);
        po.Current.UpdateDate = DateTime.Now;
        po.Current.UpdateResourceId = UserSession.UserId;

        // execute
        await po.Execute();

        // Unlike the insert notification, this uses Current's Id directly, which already holds the
        // int id of the patched search.
        SendToChannel("ResourceSearchUpdated", new { po.Current.Id, Action = "Update" });

        // Re-reads through the single-item handler so the response reflects what was written, not
        // the in-memory Current.
        return await this.Get(new PipelineResourceSearchRequest()
        {
            Id = po.Current.Id
        });
    }

    /// <summary>
    /// Copy request: the ResourceSearchDuplicate procedure gets the source search id, the title for
    /// the copy and the session user. Only true is returned, not the new search, and no channel
    /// message is sent, so callers must reload the list to see the copy.
    /// </summary>
    public async Task<bool> Put(PipelineResourceSearchCopyRequest request)
    {
        using (var cmd = Db.SqlProc("ResourceSearchDuplicate", new
        {
            UserId = UserSession.UserId,
            request.Id,
            request.Title
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return true;
    }

    #endregion

    #region PipelineResourceSearchExpression

    /// <summary>
    /// Here request.Id is the owning search id, not an expression id. Rows come back sorted by
    /// Index, so clients can rely on that order.
    /// </summary>
    public async Task<List<PipelineResourceSearchExpression>> Get(PipelineResourceSearchExpressionsRequest request)
    {
        var query = Db.From<PipelineResourceSearchExpression>();
        query.Where(x => x.ResourceSearchId == request.Id);
        query.OrderBy(x => x.Index);

        return await Db.SelectAsync(query);
    }

    public async Task<PipelineResourceSearchExpression> Get(PipelineResourceSearchExpressionRequest request)
    {
        return await Db.SingleByIdAsync<PipelineResourceSearchExpression>(request.Id);
    }

    /// <summary>
    /// The expression is loaded first because the procedure needs the owning search id, which the
    /// request does not carry.
    /// </summary>
    public async Task<bool> Delete(PipelineResourceSearchExpressionDeleteRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("requests");
        }

        var expression = await Db.SingleByIdAsync<PipelineResourceSearchExpression>(request.Id);

        // The expression and criteria delete handlers share this procedure and differ only in
        // which of ExpressionId and CriteriaId is passed as null; here CriteriaId is null.
        using (var cmd = Db.SqlProc("ResourceSearchDetailsDelete", new
        {
            UserId = UserSession.UserId,
            SearchId = expression.ResourceSearchId,
            ExpressionId = expression.Id,
            CriteriaId = (int?)null,
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return true;
    }
    #endregion

    #region PipelineResourceSearchExpressionCriteria

    /// <summary>
    /// request.Id is the expression id; every criterion of that expression is returned in no
    /// particular order.
    /// </summary>
    public async Task<List<PipelineResourceSearchExpressionCriteria>> Get(PipelineResourceSearchExpressionCriteriasRequest request)
    {
        var query = Db.From<PipelineResourceSearchExpressionCriteria>();
        query.Where(x => x.ExpressionId == request.Id);

        return await Db.SelectAsync(query);
    }

    public async Task<PipelineResourceSearchExpressionCriteria> Get(PipelineResourceSearchExpressionCriteriaRequest request)
    {
        return await Db.SingleByIdAsync<PipelineResourceSearchExpressionCriteria>(request.Id);
    }

    /// <summary>
    /// The patched criterion is re-read by id after Execute so the response matches the stored row.
    /// </summary>
    public async Task<PipelineResourceSearchExpressionCriteria> Patch(PipelineResourceSearchExpressionCriteriaPatchRequest request)
    {
        var po = await PatchObject(request.Patch);
        // execute
        await po.Execute();

        return await this.Get(new PipelineResourceSearchExpressionCriteriaRequest()
        {
            Id = po.Current.Id
        });
    }

    /// <summary>
    /// Checks run in this order before anything is written: the search must exist, must not be
    /// locked to a different owner, must have no pipeline activities yet, and must have both
    /// Argument and Operator. The first failing check throws and nothing is inserted.
    /// </summary>
    public async Task<PipelineResourceSearchExpressionCriteria> Put(PipelineResourceSearchExpressionCriteriaInsertRequest request)
    {
        var searchData = await Db.SingleByIdAsync<PipelineResourceSearch>(request.ResourceSearchId);
        var criteria = new PipelineResourceSearchExpressionCriteria();

        if (searchData == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PIPELINE_RESOURCE_SEARCH_NOT_FOUND), MessageEnum.PIPELINE_RESOURCE_SEARCH_NOT_FOUND);
        }

        // The lock only blocks other users; the owner can still add criteria to a locked search.
        if (searchData.LockedToOwner && searchData.OwnerResourceId != UserSession.UserId)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PIPELINE_SEARCH_LOCKED_ERROR));
        }

        // After activities have been generated from the search, its criteria can no longer grow,
        // so results stay consistent with the conditions that produced them.
        if (await Db.ExistsAsync<PipelineActivity>(x => x.ResourceSearchId == request.ResourceSearchId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PIPLELINE_SEARCH_RESULTS_EXIST));
        }

        // Only Argument and Operator are required; ColumnId is copied as sent without a check.
        if (string.IsNullOrEmpty(request.Argument) || string.IsNullOrEmpty(request.Operator))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PIPELINE_RESOURCE_SEARCH_REQUIRED));
        }

        criteria.ColumnId = request.ColumnId;
        // request.Id is the parent expression id; ResourceSearchId is used only for the checks
        // above and is not stored on the criterion.
        criteria.ExpressionId = request.Id;
        criteria.Operator = request.Operator;
        criteria.Argument = request.Argument;

        // The new identity comes back as a long and is cast to int for the notification and the
        // re-read.
        var insertId = await Db.InsertAsync(criteria, selectIdentity: true);

        SendToChannel("SearchExpressionCriteriaUpdated", new { Id = (int)insertId, Action = "Insert" });

        return await this.Get(new PipelineResourceSearchExpressionCriteriaRequest()
        {
            Id = (int)insertId
        });
    }


    /// <summary>
    /// SearchId is taken from the request as sent, not looked up from the criterion, and
    /// ExpressionId is passed as null so the procedure targets a single criterion.
    /// </summary>
    public async Task<bool> Delete(PipelineResourceSearchExpressionCriteriaDeleteRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("requests");
        }

        using (var cmd = Db.SqlProc("ResourceSearchDetailsDelete", new
        {
            UserId = UserSession.UserId,
            SearchId = request.SearchId,
            ExpressionId = (int?)null,
            CriteriaId = request.Id
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return true;
    }

    #endregion PipelineResourceSearchExpressionCriteria

    #region PipelineResourceSearchApproval

    /// <summary>
    /// Without ResourceSearchId every approval row is returned; with it, only that search's
    /// approvals.
    /// </summary>
    public async Task<List<PipelineResourceSearchApproval>> Get(PipelineResourceSearchApprovalsRequest request)
    {
        var query = Db.From<PipelineResourceSearchApproval>();

        if (request.ResourceSearchId.HasValue)
        {
            query.Where(x => x.ResourceSearchId == request.ResourceSearchId.Value);
        }

        return await Db.SelectAsync(query);

    }

    public async Task<PipelineResourceSearchApproval> Get(PipelineResourceSearchApprovalRequest request)
    {
        return await Db.SingleByIdAsync<PipelineResourceSearchApproval>(request.Id);
    }

    /// <summary>
    /// Deletes directly by id with no ownership check and returns true even if no row matched.
    /// </summary>
    public async Task<bool> Delete(PipelineResourceSearchApprovalDeleteRequest request)
    {
        await Db.DeleteByIdAsync<PipelineResourceSearchApproval>(request.Id);
        return true;
    }

    /// <summary>
    /// The incoming object itself is modified and inserted: the author becomes the session user and
    /// ApprovalStatus is forced to 0, whatever the caller sent.
    /// </summary>
    public async Task<PipelineResourceSearchApproval> Put(PipelineResourceSearchApproval request)
    {
        request.AuthorResourceId = UserSession.UserId;
        request.ApprovalStatus = 0;

        var insertId = await Db.InsertAsync(request, selectIdentity: true);

        return await this.Get(new PipelineResourceSearchApprovalRequest()
        {
            Id = (int)insertId
        });
    }

    #endregion

    #region PipelineResourceSearchResult

    /// <summary>
    /// ResourceSearchExecute is run for the search before reading, so every call re-runs the search
    /// and then reads whatever rows that procedure leaves in the results table.
    /// </summary>
    public async Task<List<PipelineResourceSearchResult>> Get(PipelineResourceSearchResultsRequest request)
    {
        using (var cmd = Db.SqlProc("ResourceSearchExecute", new
        {
            request.Id
        }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        var query = Db.From<PipelineResourceSearchResult>();
        // OrmLite's Join is an inner join, so a result whose ContactResourceId has no matching
        // Resource row is left out of the list.
        query.Join<PipelineResourceSearchResult, Resource>((x, y) => x.ContactResourceId == y.Id);
        query.Where(x => x.ResourceSearchId == request.Id);

        return await Db.SelectAsync(query);
    }

    public async Task<PipelineResourceSearchResult> Get(PipelineResourceSearchResultRequest request)
    {
        return await Db.SingleByIdAsync<PipelineResourceSearchResult>(request.Id);
    }

    /// <summary>
    /// Applies the patch dictionary to an existing result and re-reads it by id.
    /// </summary>
    public async Task<PipelineResourceSearchResult> Patch(PipelineResourceSearchResultPatchRequest request)
    {
        var po = await PatchObject(request.Patch);

        // execute
        await po.Execute();

        return await this.Get(new PipelineResourceSearchResultRequest()
        {
            Id = po.Current.Id
        });
    }

    /// <summary>
    /// Post does not insert: it turns the whole object into a patch dictionary and goes through
    /// Patch, so it updates the result with the same Id.
    /// </summary>
    public async Task<PipelineResourceSearchResult> Post(PipelineResourceSearchResult request)
    {
        return await this.Patch(new PipelineResourceSearchResultPatchRequest()
        {
            Patch = CreatePatchDictionary(request)
        });
    }

    #endregion

    #region  PipelineResourceSearchExpressionCriteriaArguments

    /// <summary>
    /// request.Id is a column type code, not a row id. Each listed code loads one lookup source
    /// through another service or a query, and maps every row into Id, Name and Type, with Type set
    /// to the code. A code with no case returns an empty list.
    /// </summary>
    public async Task<List<PipelineResourceSearchCriteriaValueVisualization>> Get(PipelineResourceSearchExpressionCriteriaArgumentsRequest request)
    {
        var values = new List<PipelineResourceSearchCriteriaValueVisualization>();

        switch (request.Id)
        {
            case 1:
                foreach (var row in await ResolveAsync<List<ResourceSimpleDTO>>(new ResourceSimpleRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            // Codes 2 and 43 share the ProspectStatus enum; the enum's Value becomes the Id and
            // its Description the Name.
            case 2:
            case 43:
                foreach (var row in await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.ProspectStatus }))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Value,
                        Name = row.Description,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 3:
                foreach (var row in await ResolveAsync<List<ResourceBusiness>>(new ResourceBusinessesRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;

            case 6:
                foreach (var row in await ResolveAsync<List<SetupRessourceProfile>>(new ResourceProfileSetupsRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Title,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 7:
                foreach (var row in await ResolveAsync<List<SetupResourceProfileSubject>>(new SetupResourceProfileSubjectsRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Title,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            // Codes 10 and 12 share one employee list, limited to active employees whose
            // UserAccountTypes are 1, 2 or 3.
            case 10:
            case 12:
                foreach (var row in await ResolveAsync<List<Shared.ServiceModel.DTO.Core.Employee>>(
                             new Shared.ServiceModel.Requests.Resources.Employee.EmployeesRequest
                             {
                                 Active = true, 
                                 UserAccountTypes = new []{1,2,3}
                             }))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.EmployeeName,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 13:
                foreach (var row in await ResolveAsync<List<PipelineActivityType>>(new PipelineActivityTypesRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            // Codes 15, 18 and 42 list resources of type 10, restricted to the distinct contact
            // ids that appear on pipeline activities; activities without a contact are skipped by
            // the HasValue filter.
            case 15:
            case 18:
            case 42:
                var resourceRequest = new Shared.ServiceModel.Requests.Resources.ResourcesRequest()
                    { ResourceType = new List<int>() { 10}, ResourceIds = (await Db.ColumnAsync<int>(Db.From<PipelineActivity>()
                    .Where(x => x.ContactResourceId.HasValue)
                    .Select(x => x.ContactResourceId)
                    .GroupBy(x => x.ContactResourceId))).ToArray() };
                
                // The resolved sequence is projected with AddRange instead of a loop, with the
                // same field mapping as the other cases.
                var results = await ResolveAsync<IEnumerable<Resource>>(resourceRequest);
                values.AddRange(results.Select(x => new PipelineResourceSearchCriteriaValueVisualization()
                {
                    Id = x.Id,
                    Type = request.Id,
                    Name = x.Name
                }));
                break;
            case 20:
                foreach (var row in await ResolveAsync<List<Shared.ServiceModel.DTO.Core.InterestCode.Interest>>(
                             new Shared.ServiceModel.Requests.Core.InterestCode.InterestsRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 21:
                foreach (var row in await ResolveAsync<IEnumerable<Shared.ServiceModel.DTO.Core.Company>>(
                             new Shared.ServiceModel.Requests.Core.CompaniesRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 23:
                foreach (var row in await ResolveAsync<List<PipelineStatus>>(
                             new PipelineStatusesRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 25:
                foreach (var row in await ResolveAsync<List<PipelineRating>>(new PipelineRatingsRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            // Only resources flagged as lead sources are requested for this code.
            case 31:
                foreach (var row in await ResolveAsync<IEnumerable<Resource>>(
                             new Shared.ServiceModel.Requests.Resources.ResourcesRequest()
                             {
                                LeadSource = true
                             }))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 38:
                foreach (var row in await ResolveAsync<List<JobType>>(
                             new Shared.ServiceModel.Requests.Settings.Job.JobTypesRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            case 40:
                foreach (var row in await ResolveAsync<List<Shared.ServiceModel.DTO.Core.CurrencyDTO>>(
                             new Shared.ServiceModel.Requests.Core.CurrenciesRequest()))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            // Only resources flagged as partners are requested for this code.
            case 41:
                foreach (var row in await ResolveAsync<IEnumerable<Resource>>(
                             new Shared.ServiceModel.Requests.Resources.ResourcesRequest()
                             {
                                 Partner = true
                             }))
                {
                    var mapped = new PipelineResourceSearchCriteriaValueVisualization
                    {
                        Id = row.Id,
                        Name = row.Name,
                        Type = request.Id
                    };
                    values.Add(mapped);
                }
                break;
            // Code 46 first finds the distinct ids of active employees who are
            // ResponsibleResourceId on at least one resource of type 6, so each employee appears
            // once however many such resources they own.
            case 46:
                var responsibleResourceIds = await Db.ColumnAsync<int>(Db.From<Shared.ServiceModel.DTO.Core.Employee>()
                    .Select(x => x.Id)
                    .Join<Resource>((x, y) => x.Id == y.ResponsibleResourceId && y.TypeId == 6)
                    .Where(x => x.Active)
                    .GroupBy(x => x.Id));

                // Resolves one EmployeeRequest per id in a single batched call and uses each
                // employee's EmployeeName as the Name.
                var resourceResults = await ResolveAsync<List<Shared.ServiceModel.DTO.Core.Employee>>(
                    responsibleResourceIds.Select(x => new Shared.ServiceModel.Requests.Resources.Employee.EmployeeRequest() { Id = x }).ToArray());

                values.AddRange(resourceResults.Select(x => new PipelineResourceSearchCriteriaValueVisualization()
                {
                    Id = x.Id,
                    Name = x.EmployeeName,
                    Type = request.Id
                }));
                break;
        }

        return values;
    }
    #endregion PipelineResourceSearchExpressionCriteriaArguments

    #region ResourceSearchAttribute

    /// <summary>
    /// request.Id is the search id; every attribute row of that search is returned.
    /// </summary>
    public async Task<List<ResourceSearchAttribute>> Get(PipelineResourceSearchAttributesRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var query = Db.From<ResourceSearchAttribute>();
        query.Where(x => x.ResourceSearchId == request.Id);

        return await Db.SelectAsync(query);
    }

    public async Task<ResourceSearchAttribute> Get(PipelineResourceSearchAttributeRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        return await Db.SingleByIdAsync<ResourceSearchAttribute>(request.Id);
    }

    public async Task<bool> Delete(PipelineResourceSearchAttributeDeleteRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        await Db.DeleteByIdAsync<ResourceSearchAttribute>(request.Id);
        return true;
    }

    /// <summary>
    /// Post is an update: the row must already exist, then it goes through Patch, which blocks
    /// changes to ResourceSearchId and AttributeId and checks the value again.
    /// </summary>
    public async Task<ResourceSearchAttribute> Post(ResourceSearchAttribute request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var existingAttribute = await Db.SingleByIdAsync<ResourceSearchAttribute>(request.Id);

        if (existingAttribute == null)
        {
            throw new Exception("Row not found"); 
        }

        return await Patch(new PipelineResourceSearchAttributePatchRequest()
        {
            Patch = CreatePatchDictionary(request)
        });
    }

    /// <summary>
    /// Insert path: the attribute definition is resolved so Value can be checked and rewritten
    /// according to its DataType before the row is stored.
    /// </summary>
    public async Task<ResourceSearchAttribute> Put(ResourceSearchAttribute request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var attribute = await ResolveAsync<Shared.ServiceModel.DTO.Core.Attribute.Attribute>(new Shared.ServiceModel.Requests.Core.Attribute.AttributeRequest() { Id = request.AttributeId });

        if (attribute == null)
        {
            throw new Exception("Invalid attribute id");
        }

        // A null Value skips validation and is stored as null; a DataType with no case leaves
        // Value exactly as sent.
        if (request.Value != null)
        {
            switch (attribute.DataType)
            {
                case 1://Text
                    //Nothing to do
                    break;
                case 2://Integer
                    int valueInt = 0;
                    // NumberStyles.None accepts digits only, with no sign, spaces or separators:
                    // "42" passes, "-5" and " 42" fail. Rewriting drops leading zeros, so "007" is
                    // stored as "7".
                    if (!int.TryParse(request.Value, NumberStyles.None, CultureInfo.InvariantCulture, out valueInt))
                    {
                        throw new Exception("Input value is not a valid integer");
                    }
                    request.Value = valueInt.ToString(CultureInfo.InvariantCulture);
                    break;
                case 3://Number
                    decimal valueNumber = 0;
                    // NumberStyles.Number allows surrounding spaces, a leading sign, a decimal
                    // point and thousands separators. "1,234.50" parses to 1234.50, and decimal
                    // keeps its scale, so the stored text is "1234.50".
                    if (!decimal.TryParse(request.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out valueNumber))
                    {
                        throw new Exception("Input value is not a valid decimal");
                    }
                    request.Value = valueNumber.ToString(CultureInfo.InvariantCulture);
                    break;
                case 4://Date
                    DateTime valueDate = DateTime.Now;
                    // Parsed with invariant culture; .Date drops the time of day, so every stored
                    // date is at midnight in invariant format.
                    if (!DateTime.TryParse(request.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out valueDate))
                    {
                        throw new Exception("Input value is not a valid date");
                    }
                    request.Value = valueDate.Date.ToString(CultureInfo.InvariantCulture);
                    break;
                case 5://Time
                    DateTime valueTime = DateTime.Now;
                    // Keeps both date and time. DateTime.TryParse fills in the current date when
                    // only a time is given, so a bare time is stored with today's date.
                    if (!DateTime.TryParse(request.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out valueTime))
                    {
                        throw new Exception("Input value is not a valid time");
                    }
                    request.Value = valueTime.ToString(CultureInfo.InvariantCulture);

                    break;
                case 6://Attribute Detail
                    int idDetail = 0;
                    // The value must be a plain non-negative integer and must also resolve to an
                    // existing AttributeDetail; both failures give the same message.
                    if (!int.TryParse(request.Value, NumberStyles.None, CultureInfo.InvariantCulture, out idDetail))
                    {
                        throw new Exception("Input value is not a valid attribute detail");
                    }
                    if (await ResolveAsync<AttributeDetail>(new AttributeDetailRequest() { Id = idDetail } ) == null)
                    {
                        throw new Exception("Input value is not a valid attribute detail");    
                    }
                    request.Value = idDetail.ToString(CultureInfo.InvariantCulture);
                    break;
                case 7://Bool
                    bool valueBool = false;
                    // bool.TryParse accepts "true" or "false" in any letter case, with surrounding
                    // spaces; "1" or "yes" fail. The value is stored as "True" or "False".
                    if (!bool.TryParse(request.Value, out valueBool))
                    {
                       throw new Exception("Input value is not a valid bool");
                    }
                    request.Value = valueBool.ToString();
                    break;
            }
        }

        // Re-reads the row directly by its new id instead of through the single-item Get handler.
        var insertId = await Db.InsertAsync(request, selectIdentity: true);

        return await Db.SingleByIdAsync<ResourceSearchAttribute>((int)insertId);
    }

    /// <summary>
    /// Update path for attributes: loads Original and Current from the patch, rejects any change to
    /// the owning search or the attribute definition, then checks Current's Value with the same
    /// per-DataType rules as the insert handler before executing.
    /// </summary>
    public async Task<ResourceSearchAttribute> Patch(PipelineResourceSearchAttributePatchRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var po = await PatchObject(request.Patch);

        // Moving an attribute row to another search is refused; the row must be deleted and
        // re-inserted instead.
        if (po.Original.ResourceSearchId != po.Current.ResourceSearchId)
        {
            throw new Exception(GetMessage(MessageEnum.NOT_ALLOWED_EDIT_RESOURCE_SEARCH_ID_ERROR));
        }

        if (po.Original.AttributeId != po.Current.AttributeId)
        {
            throw new Exception(GetMessage(MessageEnum.NOT_ALLOWED_EDIT_ATTRIBUTE_ID_ERROR));
        }

        // Resolved from Current's AttributeId, which the previous check has already proved equal
        // to Original's.
        Shared.ServiceModel.DTO.Core.Attribute.Attribute attribute = await ResolveAsync<Shared.ServiceModel.DTO.Core.Attribute.Attribute>(new Shared.ServiceModel.Requests.Core.Attribute.AttributeRequest() { Id = po.Current.AttributeId });

        if (attribute == null)
        {
            throw new Exception("Invalid attribute id");
        }

        // Same rules as the insert handler; a change to one switch should be mirrored in the other
        // so inserted and patched values keep the same format.
        if (po.Current.Value != null)
        {
            switch (attribute.DataType)
            {
                case 1://Text
                    //Nothing to do
                    break;
                case 2://Integer
                    int valueInt = 0;
                    if (!int.TryParse(po.Current.Value, NumberStyles.None, CultureInfo.InvariantCulture, out valueInt))
                    {
                        throw new Exception("Input value is not a valid integer");
                    }
                    po.Current.Value = valueInt.ToString(CultureInfo.InvariantCulture);
                    break;
                case 3://Number
                    decimal valueNumber = 0;
                    if (!decimal.TryParse(po.Current.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out valueNumber))
                    {
                        throw new Exception("Input value is not a valid decimal");
                    }
                    po.Current.Value = valueNumber.ToString(CultureInfo.InvariantCulture);
                    break;
                case 4://Date
                    DateTime valueDate = DateTime.Now;
                    if (!DateTime.TryParse(po.Current.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out valueDate))
                    {
                        throw new Exception("Input value is not a valid date");
                    }
                    po.Current.Value = valueDate.Date.ToString(CultureInfo.InvariantCulture);
                    break;
                case 5://Time
                    DateTime valueTime = DateTime.Now;
                    if (!DateTime.TryParse(po.Current.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out valueTime))
                    {
                        throw new Exception("Input value is not a valid time");
                    }
                    po.Current.Value = valueTime.ToString(CultureInfo.InvariantCulture);
                    break;
                case 6://Attribute Detail
                    int idDetail = 0;
                    if (!int.TryParse(po.Current.Value, NumberStyles.None, CultureInfo.InvariantCulture, out idDetail))
                    {
                        throw new Exception("Input value is not a valid attribute detail");
                    }
                    if (await ResolveAsync<AttributeDetail>(new AttributeDetailRequest() { Id = idDetail }) == null)
                    {
                        throw new Exception("Input value is not a valid attribute detail");
                    }
                    po.Current.Value = idDetail.ToString(CultureInfo.InvariantCulture);
                    break;
                case 7://Bool
                    bool valueBool = false;
                    if (!bool.TryParse(po.Current.Value, out valueBool))
                    {
                        throw new Exception("Input value is not a valid bool");
                    }
                    po.Current.Value = valueBool.ToString();
                    break;
            }
        }

        // execute
        await po.Execute();

        return await Get(new PipelineResourceSearchAttributeRequest()
        {
            Id = po.Current.Id
        });
    }
    #endregion ResourceSearchAttribute
    #region PipelineResourceSearchActivities

    /// <summary>
    /// Creates activities from the selected search
    /// </summary>
    public async Task<bool> Post(PipelineResourceSearchActivityCreateRequest request)
    {
        // ResourceSearchActivityCreate gets the search id and the session user. Once
        // PipelineActivity rows reference this search, the visualization handlers mark it
        // Generated and criteria inserts for it are rejected.
        using (var cmd = Db.SqlProc("ResourceSearchActivityCreate", new
               {
                   UserId = UserSession.UserId,
                   request.Id
               }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        // The notification carries the search id, not ids of any created activities, and is sent
        // only if the procedure did not throw.
        SendToChannel("ResourceSearchActivityUpdated", new { request.Id, Action = "Insert" });

        return true;
    }

    #endregion
}
