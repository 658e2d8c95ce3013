/*
 * Lets accountants list imported Google AdWords campaign rows, edit their job, currency and
 * status, and run stored procedures that recalculate, approve, reject or ignore them. Recalculate,
 * approve and ignore all finish by re-reading the Awaiting rows through Get, so the caller gets
 * the refreshed pending list. Finance access is checked through CheckAccessToFinance when a
 * company is known, and through a join on EmployeeCompany.AllowFinance when it is not. Patch
 * validates first, saves through po.Execute, then runs a job procedure, notifies a channel and
 * re-reads the row.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module;
// using WorkBook.FinanceAdministration.Logic.Query; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings.Logic.Query; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.Requests.Job;
using static WorkBook.Shared.Constants.MessageEnum;
using SystemRole = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.Import;

[Authenticate]
public class GoogleAdWordsService : WorkBookService
{
    [RequiredRole(SystemRole.Accountant)]
    public async Task<List<CampaignDataGoogleAdWords>> Get(GoogleAdWordsRequest request)
    {
        // With an Id, the row is read directly and the status, company and voucher filters are not
        // applied; finance access is checked only when the row has a company.
        if (request.Id.HasValue)
        {
            var data = await Db.SingleByIdAsync<CampaignDataGoogleAdWords>(request.Id.Value);
            if (data is not null)
            {
                if (data.CompanyId.HasValue)
                {
                    await CheckAccessToFinance(data.CompanyId.Value);
                }
            }

            return [data];
        }

        // Defaulting the status means a request without one lists only pending rows; this also
        // changes the incoming request object.
        request.Status ??= (int)GoogleadwordsStatus.Awaiting;

        var qry = Db.From<CampaignDataGoogleAdWords>();
        if (request.CompanyId.HasValue)
        {
            qry.Where(x => x.CompanyId == request.CompanyId.Value);
            await CheckAccessToFinance(request.CompanyId);
        }
        else
        {
            // The left join keeps rows with no company and rows of companies where the current
            // user has finance access. Example: a row for a company where the user has no
            // AllowFinance entry gets a null y.AllowFinance and has a non-null CompanyId, so the
            // Where below drops it.
            qry.LeftJoin<EmployeeCompany>((x, y) =>
                x.CompanyId == y.CompanyId
                && y.EmployeeId == UserSession.UserId
                && y.AllowFinance == true);
            qry.Where<CampaignDataGoogleAdWords, EmployeeCompany>((x, y) =>
                x.CompanyId == null || y.AllowFinance == true);
        }

        if (!string.IsNullOrEmpty(request.VoucherNumber))
        {
            qry.Where((x) => x.VouchNumber == request.VoucherNumber);
        }
        qry.Where(x => x.Status == request.Status.Value);
        return await Db.SelectAsync(qry);
    }

    [RequiredRole(SystemRole.Accountant)]
    public async Task<CampaignDataGoogleAdWords> Patch(GoogleAdWordsRequest request)
    {
        var po = await this.PatchObject<CampaignDataGoogleAdWords>(_userSessionProvider, request.Patch);
        po.CheckForAllowedChanges(x => new { x.JobId, x.CurrencyCode, x.Status });

        if (po.Changed(x => x.CurrencyCode))
        {
            // Clearing the currency is refused, and a non-null code is accepted only if the query
            // finds at least one matching currency row.
            if (po.Current.CurrencyCode == null)
            {
                throw MessageException(InvalidCurrency);
            }

            var sql = Db.From<CurrencyDTO>();
            // The code must equal a stored ISO code exactly.
            sql.Where<CurrencyDTO>((x) => x.IsoCode == po.Current.CurrencyCode);
            var currencies = await Db.SelectAsync(sql);
            if (!currencies.Any())
            {
                throw MessageException(InvalidCurrency);
            }
        }

        // Access is checked against the company the row had before this patch, whether or not the
        // job changes.
        await CheckAccessToFinance(po.Original.CompanyId);

        // Setting a job moves the row to that job's company, which needs finance access too;
        // clearing the job also clears the company.
        if (po.Changed(x => x.JobId))
        {
            if (po.Current.JobId != null)
            {
                var job = new JobViewVisualization();
                var jobs = await ResolveAsync(new JobsRequest
                {
                    JobIds = [po.Current.JobId.Value]
                });
                // The empty JobViewVisualization created above is replaced here; First throws if
                // the jobs request returns no job.
                job = jobs.First();

                await CheckAccessToFinance(job.CompanyId);

                po.Current.CompanyId = job.CompanyId;
            }
            else
            {
                po.Current.CompanyId = null;
            }
        }

        await po.Execute();

        // This reads the raw patch, so the procedure runs only when a non-empty JobId was sent,
        // and only after the row is saved, so it sees the new job.
        if (request.Patch.ContainsKey(nameof(request.JobId)) && !string.IsNullOrEmpty(request.Patch[nameof(request.JobId)]))
        {
            using var cmd = Db.SqlProc("CampaignDataGoogleAdwordsJobUpdate", new
            {
                UserId = UserSession.UserId,
                CampaignDataGoogleAdwordsId = po.Current.Id,
            });
            await cmd.ExecuteNonQueryAsync();
        }

        SendToChannel("GoogleImportUpdated", new
        {
            po.Current.Id,
            Change = "Update",
        });

        // Re-reading through Get returns the row as stored and repeats the finance access check
        // for its company.
        return (await Get(new GoogleAdWordsRequest
        {
            Id = po.Current.Id,
        })).First();
    }

    [RequiredRole(SystemRole.Accountant)]
    public async Task<List<CampaignDataGoogleAdWords>> Post(GoogleAdWordsRecalculateRequest request)
    {
        // The procedure runs as the current user; the result is filtered by Get's finance-access
        // join.
        using var cmd = Db.SqlProc("CampaignDataGoogleAdwordsUpdate", new
        {
            UserId = UserSession.UserId,
        });
        await cmd.ExecuteNonQueryAsync();

        return (await Get(new GoogleAdWordsRequest
        {
            Status = (int)GoogleadwordsStatus.Awaiting,
        }));
    }

    [RequiredRole(SystemRole.Accountant)]
    public async Task<List<CampaignDataGoogleAdWords>> Post(GoogleAdWordsApproveRequest request)
    {
        using var cmd = Db.SqlProc("CampaignDataGoogleAdwordsApprove", new
        {
            UserId = UserSession.UserId,
            Description = request.Description,
            VoucherDate = request.VoucherDate,
        });
        await cmd.ExecuteNonQueryAsync();

        return (await Get(new GoogleAdWordsRequest
        {
            Status = (int)GoogleadwordsStatus.Awaiting,
        }));
    }

    [RequiredRole(SystemRole.Accountant)]
    public async Task<bool> Post(CampaignVoucherRejectRequest request)
    {
        // The company's finance access is checked before the rejection procedure runs.
        await CheckAccessToFinance(request.CompanyId);
        using var cmd = Db.SqlProc("CampaignVoucherReject", new
        {
            UserId = UserSession.UserId,
            CompanyId = request.CompanyId,
            VoucherNumber = request.VoucherNumber,
        });
        await cmd.ExecuteNonQueryAsync();

        return true;
    }

    [RequiredRole(SystemRole.Accountant)]
    public async Task<List<CampaignDataGoogleAdWords>> Post(GoogleAdWordsIgnoreRequest request)
    {
        var qry = Db.From<CampaignDataGoogleAdWords>();
        // This is an inner join, so rows without a company, or in companies where the user lacks
        // finance access, are never marked as ignored, unlike in Get.
        qry.Join<EmployeeCompany>((x, y) =>
            x.CompanyId == y.CompanyId
            && y.EmployeeId == UserSession.UserId
            && y.AllowFinance == true);
        // Only pending rows with a cost of exactly zero are moved to Ignore, then saved in one
        // batch; when none match, nothing is updated.
        qry.Where((x) => x.Status == (int)GoogleadwordsStatus.Awaiting && x.Cost == 0);

        var campagins = await Db.SelectAsync(qry);

        foreach (var campaginDTO in campagins)
        {
            campaginDTO.Status = (int)GoogleadwordsStatus.Ignore;
        }
        await Db.UpdateAllAsync(campagins);

        return (await Get(new GoogleAdWordsRequest
        {
            Status = (int)GoogleadwordsStatus.Awaiting,
        }));
    }
}
