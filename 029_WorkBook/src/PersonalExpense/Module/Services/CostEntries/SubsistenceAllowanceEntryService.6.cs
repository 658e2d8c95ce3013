/*
 * Two request handlers of a partial service class read subsistence allowance data through OrmLite.
 * The first checks that the employee exists, then lists that employee's creditor mappings that are
 * not blocked and allow subsistence allowances, optionally narrowed by company and creditor. The
 * second loads the job and the subsistence allowance setup entry. When the job has a subsistence
 * allowance group with an active, usable entry, it overlays that entry's currency, rates,
 * calculator unit, cost and sale onto the setup entry before returning it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.BusinessModel.Entities.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Entities.CostEntries.SubsistenceAllowanceEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.CostEntries; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        public async Task<List<EmployeeCreditorMappingVisualization>> Get(SubsistenceAllowanceEmployeeCreditorsRequest request)
        {
            // An unknown employee id throws a message exception rather than returning an empty
            // list.
            if (!await Db.ExistsAsync<Employee>(x => x.Id == request.EmployeeId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Entityintegrationerror), MessageEnum.Entityintegrationerror);
            }

            var sql = Db.From<EmployeeCreditorMappingVisualization>();
            // Later Where calls on this expression are combined with AND, so the optional filters
            // below only narrow this base condition.
            sql.Where(x => !x.Blocked && x.UseSubsistenceAllowance && x.EmployeeId == request.EmployeeId);

            if (request.CompanyId != null)
            {
                sql.Where(x => x.CompanyId == request.CompanyId.Value);
            }
            if (request.CreditorId != null)
            {
                sql.Where(x => x.AccountId == request.CreditorId.Value);
            }

            // Returns an empty list when no mapping matches.
            return await Db.SelectAsync(sql);
        }

        public async Task<SubsistenceAllowance> Get(SubsistenceAllowanceJobSubsistanceRequest request)
        {
            // The job is checked first, so a missing job throws before the setup entry is looked
            // up.
            var Job = await Db.SingleByIdAsync<Job>(request.JobId);

            if (Job == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Noerrorfound), MessageEnum.Noerrorfound);
            }

            // Reuses this class's setup entry handler with the same id, and a null result is
            // rejected as invalid data.
            var subsistanceAllowance = await Get(new SubsistenceAllowanceSetupEntryRequest { Id = request.Id });

            if (subsistanceAllowance == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Invaliddata), MessageEnum.Invaliddata);
            }

            // A job without a group returns the setup entry unchanged.
            if (Job.SubsistenceAllowanceGrpId != null)
            {
                var group = await ResolveAsync<SubsistenceAllowanceGroupDataVisualization>(new SubsistenceAllowanceSetupAllowanceEntriesSingleRequest
                {
                    CompanyId = Job.CompanyId,
                    GroupId = Job.SubsistenceAllowanceGrpId.Value,
                    SubsistenceId = request.Id
                });

                // A group with DoNotUse set to null counts as usable, the same as false. A null or
                // inactive group leaves the setup entry untouched.
                if (group != null && group.Active && group.DoNotUse != true)
                {
                    if (group.CurrencyId != null)
                    {
                        subsistanceAllowance.CurrencyId = group.CurrencyId.Value;
                    }
                    if (group.UnitRate != null)
                    {
                        subsistanceAllowance.UnitRate = group.UnitRate.Value;
                    }
                    // Unlike the neighbouring fields, this value is copied without a null check,
                    // so the group's calculator unit always replaces the setup's.
                    subsistanceAllowance.CalculatorUnit = group.CalculatorUnit;
                    // Cost prefers the group's Cost, then its DefaultCost. For example, Cost null
                    // and DefaultCost 12 gives 12. If both are null, the setup cost is kept.
                    if (group.Cost != null)
                    {
                        subsistanceAllowance.Cost = group.Cost.Value;
                    }
                    else if (group.DefaultCost != null)
                    {
                        subsistanceAllowance.Cost = group.DefaultCost.Value;
                    }
                    if (group.UnitRateSale != null)
                    {
                        // Sale is filled from the group's UnitRateSale.
                        subsistanceAllowance.Sale = group.UnitRateSale.Value;
                    }
                }
            }

            return subsistanceAllowance;
        }

    }
}
