/*
 * Serves an authenticated request for a company's debtor list, choosing the query by the request's
 * user account type. Administrator and Finance users get every debtor of the company. Merged users
 * get only their own debtors, with their reminders attached before each is converted to the
 * returned partner shape. The finance access check runs before any database read.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Logic.Validation;
using WorkBook.FinanceAdministration.Logic.Validation.Debtors;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.Shared.DataAccess.Finance_and_Administration;
using WorkBook.Shared.ServiceModel.DTO.CRM;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.MergedModels.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Fixit.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Responses.Common;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtors;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    [Authenticate]
    public partial class DebtorService : WorkBookService
    {

        /// <summary>
        /// Initialize the Module specific dependencies.
        /// </summary>
        public DebtorService()
        {
        }

        /// <summary>
        /// Gets the debtors.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task<List<FinancialPartner>> Get(DebtorsRequest request)
        {
            // Awaited before any query, so its outcome applies to every account-type branch below.
            await CheckAccessToFinance(request.CompanyId);

            switch (request.UserAccountTypeEnum)
            {
                // Administrator and Finance share one branch, which does not filter by user.
                case UserAccountType.Administrator:
                case UserAccountType.Finance:
                    return await Db.SelectAsync<FinancialPartner>(x => x.CompanyId == request.CompanyId && x.Type == FinancialPartner.PartnerType.Debtor);

                case UserAccountType.Merged:
                    // Merged users see only debtor rows whose UserId matches the request.
                    var debtors = await  Db.SelectAsync<FinancialPartnerMerged>(x => x.CompanyId == request.CompanyId && x.Type == FinancialPartner.PartnerType.Debtor && x.UserId == request.UserId);
                    // When the user has no debtors, the reminder query is skipped.
                    if (debtors.Count > 0)
                    {
                        var reminders = await Db.SelectAsync<QueryReminders>(x => x.CompanyId == request.CompanyId && x.UserId == request.UserId);
                        // Keyed by DebtorId, so ToDictionary throws ArgumentException if two
                        // reminder rows share a DebtorId.
                        var remindersLookup = reminders.ToDictionary(r => r.DebtorId);

                        // Keeps only debtors that have a reminder row. For example, debtors 1, 2
                        // and 3 with reminders only for 2 give one entry.
                        var debtorsWithReminders = debtors.Where(d => remindersLookup.ContainsKey(d.Id)).ToDictionary(d => d.Id);

                        foreach (var reminder in debtorsWithReminders)
                        {
                            // Appends that debtor's reminders to the debtor's existing Reminders
                            // list.
                            reminder.Value.Reminders.AddRange(remindersLookup[reminder.Key].Reminders);
                        }

                        return debtors.Select(d => d.GetQueryFinancialPartner()).ToList();
                    }

                    return debtors.Select(d => d.GetQueryFinancialPartner()).ToList();

                default:
                    // Any other account type is rejected with this exception.
                    throw new NotSupportedException(UserSession.UserAccountType.ToString());
            }


        }

    }
}
