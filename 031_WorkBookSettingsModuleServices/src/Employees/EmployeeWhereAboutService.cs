/*
 * Serves employee whereabout data over REST: dated whereabout entries, the single "current
 * whereabout" row each employee has for today, absence lookups, logs and change lists. Most work
 * on dated entries goes through WhereAboutLogic, which is wired to a request bus whose handlers
 * are each built with this service instance. The current-whereabout and internal bulk-delete
 * endpoints query the database directly. Most write endpoints compare the caller's account type
 * with the target employee, tell the acting user about the changed entry, and push a
 * "WhereaboutUpdate" event to every user seen in the last minute. A background trigger broadcasts
 * employees whose entries began in the last six minutes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
using WorkBook.Utility;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.Logic.WhereAbout;
using WorkBook.Settings.Logic.WhereAbout.DTO;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Employees; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WhereaboutVisualization = WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts.WhereaboutVisualization;

namespace WorkBook.Settings.Module.Services.Employees;

/// <summary>
/// Every endpoint needs an authenticated session, and ServiceStack picks the Get, Put, Post, Patch
/// or Delete overload by the request DTO type it receives.
/// </summary>
[Authenticate]
public class EmployeeWhereAboutService : WorkBookService
{
    /// <summary>
    /// Bus that WhereAboutLogic uses to send its queries and commands. It finds each handler by a
    /// type key in the table built in the constructor.
    /// </summary>
    private readonly ICqrsRequestBus _bus;
    private readonly WhereAboutLogic _whereAboutLogic;
    /// <summary>
    /// Values of WhereAboutsAllAbsenceRequest.Period. A missing Period reads as 0 through
    /// GetValueOrDefault, so it means Today.
    /// </summary>
    private const int Today = 0;
    private const int ThisWeek = 1;
    private const int ThisMonth = 2;
    private const int NextMonth = 3;

    /// <summary>
    /// Builds the dispatch table that maps IRequest result types to handlers, each constructed with
    /// this service. The bus lookup uses the dictionary indexer, so a type that is not in the table
    /// throws KeyNotFoundException instead of yielding null.
    /// </summary>
    public EmployeeWhereAboutService()
    {
        var queriesExecutors = new Dictionary<Type, Handler>
        {
            {typeof(IRequest<AddNewWhereaboutsCommandResult>),
                new AddNewWhereaboutCommandHandler(this)},
            {typeof(IRequest<DeleteEmployeeWhereAboutCommandResult>),
                new DeleteWhereAboutCommandHandler(this)},
            {typeof(IRequest<IReadOnlyCollection<WhereaboutVisualization>>),
                new GetCurrentWhereaboutQueryHandler(this)},
            {typeof(IRequest<GetEmployeeQueryResult>),
                new GetEmployeeQueryHandler(this)},
            {typeof(IRequest<GetEmployeeWhereAboutsQueryResult>),
                new GetEmployeeWhereAboutsQueryHandler(this)},
            {typeof(IRequest<GetEmployeeWhereAboutQueryResult>),
                new GetEmployeeWhereAboutQueryHandler(this)},
            {typeof(IRequest<IReadOnlyCollection<TimeEntryAndWhereaboutHours>>),
                new GetTimeEntryAndWhereaboutQueryHandler(this)},
            {typeof(IRequest<GetWhereaboutChangesQueryResult>),
                new GetWhereaboutChangesQueryHandler(this)},
            {typeof(IRequest<WhereAboutType>),
                new GetWhereAboutQueryHandler(this)},
            {typeof(IRequest<IReadOnlyCollection<int>>),
                new GetWhereAboutsEmployeesListQueryHandler(this)},
            {typeof(IRequest<GetWhereAboutsQueryResult>),
                new GetWhereAboutsQueryHandler(this)},
            {typeof(IRequest<WhereAboutAddAccessQueryResult>),
                new WhereAboutAddAccessQueryHandler(this)},
            {typeof(IRequest<WhereAboutConflictsQueryResult>),
                new WhereAboutConflictsQueryHandler(this)},
            {typeof(IRequest<WhereaboutLogsQueryResult>),
                new WhereaboutLogsQueryHandler(this)},
            {typeof(IRequest<GetEmployeeTimeEntryAndWhereaboutQueryResult>),
                new GetEmployeeTimeEntryAndWhereaboutQueryHandler(this)},
            {typeof(IRequest<UpdateWhereaboutCommandResult>), new UpdateWhereaboutCommandHandler(this)},
        };
        _bus = new CqrsRequestBus(x => queriesExecutors[x]);
        // Must be created after _bus because the logic receives the bus and sends its handler work
        // through it.
        _whereAboutLogic = new WhereAboutLogic(_bus,
                                               _configurationFromDb,
                                               _authenticationSpoofer,
                                               _workbookResolver,
                                               _connectionReuser,
                                               _userSessionProvider,
                                               GetLogger<WhereAboutLogic>());
    }

    /// <summary>
    /// Loads one dated entry by Id. A null request raises EWhereAbout1 and a missing row raises
    /// EWhereAbout2.
    /// </summary>
    public async Task<EmployeeWhereabout> Get(EmployeeWhereAboutRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        var record = await Db.SingleAsync<EmployeeWhereabout>(x => x.Id == request.Id);

        if (record == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout2), MessageEnum.EWhereAbout2);
        }

        // The access check runs after the load because it needs the row's EmployeeId. Its response
        // is discarded.
        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
        {
            ResourceId = record.EmployeeId
        });

        return record;
    }

    /// <summary>
    /// Passes the employee, entry Id and date range straight to the logic layer and maps each
    /// result to the visualization DTO.
    /// </summary>
    public async Task<IReadOnlyCollection<EmployeeWhereaboutVisualization>> Get(EmployeeWhereAboutsRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        var whereAbouts = await _whereAboutLogic.GetEmployeeWhereAbouts(request.EmployeeId,
                                                                        request.Id,
                                                                        request.From,
                                                                        request.To);

        return whereAbouts.Select(x => x.ConvertTo<EmployeeWhereaboutVisualization>()).ToList();
    }

    /// <summary>
    /// Forwards the Id to the EmployeeWhereAboutDeleteRequest overload, so both paths share the
    /// same checks and notifications.
    /// </summary>
    [Obsolete("Deprecated as of version 13.0. Use UserSettingViewUpdateRequest instead")]
    public async Task<int> Delete(EmployeeWhereAboutRequest request)
    {
        return await Delete(new EmployeeWhereAboutDeleteRequest { Id = request.Id });
    }

    public async Task<int> Delete(EmployeeWhereAboutDeleteRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        // Loading through Get reuses its existence check and its resource access check on the
        // owning employee, so an unknown Id fails there with EWhereAbout2.
        var setting = await Get(new EmployeeWhereAboutRequest
                                {
                                    Id = request.Id
                                });

        if (setting == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        // Account types 1 and 2 may delete any employee's entry, while higher types may delete
        // only their own. For example, type 3 with UserId 7 deleting an entry owned by employee 9
        // gets EWhereAbout17.
        if (UserSession.UserAccountType > 2 &&
            UserSession.UserId != setting.EmployeeId)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout17), MessageEnum.EWhereAbout17);
        }

        // The owner id comes from the record loaded before DeleteWhereabout runs. The online
        // broadcast goes out before the delete call.
        await updateUsersWhereabouts(setting.EmployeeId);

        var returnValue = await _whereAboutLogic.DeleteWhereabout(request.Id);

        // Only the acting user receives the per-entry event, which carries the deleted Id and its
        // owner.
        SendToUser(UserSession.UserId,
                   "WhereaboutEntryUpdated",
                   new { id = request.Id, employeeId = setting.EmployeeId, type = "Delete" });

        return returnValue;
    }

    /// <summary>
    /// Deletes each item in turn without the transaction wrapper used by the newer array overload.
    /// Results keep the input order.
    /// </summary>
    [Obsolete("Deprecated as of version 13.0. Use EmployeeWhereAboutDeleteRequest[] instead")]
    public async Task<int[]> Delete(EmployeeWhereAboutRequest[] requests)
    {
        var returnItems = new List<int>(requests.Length);

        foreach (var request in requests)
        {
            returnItems.Add(await Delete(new EmployeeWhereAboutDeleteRequest { Id = request.Id }));
        }

        return returnItems.ToArray();
    }

    public async Task<int[]> Delete(EmployeeWhereAboutDeleteRequest[] requests)
    {
        var returnItems = new List<int>();

        // All deletes run inside one CreateTransactionAsync callback. returnItems is filled inside
        // it and read after it completes, and each item still goes through the single-delete
        // checks and events.
        await CreateTransactionAsync(async () =>
        {
            foreach (var request in requests)
            {
                var value = await Delete(request);
                returnItems.Add(value);
            }
        });

        return returnItems.ToArray();
    }

    /// This is for thread-service whereabout remover
    [RequiredRole("1")]
    public async Task<bool> Delete(EmployeeWhereAboutDeleteInternalRequest request)
    {
        // Wraps the single request in an array so it passes through the same in-process and
        // account-type checks as the bulk version.
        return await Delete(new[] { request });
    }

    /// This is for thread-service whereabout remover
    [RequiredRole("1")]
    public async Task<bool> Delete(EmployeeWhereAboutDeleteInternalRequest[] requests)
    {
        // Besides the role attribute, the call must come in-process from a session with account
        // type 1, or it fails with "Not allowed".
        if (!Request.IsInProcessRequest()
            || UserSession.UserAccountType != 1)
        {
            throw new WorkBookServerException("Not allowed");
        }

        var ids = requests.Map(x => x.Id);

        // An empty request list returns false without touching the database.
        if (ids.Count == 0)
        {
            return false;
        }

        // Collects the owning employee ids before deleting, because the rows are gone afterwards.
        // GroupBy yields one row per employee, and the hash set removes any repeats.
        var q = Db.From<EmployeeWhereabout>();
        q.WBIn(x => x.Id, ids);
        q.Select(x => x.EmployeeId);
        q.GroupBy(x => x.EmployeeId);
        var employeeIds = (await Db.WBSelectAsync<EmployeeWhereabout, int>(q))
                          .ToWBHashSet();

        // Deletes straight from the table, bypassing WhereAboutLogic and the per-entry events.
        // Only the online broadcast follows.
        await Db.WBDeleteByIdsAsync<EmployeeWhereabout>(ids);
        await updateUsersWhereabouts(employeeIds);

        return true;
    }

    public async Task<EmployeeWhereabout> Put(EmployeeWhereAboutAdd request)
    {
        // A single-day adapter: when both ends are given they must share a calendar date. For
        // example, From 22:00 on one day and To 06:00 the next is rejected even though it spans
        // only eight hours. If either end is missing, the multi-day Put below rejects it with
        // EWhereAbout1.
        if (request.From.HasValue && request.To.HasValue)
        {
            if (request.From.Value.Date != request.To.Value.Date)
            {
                throw new WorkBookServerException("For multiple days whereabout use different AddEmployeeWhereabout PUT request");
            }
        }

        // Returns the first created record, or null if the logic created none.
        return (await Put(request.ConvertTo<AddEmployeeWhereabout>())).FirstOrDefault();
    }

    public async Task<List<EmployeeWhereabout>> Post(AddEmployeeWhereabout request)
    {
        // Post and Put behave identically for this request type.
        return await Put(request);
    }

    public async Task<List<EmployeeWhereabout>> Put(AddEmployeeWhereabout request)
    {
        var userSession = await GetUserSessionAsync();

        // Rejects a null request, a missing From or To, a Type of 0, or an EmployeeId with no
        // Employee row, all with EWhereAbout1. Short-circuiting means the employee lookup runs
        // only when the earlier checks pass.
        if (request?.From == null
            || request.To == null
            || request.Type == 0
            || await Db.SingleByIdAsync<Employee>(request.EmployeeId) == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        // Same ownership rule as delete: account types above 2 may add entries only for
        // themselves.
        if (userSession.UserAccountType > 2 &&
            userSession.UserId != request.EmployeeId)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout17), MessageEnum.EWhereAbout17);
        }

        var response = await _whereAboutLogic.AddWhereAboutRecord(request.ConvertTo<AddWhereAboutDto>(),
                                                                  userSession.CompanyId,
                                                                  userSession.UserId);

        // The logic reports failures as a numeric id, which is cast to MessageEnum to choose both
        // the message text and the code.
        if (response.IsError)
        {
            throw new WorkBookMessageException(GetMessage((MessageEnum)response.MessageExceptionId), (MessageEnum)response.MessageExceptionId);
        }

        // response.Value can hold several records, and each one is announced to the acting user
        // and returned.
        foreach (var whereAbout in response.Value)
        {
            SendToUser(userSession.UserId,
                       "WhereaboutEntryUpdated",
                       new { id = whereAbout.Id, employeeId = whereAbout.EmployeeId, type = "Insert" });
        }

        // One online broadcast follows, after all the per-entry events.
        await updateUsersWhereabouts(request.EmployeeId);

        return response.Value.Select(x => x.ConvertTo<EmployeeWhereabout>()).ToList();
    }

    /// <summary>
    /// Copies the entry with the given Id to request.Date through the logic layer and returns the
    /// copy. Failures surface as the logic's message code.
    /// </summary>
    public async Task<EmployeeWhereabout> Post(EmployeeWhereAboutDuplicateRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        var response =
            await _whereAboutLogic.DuplicateEmployeeWhereAboutRecord(request.Id,
                                                                     request.Date);

        if (response.IsError)
        {
            throw new WorkBookMessageException(GetMessage((MessageEnum)response.MessageExceptionId), (MessageEnum)response.MessageExceptionId);
        }

        return response.Value.ConvertTo<EmployeeWhereabout>();
    }

    public async Task<EmployeeWhereabout> Patch(EmployeeWhereAboutPatchRequest request)
    {
        if (request.Patch == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        // PatchObject applies the patch to the stored entry and yields both Original and Current.
        // Current is then saved through UpdateWhereabout as an AddWhereAboutDto.
        var po = await this.PatchObject<EmployeeWhereabout>(_userSessionProvider,
                                                            request.Patch);

        var dto = new AddWhereAboutDto(po.Current);

        var response = await _whereAboutLogic.UpdateWhereabout(dto,
                                                               _userSessionProvider.UserSession.CompanyId,
                                                               _userSessionProvider.UserSession.UserId);

        if (response.IsError)
        {
            throw new WorkBookMessageException(GetMessage((MessageEnum)response.MessageExceptionId), (MessageEnum)response.MessageExceptionId);
        }

        await updateUsersWhereabouts(po.Current.EmployeeId);
        // The event uses Original.Id with Current.EmployeeId, so a patch that changes the owner
        // names the new owner.
        SendToUser(_userSessionProvider.UserSession.UserId,
                   "WhereaboutEntryUpdated",
                   new { id = po.Original.Id, employeeId = po.Current.EmployeeId, type = "Update" });

        // The reply is re-read through Get, which repeats the access check on the entry's owner.
        return await Get(new EmployeeWhereAboutRequest
                         {
                             Id = po.Original.Id
                         });
    }

    public async Task<List<WhereaboutVisualization>> Get(CurrentWhereAbout request)
    {
        // Runs in a fixed order: load current entries, mask restricted absences, filter by access,
        // then strip absence codes.
        var result = await _whereAboutLogic.GetCurrentWhereabout(request.Id);

        await RunInProcessAsync(async () =>
        {
            // Only entries that have Absence text are sent for the restriction lookup, keyed by
            // their Id.
            var absenceResult =
                await ResolveAsync<AbsenceCodeRestrictedData>(new AbsenceCodeRestrictedDataInternalRequest
                {
                    Ids = result.Where(x => x.Absence != null)
                                .Select(x => x.Id)
                                .ToList()
                });

            foreach (var whereAbout in result)
            {
                if (whereAbout.AbsenceCode.HasValue)
                {
                    // For a restricted absence code, the absence text is replaced by the
                    // AbsenceRestricted1 message and the color by a fixed color string.
                    if (absenceResult.RestrictedAbsenceCodes.Contains(whereAbout.AbsenceCode.Value))
                    {
                        whereAbout.Absence = GetMessage(MessageEnum.AbsenceRestricted1);
                        whereAbout.Color = "255;128;0";
                    }
                }
            }
        });

        // With ThrowOnNoAccess false, the filter returns only the permitted resource ids instead
        // of failing the request.
        var accessResult = await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
        {
            ResourceIds = result.Select(x => x.Id).ToList(), 
            ThrowOnNoAccess = false
        });
        var accessIdsSet = accessResult.Distinct().ToWBHashSet();

        // Clears AbsenceCode on every entry so no code reaches the caller. This must stay after
        // the restriction loop, which reads the code.
        foreach (var whereAbout in result)
        {
            whereAbout.AbsenceCode = null;
        }
        
        return result
               .Where(x => accessIdsSet.Contains(x.Id))
               .Select(x => x.ConvertTo<WhereaboutVisualization>())
               .ToList();
    }

    /// <summary>
    /// Returns the employee's row dated today in UTC after an access check, or null when OrmLite
    /// finds no such row.
    /// </summary>
    public async Task<EmployeeCurrentWhereabout> Get(CurrentWhereAboutRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
        {
            ResourceId = request.Id
        });

        return await Db.SingleAsync<EmployeeCurrentWhereabout>(x => x.Id == request.Id && x.Date == DateTime.UtcNow.Date);
    }

    public async Task<List<EmployeeCurrentWhereabout>> Get(CurrentWhereAboutsRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        var q = Db.From<EmployeeCurrentWhereabout>();
        q.Where(ecw => ecw.Date == DateTime.UtcNow.Date);
        
        // A null OnlyOutOfOffice counts as false, so InOffice rows are kept.
        if (request.OnlyOutOfOffice.GetValueOrDefault())
        {
            q.Where(ecw => ecw.WhereType != WhereAboutType.InOffice);
        }
        
        var records = await Db.SelectAsync(q);

        // Today's rows are filtered to the employees the caller may see, without failing when none
        // are allowed.
        var accessResult = await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
        {
            ResourceIds = records.Select(x => x.Id).ToList(), 
            ThrowOnNoAccess = false
        });
        var accessIdsSet = accessResult.Distinct().ToWBHashSet();
        
        return records
               .Where(x => accessIdsSet.Contains(x.Id))
               .ToList();
    }

    /// <summary>
    /// Forwards to the CurrentWhereAboutDeleteRequest overload with the same Id.
    /// </summary>
    [Obsolete("Deprecated as of version 13.0. Use CurrentWhereAboutDeleteRequest instead")]
    public async Task<int> Delete(CurrentWhereAboutRequest request)
    {
        return await Delete(new CurrentWhereAboutDeleteRequest
                            {
                                Id = request.Id
                            });
    }

    public async Task<int> Delete(CurrentWhereAboutDeleteRequest request)
    {
        if (request == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
        {
            ResourceId = request.Id
        });

        // Here request.Id is the employee id, so account types above 2 may clear only their own
        // current whereabout.
        if (UserSession.UserAccountType > 2 &&
            UserSession.UserId != request.Id)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout17), MessageEnum.EWhereAbout17);
        }

        await updateUsersWhereabouts(request.Id);

        // Returns the number of rows OrmLite deleted, which is 0 when the employee had no current
        // row.
        return await Db.DeleteAsync<EmployeeCurrentWhereabout>(x => x.Id == request.Id);
    }

    public async Task<EmployeeCurrentWhereabout> Put(CurrentWhereAboutRequest request)
    {
        if (request == null
            || await Db.SingleByIdAsync<Employee>(request.Id) == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout1), MessageEnum.EWhereAbout1);
        }

        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
        {
            ResourceId = request.Id
        });

        if (UserSession.UserAccountType > 2 &&
            UserSession.UserId != request.Id)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EWhereAbout17), MessageEnum.EWhereAbout17);
        }

        // Each employee has at most one row keyed by employee id. Any old row is deleted and a new
        // one is inserted, and a row not dated today is treated as absent so its values never
        // carry into a new day.
        var existing = await Db.SingleByIdAsync<EmployeeCurrentWhereabout>(request.Id);

        if (existing != null)
        {
            await Db.DeleteAsync<EmployeeCurrentWhereabout>(x => x.Id == request.Id);

            if (existing.Date != DateTime.UtcNow.Date)
            {
                existing = null;
            }
        }

        // A 0 in the request means "keep": it falls back to today's existing value, or to defaults
        // 0 and 1 when there is none. For example, a request with WhereType 0 and
        // AccessabilityType 2 over today's row with WhereType InOffice gives InOffice and 2.
        var whereAbout = new EmployeeCurrentWhereabout
                         {
                             Id = request.Id,
                             Date = DateTime.UtcNow.Date,
                             WhereType = request.WhereType == 0
                                             ? existing == null
                                                   ? 0
                                                   : existing.WhereType
                                             : request.WhereType,
                             AccessabilityType = request.AccessabilityType == 0
                                                     ? existing == null
                                                           ? 1
                                                           : existing.AccessabilityType
                                                     : request.AccessabilityType
                         };

        await Db.InsertAsync(whereAbout, true);

        await updateUsersWhereabouts(request.Id);

        // The reply is re-read through Get, which repeats the access check and returns today's
        // stored row.
        return await Get(new CurrentWhereAboutRequest
                         {
                             Id = request.Id
                         });
    }

    private async Task updateUsersWhereabouts(int userId)
    {
        // Wraps one employee id so all broadcasts use the list overload.
        await updateUsersWhereabouts(new[] { userId });
    }

    private async Task updateUsersWhereabouts(IEnumerable<int> userIds)
    {
        var q = Db.From<LoginSessionDTO>();
        // Counts as online any session seen within the last minute (UTC). The ResourceId of each
        // such session receives the event.
        q.Where(x => x.LastSeen > DateTime.UtcNow.AddMinutes(-1));
        var onlineUsers = (await Db.SelectAsync(q))
                          .Select(x => x.ResourceId)
                          .ToList();

        // Nothing is sent when nobody is online. Otherwise the payload holds one {id, type
        // "Update"} item per employee id.
        if (onlineUsers.Count > 0)
        {
            SendToUser(onlineUsers,
                       "WhereaboutUpdate",
                       userIds.Select(x => new { id = x, type = "Update" }));
        }
    }

    public async Task<List<int>> Get(WhereAboutsAllAbsenceRequest request)
    {
        // Both ends start at today's UTC date, and the chosen period moves them.
        var rangeFrom = DateTime.UtcNow.Date;
        var rangeTo = DateTime.UtcNow.Date;

        var q = Db.From<ResourceHoliday>();
        q.SelectDistinct(x => x.ResourceId);
        q.Where(x => x.Deleted == false);

        // Today keeps a one-day range. ThisWeek ends on the day after the week's last day, using
        // the session's week start. ThisMonth runs from today to the first day of next month.
        // NextMonth runs from the first day of next month to the first day of the month after. Any
        // other value throws ArgumentException.
        switch (request.Period.GetValueOrDefault())
        {
            case Today:
                break;
            case ThisWeek:
                rangeTo = rangeFrom.GetLastDayOfWeek(UserSession.WeekStart).AddDays(1);
                break;
            case ThisMonth:
                rangeTo = rangeFrom.GetFirstDayOfMonth()
                                   .AddMonths(1);
                break;
            case NextMonth:
                rangeFrom = rangeFrom.GetFirstDayOfMonth()
                                     .AddMonths(1);
                rangeTo = rangeTo.GetFirstDayOfMonth()
                                 .AddMonths(2);
                break;
            default:
                throw new ArgumentException("Invalid period");
        }

        // && binds tighter than ||, so open-ended holidays match only if they start inside the
        // range. Bounded ones match when they overlap it at all, and both range ends are
        // inclusive.
        q.Where(x => x.EndDate == null && x.StartDate >= rangeFrom && x.StartDate <= rangeTo
                     || rangeFrom <= x.EndDate && x.StartDate <= rangeTo);

        var list = await Db.SelectAsync(q);

        // SelectDistinct means each resource id appears once, however many holidays match.
        return list.Map(x => x.ResourceId);
    }

    public async Task<IReadOnlyCollection<int>> Get(WhereAboutsEmployeesListRequest request)
    {
        // Lists employees for the session user, filtered by the requested company and active flag.
        return await _whereAboutLogic.GetWhereAboutsEmployeesList(UserSession.UserId,
                                                                  request.CompanyId,
                                                                  request.Active);
    }

    public async Task<IReadOnlyCollection<EmployeeWhereaboutVisualization>> Get(EmployeeWhereaboutLogsRequest
                                                                                    request)
    {
        // Reads the change log of one employee or one entry within the date range. Errors become
        // the logic's message code.
        var result = await _whereAboutLogic.GetWhereaboutLogs(request.EmployeeId,
                                                              request.EmployeeWhereaboutId,
                                                              request.From,
                                                              request.To);

        if (result.IsError)
        {
            throw new WorkBookMessageException(GetMessage((MessageEnum)result.MessageExceptionId),
                                               (MessageEnum)result.MessageExceptionId);
        }

        return result.Value.Select(x => x.ConvertTo<EmployeeWhereaboutVisualization>()).ToList();
    }

    public async Task<IReadOnlyCollection<int>> Get(WhereAboutsChangesRequest request)
    {
        // Returns the ids from the logic layer whose whereabouts changed within the given number
        // of minutes.
        return await _whereAboutLogic.GetWhereaboutsChangedList(request.LookbackInMinutes);
    }

    public async Task<EmployeeWhereaboutMissingTimeTrackingVisualization> Get(EmployeeTimeEntryAndWhereaboutRequest
                                                                                   request)
    {
        var result = await _whereAboutLogic.GetEmployeeTimeEntryVsWhereaboutEntries(request.EmployeeId,
                                                                                    request.LookUpStartDate,
                                                                                    request.LookUpEndDate);

        if (result.IsError)
        {
            throw new WorkBookMessageException(GetMessage((MessageEnum)result.MessageExceptionId),
                                               (MessageEnum)result.MessageExceptionId);
        }

        // A null result gives a null reply, and null items in MissingDateAndHours are dropped
        // before mapping.
        return
            result.Value == null
                ? null
                : new EmployeeWhereaboutMissingTimeTrackingVisualization()
                  {
                      EmployeeId = result.Value.EmployeeId,
                      CompanyId = result.Value.CompanyId,
                      MissingDateAndHours = result.Value.MissingDateAndHours
                                                  .Where(x => x != null)
                                                  .Select(x => new EmployeeWhereaboutMissingDateAndHoursVisualization
                                                               {
                                                                   Date = x.Date,
                                                                   Hours = x.Hours
                                                               })
                                                  .ToList()
                  };
    }

    /// Background triggers
    public async Task Post(CheckWhereaboutChange request)
    {
        var timespanEnd = DateTime.UtcNow;
        var timespanStart = timespanEnd.AddMinutes(-6);

        var q = _dbConnector.Db.From<EmployeeWhereaboutModel>();
        // Selects entries that started within the last six minutes and still run now. For example,
        // an entry from 10:02 to 12:00 is picked up by a run at 10:05 but not by one at 10:09,
        // because its From is no longer after the window start.
        q.Where(x => x.From > timespanStart && x.From <= timespanEnd && x.To >= timespanEnd);
        q.GroupBy(x => x.EmployeeId);
        q.Select(x => x.EmployeeId);
        var usersToInform = await _dbConnector.Db.SelectAsync<int>(q);

        // Broadcasts the employee ids to the "WhereaboutUpdate" channel rather than to individual
        // users, and only when at least one id was found.
        if (usersToInform.Any())
        {
            SendToChannel("WhereaboutUpdate",
                          new
                          {
                              list = usersToInform,
                              type = "Update"
                          });
        }
    }
}
