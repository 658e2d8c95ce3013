/*
 * Exposes ServiceStack endpoints for planning-poker data stored through OrmLite: sessions, the
 * tasks placed in a session, and the resources that are members of a session. Each handler checks
 * the request against the database, often confirming that the caller has a PokerSessionResources
 * row for UserSession.UserId. It then inserts, updates, deletes or selects rows and returns the
 * affected entity or true. Deletions remove dependent rows first: a task's PokerTaskEstimation
 * rows go before the task, and a session's tasks, member rows and estimations go before the
 * session. The session listing joins sessions with their tasks and folds the rows into one summary
 * per session.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Development;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Development;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.DevelopmentTesting.Module.Services;

/// <summary>
/// Every handler requires an authenticated caller, and the membership checks below compare rows
/// against that caller's UserSession.UserId.
/// </summary>
[Authenticate]
public class PokerPlanningService : WorkBookService
{
    /// <summary>
    /// Adds a task to an existing session with Open status and returns the entity with its
    /// database-assigned Id. The session check runs first and the task access call second, so no
    /// row is written if either one fails.
    /// </summary>
    public async Task<PokerTask> Put(PokerPlanningTaskInsertRequest request)
    {
        //Check if the poker session is valid
        var pSesionExists = await Db.ExistsAsync<PokerSession>(psession => psession.Id == request.SessionId);
        if (!pSesionExists)
        {
            throw new WorkBookServerException("SessionId is not valid");
        }

        //Check if we have access to the task
        await ResolveAsync<bool>(new TaskAccessRequest { Id = request.TaskId }, HttpMethods.Get);

        //Insert the task
        var ptask = new PokerTask
        {
            PokerSessionId = request.SessionId,
            TaskId = request.TaskId,
            Status = (int)PokerTaskStatus.Open
        };
        // InsertAsync with selectIdentity true returns the new identity as a long; it is narrowed
        // to int and copied back so the caller receives the stored Id.
        ptask.Id = (int)await Db.InsertAsync(ptask, true);

        return ptask;
    }

    /// <summary>
    /// Sets a session task's status and estimate. Only statuses 10, 30 and 40 are accepted: 10 and
    /// 30 clear any earlier estimate, while 40 stores the estimate and comment. Only Status,
    /// StoryPoint and Comment are written back to the row.
    /// </summary>
    public async Task<WorkBook.Shared.ServiceModel.DTO.Development.PokerTask> Post(PokerPlanningTaskStatusChangeRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var sessionTask = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Development.PokerTask>(request.Id);

        if (sessionTask is null)
        {
            throw new WorkBookServerException("Invalid session task");
        }

        // Any other value, such as 20, is rejected before the record is changed.
        int[] validStatus = { 10, 30, 40 };
        if (!validStatus.Contains(request.Status))
        {
            throw new ArgumentNullException("Invalid session task status");
        }

        // Moving a task to 10 or 30 sets the points to null and the comment to an empty string, so
        // the task keeps no earlier estimate.
        if (request.Status is 10 or 30)
        {
            sessionTask.Status = request.Status;
            sessionTask.StoryPoint = null;
            sessionTask.Comment = "";
        }
        else if (request.Status is 40)
        {
            sessionTask.Status = request.Status;
            // Decimal.ToInt32 truncates toward zero, so an Estimate of 3.7 is stored as 3 and -0.5
            // as 0. A value outside the int range throws OverflowException.
            sessionTask.StoryPoint = Decimal.ToInt32(request.Estimate);
            sessionTask.Comment = request.Comment;
        }

        // The where clause limits the update to this row, and every column other than the three
        // listed keeps its stored value.
        await Db.UpdateOnlyFieldsAsync(sessionTask, onlyFields: task => new { task.Status, task.StoryPoint, task.Comment }, where: x => x.Id == request.Id);

        return sessionTask;
    }

    /// <summary>
    /// Removes a task from a session only if the task is not yet Closed and the caller is a member
    /// of that task's session. The task's estimations are deleted before the task itself.
    /// </summary>
    public async Task<bool> Delete(PokerPlanningTaskDeleteRequest request)
    {
        //Check if the poker session task id is valid
        var isPTskExists = await Db.ExistsAsync<PokerTask>(ptask => ptask.Id == request.Id);
        if (!isPTskExists)
        {
            throw new WorkBookServerException("Id is not valid");
        }

        //Check if the poker session task exists
        var pokerTask = await Db.SingleByIdAsync<PokerTask>(request.Id);
        if (pokerTask is null)
        {
            throw new WorkBookServerException("The planning session task does not exist");
        }

        //The task should not be estimated yet
        if (pokerTask.Status is (int)PokerTaskStatus.Closed)
        {
            throw new WorkBookServerException("You are now allowed to remove the task from this session because the task has already been estimated");
        }

        //Check if the current user is a resource of the poker session
        var pSesionExists = await Db.ExistsAsync<PokerSessionResources>(psession => psession.PokerSessionId == pokerTask.PokerSessionId && psession.ResourceId == UserSession.UserId);
        // Membership is checked against the session the task belongs to, as read from the stored
        // row, not against a session given in the request.
        if (!pSesionExists)
        {
            throw new WorkBookServerException("You are now allowed to remove the task from this session.");
        }

        // Estimations reference the task through PokerTaskId, so they are deleted before the task
        // row. Every estimation for this task is removed, whoever entered it.
        var x=Db.From<PokerTaskEstimation>();
        x.Where(estimation=>estimation.PokerTaskId==request.Id);
        //Delete all the estimation that is attached to the an estimation for this session
        await Db.DeleteAsync(x);

        //Delete the poker session task
        await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.Development.PokerTask>(request.Id);

        return true;
    }

    /// <summary>
    /// Returns all member rows of the session. An existing session with no members yields an empty
    /// list, while an unknown SessionId throws.
    /// </summary>
    public async Task<List<PokerSessionResources>> Get(PokerPlanningSessionResourcesRequest request)
    {
        //Check if the poker session is valid
        var pSesionExists = await Db.ExistsAsync<PokerSession>(psession => psession.Id == request.SessionId);
        if (!pSesionExists)
        {
            throw new WorkBookServerException("SessionId must be set");
        }

        //Select all the session resources
        var x = Db.From<PokerSessionResources>();
        x.Where(sessionResource => sessionResource.PokerSessionId == request.SessionId);
        return await Db.SelectAsync(x);
    }

    /// <summary>
    /// Adds a resource to a session. The checks run in this order: the session exists, the caller
    /// has access to the resource, the caller is already a member, and the resource is not yet a
    /// member. The insert happens only after all four pass, so a session with no members cannot
    /// gain one through this handler.
    /// </summary>
    public async Task<PokerSessionResources> Put(PokerPlanningSessionResourceInsertRequest request)
    {
        //Check if the poker session is valid
        var pSesionExists = await Db.ExistsAsync<PokerSession>(psession => psession.Id == request.SessionId);
        if (!pSesionExists)
        {
            throw new WorkBookServerException("SessionId must be set");
        }

        //Check if we have access to the resource
        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = request.ResourceId }, HttpMethods.Get);

        //Only session resources can add other resources
        var isSessionResource = await Db.ExistsAsync<PokerSessionResources>(psession => psession.PokerSessionId == request.SessionId && psession.ResourceId == UserSession.UserId);
        if (!isSessionResource)
        {
            throw new WorkBookServerException("You are now allowed to remove the task from this session.");
        }

        //Check if the resource is already added to the session
        if (await Db.ExistsAsync<PokerSessionResources>(sessionResource => sessionResource.PokerSessionId == request.SessionId && sessionResource.ResourceId == request.ResourceId))
        {
            throw new WorkBookServerException("The resource is already added to the session.");
        }

        //Insert the resources
        var pokersessionResource = new PokerSessionResources {
            PokerSessionId = request.SessionId,
            ResourceId = request.ResourceId
        };
        // The identity returned by the insert is narrowed to int and stored on the entity that
        // goes back to the caller.
        pokersessionResource.Id = (int)await Db.InsertAsync(pokersessionResource, true);

        //Return the inserted resource
        return pokersessionResource;
    }

    /// <summary>
    /// Removes a member row by its Id. The caller must be a member of the same session and may also
    /// remove their own row, because the membership check runs before the delete.
    /// </summary>
    public async Task<bool> Delete(PokerPlanningSessionResourceDeleteRequest request)
    {
        //Check if the poker session resource id is valid
        var isSessionResource = await Db.ExistsAsync<PokerSessionResources>(sessionResource => sessionResource.Id == request.Id);
        if (!isSessionResource)
        {
            throw new WorkBookServerException("Id is not valid");
        }

        //Check if the poker session resource exists
        var pokerSessionResource = await Db.LoadSingleByIdAsync<PokerSessionResources>(request.Id);
        if (pokerSessionResource is null)
        {
            throw new WorkBookServerException("The planning session resource does not exist");
        }

        //Only session resources can remove resources from the session
        var isCurrentUserRecord = await Db.ExistsAsync<PokerSessionResources>(psession => psession.PokerSessionId == pokerSessionResource.PokerSessionId && psession.ResourceId == UserSession.UserId);
        if (!isCurrentUserRecord)
        {
            throw new WorkBookServerException("You are now allowed to remove the resource from this session.");
        }

        //Delete resources
        await Db.DeleteByIdAsync<PokerSessionResources>(request.Id);

        return true;
    }

    /// <summary>
    /// Creates a session after checking that the responsible resource exists and that the status is
    /// a PokerSessionStatus value. A null Status is treated as Open, and a null CreateDate becomes
    /// the server's local current time.
    /// </summary>
    public async Task<PokerSession> Post(PokerPlanningInsertSessionRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var resExists = await Db.ExistsAsync<Resource>(res => res.Id == request.ResponsibleResourceId);
        if (!resExists)
        {
            throw MessageException(MessageEnum.RESPONSIBLERESOURCEEXISTS);
        }

        // The same Open default is applied here and in the insert below, so a null Status passes
        // validation and is stored as Open. Enum.IsDefined rejects any int that the enum does not
        // declare.
        var pokerSessionStatusExists = Enum.IsDefined(typeof(PokerSessionStatus), request.Status ?? (int)PokerSessionStatus.Open);
        if (!pokerSessionStatusExists)
        {
            throw MessageException(MessageEnum.SESSION_STATUSEXISTS);
        }

        var insertPokerSession = new PokerSession
        {
            Title = request.Title,
            CreateDate = request.CreateDate ?? DateTime.Now,
            Status = request.Status ?? (int)PokerSessionStatus.Open,
            ResponsibleResourceId = request.ResponsibleResourceId
        };
        var id = (int)await Db.InsertAsync(insertPokerSession, true);

        // Listeners on the PokerSessionUpdated channel receive the new Id once the row exists; the
        // UserName field carries the literal Insert rather than a user name.
        SendToChannel("PokerSessionUpdated", new { Id = id, UserName = "Insert" });

        // The row is read back so the response shows the stored values, including the defaults
        // applied above.
        return await Db.SingleByIdAsync<PokerSession>(id);
    }

    /// <summary>
    /// Updates the title, responsible resource and status of an existing session and leaves
    /// CreateDate unchanged. A null Status resets the session to Open instead of keeping its
    /// current status.
    /// </summary>
    public async Task<PokerSession> Put(PokerPlanningUpdateSessionRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // An Id of 0 is rejected up front, before any database lookup.
        if (request.Id == 0)
        {
            throw new WorkBookMessageException("Id for the poker session is required");
        }

        var resExists = await Db.ExistsAsync<Resource>(res => res.Id == request.ResponsibleResourceId);
        if (!resExists)
        {
            throw MessageException(MessageEnum.RESPONSIBLERESOURCEEXISTS);
        }

        var pokerSessionStatusExists = Enum.IsDefined(typeof(PokerSessionStatus), request.Status ?? (int)PokerSessionStatus.Open);
        if (!pokerSessionStatusExists)
        {
            throw MessageException(MessageEnum.SESSION_STATUSEXISTS);
        }

        var sessionExists = await Db.ExistsAsync<PokerSession>(session => session.Id == request.Id);
        if (!sessionExists)
        {
            throw MessageException(MessageEnum.SESSION_DONTEXISTS);
        }

        var pokerSessionUpdate = await Db.SingleByIdAsync<PokerSession>(request.Id);
        pokerSessionUpdate.Title = request.Title;
        pokerSessionUpdate.ResponsibleResourceId = request.ResponsibleResourceId;

        pokerSessionUpdate.Status = request.Status ?? (int)PokerSessionStatus.Open;
        // Only these three columns are written, limited to this session's row.
        await Db.UpdateOnlyFieldsAsync(pokerSessionUpdate, onlyFields: pokerSession => new { pokerSession.Title, pokerSession.ResponsibleResourceId, pokerSession.Status }, where: x => x.Id == request.Id);
        return pokerSessionUpdate;
    }

    /// <summary>
    /// Deletes a session together with its dependent rows: first its tasks, then its member rows,
    /// then the estimations of those tasks, and finally the session itself.
    /// </summary>
    public async Task<bool> Delete(PokerPlanningDeleteSessionRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Id == 0)
        {
            throw new WorkBookMessageException("Id for the poker session is required");
        }

        var sessionExists = await Db.ExistsAsync<PokerSession>(session => session.Id == request.Id);
        if (!sessionExists)
        {
            throw MessageException(MessageEnum.SESSION_DONTEXISTS);
        }

        // The task Ids are collected in memory first, because the estimation delete below filters
        // on them after the task rows are gone.
        var x = Db.From<PokerTask>();
        x.Where(ptask=>ptask.PokerSessionId== request.Id);
        var pokerTasks = await Db.SelectAsync(x);

        // The Any guard skips the bulk delete when the session has no tasks; the same pattern
        // applies to member rows below.
        if (pokerTasks.Any())
        {
            await Db.WBDeleteByIdsAsync<PokerTask>(pokerTasks.Select(x => x.Id));
        }
        
        var xx = Db.From<PokerSessionResources>();
        xx.Where(presources => presources.PokerSessionId == request.Id);
        var pokerSessionResources = await Db.SelectAsync(xx);

        if (pokerSessionResources.Any())
        {
            await Db.WBDeleteByIdsAsync<PokerSessionResources>(pokerSessionResources.Select(x=>x.Id));
        }

        // Estimations are removed only when the session had both tasks and member rows.
        if (pokerTasks.Any() && pokerSessionResources.Any())
        {
            var delPokerSessionEstimations = Db.From<PokerTaskEstimation>();
            // WBIn matches PokerTaskId against the collected Ids, so tasks 4 and 9 remove every
            // estimation whose PokerTaskId is 4 or 9.
            delPokerSessionEstimations.WBIn(x => x.PokerTaskId, pokerTasks.Select(ptask=>ptask.Id));
            await Db.ParameterizeDeleteAsync(delPokerSessionEstimations);
        }

        await Db.DeleteByIdAsync<PokerSession>(request.Id);
        return true;
    }

    /// <summary>
    /// Lists one summary per session across the whole table. Because the join is an inner join,
    /// sessions that have no tasks do not appear.
    /// </summary>
    public async Task<List<PokerSessionTaskVisualization>> Get(PokerPlanningSessionRequest request)
    {
        var x = Db.From<PokerSession>().Join<PokerTask>((ps, pt) => ps.Id == pt.PokerSessionId)
            .Select<PokerSession, PokerTask>(
                (ps, pt) => new
                {
                    PokerSessionId = ps.Id,
                    PokerTaskId = pt.Id,
                    PokerSessionStatus=ps.Status,
                    PokerSessionTitle=ps.Title,
                    ResponsibleResourceId=ps.ResponsibleResourceId,
                    PokerTaskStatus = pt.Status,
                    StoryPoints = pt.StoryPoint,
                    CreateDate =ps.CreateDate
                }
            );
        // Each returned row is one session and task pair, carrying the session fields together
        // with that task's status and points.
        var result = await Db.SelectAsync<PokerSessionTaskVisualization>(x);

        // Each row gets totals for its whole session. For example, one Open task and two Closed
        // tasks with 5 and 3 points give TotalOpen 1, TotalClosed 2 and TotalEstimatedStoryPoints
        // 8 on all three rows.
        foreach (var session in result)
        {
            session.TotalEstimatedStoryPoints = result.Where(x => x.PokerSessionId == session.PokerSessionId).Select(x => x.StoryPoints).Sum();
            session.TotalOpen = result.Where(x => x.PokerSessionId == session.PokerSessionId && x.PokerTaskStatus == (int)PokerTaskStatus.Open).Select(x => x.PokerTaskId).Count();
            session.TotalSkipped = result.Where(x => x.PokerSessionId == session.PokerSessionId && x.PokerTaskStatus == (int)PokerTaskStatus.Skipped).Select(x => x.PokerTaskId).Count();
            session.TotalClosed = result.Where(x => x.PokerSessionId == session.PokerSessionId && x.PokerTaskStatus == (int)PokerTaskStatus.Closed).Select(x => x.PokerTaskId).Count();
        }

        // GroupBy keeps the first row of each session. The totals are the same on every row of a
        // session, but PokerTaskId, PokerTaskStatus and StoryPoints on the returned item describe
        // only that one task.
        var visualization = result.GroupBy(x => x.PokerSessionId).Select(x => x.FirstOrDefault()).ToList();
        return visualization;
    }

}
