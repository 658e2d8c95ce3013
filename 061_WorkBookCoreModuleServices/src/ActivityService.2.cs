/*
 * Serves read lookups for activity phases, their per-language texts, activity language rows and
 * company–activity links, plus one phase reordering action. Most methods build an OrmLite query on
 * the shared Db connection and return the matching rows, with null for single lookups that find
 * nothing. Phase reordering runs a stored procedure with the session user, then re-reads a
 * neighbouring phase by id arithmetic.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.DataAccess.Activities;
using WorkBook.Resources.Logic.Activities;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Roles;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Exceptions.Common;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Companies;

namespace WorkBook.Core.Module.Services;

public partial class ActivityService : WorkBookService
{
    //PHASES------------------------------------------------------------------
    public async Task<ActivityPhase?> Get(ActivityPhaseRequest request)
    {
        return await Db.SingleByIdAsync<ActivityPhase>(request.Id);
    }

    public async Task<List<ActivityPhase>> Get(ActivityPhasesRequest request)
    {
        return await Db.SelectAsync<ActivityPhase>();
    }

    /// <summary>
    /// Callers must hold the role given here before the stored procedure runs.
    /// </summary>
    [RequiredRole("2")]
    public async Task<ActivityPhase?> Post(ActivityPhaseRenumRequest request)
    {
        // The procedure receives the session user, the phase id and the nullable direction flag,
        // and does the move itself.
        using (var proc = Db.SqlProc("ActPhaseRenumMove", new
                                                          {
                                                              UserId  = UserSession.UserId,
                                                              Id      = request.Id,
                                                              MoveUp  = request.MoveUp
                                                          }))
        {
            await proc.ExecuteNonQueryAsync();

            // Only MoveUp == true returns Id + 1. False or null both fall through to Id - 1, e.g.
            // Id 5 returns phase 6 for true and phase 4 otherwise. Either read yields null if that
            // id has no row.
            if (request.MoveUp.HasValue)
            {
                if (request.MoveUp.Value)
                    return await Db.SingleByIdAsync<ActivityPhase>(request.Id + 1);
            }

            return await Db.SingleByIdAsync<ActivityPhase>(request.Id - 1);
        }
    }

    //PHASE - LANGUAGE
    public async Task<ActivityPhaseLanguage?> Get(ActivityPhaseLanguageRequest request)
    {
        var q = Db.From<ActivityPhaseLanguage>();
        // Join is an inner join, so texts whose language has no ActivatedLanguage row are dropped.
        q.Join<ActivatedLanguage>((phase, activate) => phase.LanguageInterfaceId == activate.Id);
        q.Where(x => x.PhaseId             == request.PhaseId &&
                     x.LanguageInterfaceId == request.LanguageId);

        // Returns the first matching row, or null when the phase has no text in that language.
        return await Db.SingleAsync(q);
    }

    public async Task<List<ActivityPhaseLanguage>> Get(ActivityPhaseLanguagesRequest request)
    {
        var q = Db.From<ActivityPhaseLanguage>();
        q.Join<ActivatedLanguage>((phase, activate) => phase.LanguageInterfaceId == activate.Id);
        q.Where(x => x.PhaseId == request.PhaseId);

        return await Db.SelectAsync(q);
    }

    //ACTIVITY - LANGUAGE
    public async Task<ActivityLanguage?> Get(ActivityLanguageRequest request)
    {
        return await Db.SingleByIdAsync<ActivityLanguage>(request.Id);
    }

    public async Task<List<ActivityLanguage>> Get(ActivityLanguagesRequest request)
    {
        var q = Db.From<ActivityLanguage>();

        // Each optional filter narrows the same query, and every condition is combined with AND.
        if (request.LanguageId.HasValue)
            q.Where(x => x.LanguageId == request.LanguageId.Value);

        if (request.ActivatedLanguages)
            q.Join<ActivatedLanguage>((x, y) => x.LanguageId == y.Id);

        if (request.Activity)
        {
            q.Join<Activity>((x, y) => x.ActivityId == y.Id);
            // Where<Activity> targets the joined Activity table, keeping only texts of active
            // activities.
            q.Where<Activity>(x => x.Active == true);
        }

        return await Db.SelectAsync(q);
    }

    public async Task<CompanyActivity?> Get(CompanyActivityRequest request)
    {
        var q = Db.From<CompanyActivity>();
        // Matches on the company and activity pair and returns null if no link exists.
        q.Where(x => x.CompanyId == request.CompanyId && x.ActivityId == request.ActivityId);
        return await Db.SingleAsync(q);
    }
}
