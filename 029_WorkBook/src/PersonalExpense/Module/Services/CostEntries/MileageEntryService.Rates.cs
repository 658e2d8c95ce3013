/*
 * Handles patching and deleting mileage rates, listing the jobs a resource may log mileage
 * against, listing car types, and checking whether the session user may change another resource's
 * setup. Patch loads a patch object, freezes the company and reference fields, and checks settings
 * access for that company. It then rejects changes that conflict with mileage entries already
 * using the rate, validates every changed reference field, and executes the patch only when all
 * checks pass. The job lookup starts from an access-filtered or hand-built job expression, narrows
 * it by status and job mode, and projects rows onto JobCustomerVisualization.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.DataAccess.Repositories.Interfaces; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.PersonalExpense.ServiceModel; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.FinanceAdministration.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

using WorkBook.RestEngine.Patching;

using WorkBook.Shared.DataAccess.Extensions;

using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using TaskStatusEnum = WorkBook.Shared.Constants.WorkBookEnum.TaskStatusEnum;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<MileageRate> Patch(MileageRatePatchRequest request)
        {
            IPatchDataObject<MileageRate> po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Company, reference type and reference id cannot be changed, so the CompanyId used
            // for the access check and for the company-match checks below is the one the rate
            // already has.
            po.CheckForDisallowedChanges(x => new { x.ReferenceType, x.ReferenceId, x.CompanyId });

            // The access check runs before any validation query, so a user without settings access
            // for the company gets no information about the rate's usage or references.
            await CheckAccessToSettings(po.Current.CompanyId);

            // The checks below pair po.Current with this list, so a field counts as newly set or
            // cleared only when the patch touched it.
            var changes = po.GetChangedFields();
            // Deactivation is refused while any mileage entry on this rate has an ApprovalStatus
            // at or below Underway in enum order. Entries past that status do not block it.
            if(po.Current.Active == false && changes.Contains("Active") && await Db.ExistsAsync<MileageDTO>(m => m.MileageRateId == po.Current.Id && m.ApprovalStatus <= (int)MileageStatus.Underway))
            {
                throw MessageException(MessageEnum.RecordOperationError);
            }
            else if (po.Current.Active == true && ((po.Current.CurrencyId == null && changes.Contains("CurrencyId")) || (po.Current.ActivityId == null && changes.Contains("ActivityId")) || (po.Current.EmployeeCarUnitCost == null && changes.Contains("EmployeeCarUnitCost")) || (po.Current.CompanyCarUnitCost == null && changes.Contains("CompanyCarUnitCost")) || (po.Current.PassengerUnitCost == null && changes.Contains("PassengerUnitCost")) || (po.Current.PaySettlementType == null && changes.Contains("PaySettlementType")) || (po.Current.EqualisationAccountID == null && changes.Contains("EqualisationAccountID")))
                && await Db.ExistsAsync<MileageDTO>(x => x.MileageRateId == po.Current.Id))
            {
                // Reached when the rate stays active and the patch clears currency, activity, any
                // of the three unit costs, settlement type or equalisation account while any
                // mileage entry references the rate, whatever that entry's status. This is
                // stricter than the deactivation rule above.
                throw new WorkBookMessageException(GetMessage(MessageEnum.ConfgMileageRateInUse), MessageEnum.ConfgMileageRateInUse);
            }

            // On reactivation, a currency that has since been blocked is rejected even if the
            // patch did not touch CurrencyId.
            if (po.Changed(x => x.Active) && po.Current.Active == true)
            {
                if (await Db.ExistsAsync<CurrencyDTO>(x => x.Id == po.Current.CurrencyId && x.Blocked == true))
                    throw MessageException(MessageEnum.Conf_Account_Currency_Invalid);
            }

            if (po.Changed(x => x.ActivityId) && po.Current.ActivityId.HasValue)
            {
                // A cleared ActivityId needs no lookup; a set activity must belong to the same
                // company and allow mileage entry.
                var activities = await ResolveAsync<List<Activity>>(new ActivitiesRequest { ActivityId = po.Current.ActivityId.Value, CompanyId = po.Current.CompanyId, AllowMileageEntry = true });
                // A null result and an empty list are both treated as an invalid activity.
                if (activities == null || activities.Count == 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Conf_Mileage_Activity_Invalid), MessageEnum.Conf_Mileage_Activity_Invalid);
                }
            }

            // Validation for CurrencyId
            if (po.Changed(x => x.CurrencyId))
            {
                // Unlike the account and tax fields below, the currency cannot be cleared: a
                // changed CurrencyId with no value is rejected.
                if (po.Current.CurrencyId.HasValue == false)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Currency_IdRequired), MessageEnum.Currency_IdRequired);
                }
                else
                {
                    var currency = await ResolveAsync<CurrencyDTO>(new CurrencyRequest { Id = po.Current.CurrencyId.Value });

                    if (currency == null)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Conf_Currency_Invalid), MessageEnum.Conf_Currency_Invalid);
                }

            }

            // Validation for ExpenditureAccountID
            if(po.Changed(x => x.ExpenditureAccountID))
            {
                // Clearing the expenditure account is allowed and needs no lookup. A set account
                // must exist, belong to the rate's company and be a balance sheet or
                // profit-and-loss account, checked in that order.
                if(po.Current.ExpenditureAccountID.HasValue)
                {
                    var expenditureAccountId = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceAccount>(new FinanaceAccountRequest { Id = po.Current.ExpenditureAccountID.Value });
                    if(expenditureAccountId == null)
					{
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NonAccountingTablekeyword_PostingAccountNotExistingError), MessageEnum.NonAccountingTablekeyword_PostingAccountNotExistingError);
                    }
                    
                    if(expenditureAccountId.CompanyId != po.Current.CompanyId)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.FMMP_Co_MissmatchError), MessageEnum.FMMP_Co_MissmatchError);
                    }

                    // Only these two account types pass. Any other AccountType value ends the
                    // patch with a server exception rather than a message exception.
                    var accountTypeRules = new List<int> { (int)FinanceAccountType.BalanceSheetAccount, (int)FinanceAccountType.ProfitAndLossAccount };

                    if(!accountTypeRules.Contains(expenditureAccountId.AccountType))
                    {
                        throw new WorkBookServerException("Account type invalid");
                    }

                }

            }

            // Validation for EqualisationAccountID
            
            if (po.Changed(x => x.EqualisationAccountID))
            {
                // Same three rules as the expenditure account: it must exist, belong to the rate's
                // company and have an allowed account type. Clearing it is allowed here, but the
                // earlier in-use check rejects clearing it while entries reference an active rate.
                if (po.Current.EqualisationAccountID.HasValue)
                {
                    var equalisationAccountId = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceAccount>(new FinanaceAccountRequest { Id = po.Current.EqualisationAccountID.Value });
                    if (equalisationAccountId == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NonAccountingTablekeyword_PostingAccountNotExistingError), MessageEnum.NonAccountingTablekeyword_PostingAccountNotExistingError);
                    }

                    if (equalisationAccountId.CompanyId != po.Current.CompanyId)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.FMMP_Co_MissmatchError), MessageEnum.FMMP_Co_MissmatchError);
                    }

                    var accountTypeRules = new List<int> { (int)FinanceAccountType.BalanceSheetAccount, (int)FinanceAccountType.ProfitAndLossAccount };

                    if (!accountTypeRules.Contains(equalisationAccountId.AccountType))
                    {
                        throw new WorkBookServerException("Account type invalid");
                    }
                }
            }

            // Validation for SalesTaxCodeId
            if (po.Changed(x => x.SalesTaxCodeId))
            {
                // The sales tax code is only checked for existence. It is not matched against the
                // rate's company, unlike the VAT account below.
                if(po.Current.SalesTaxCodeId.HasValue)
                {
                    var SalesTaxCodeId = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax.SalesTaxCodeDTO>(new SalesTaxCodeRequest { Id = po.Current.SalesTaxCodeId.Value });
                    if (SalesTaxCodeId == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MileageRate_SalesTaxCodeInvalid), MessageEnum.MileageRate_SalesTaxCodeInvalid);
                    }
                }
            }

            // Validation for AccountReceiveableOrPayableVATId
            if (po.Changed(x => x.AccountReceiveableOrPayableVATId))
            {
                if (po.Current.AccountReceiveableOrPayableVATId.HasValue)
                {
                    var accountReceiveableOrPayableVATId = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT.AccountReceiveableOrPayableVAT>(new ARPVATRequest { Id = po.Current.AccountReceiveableOrPayableVATId.Value });
                    if (accountReceiveableOrPayableVATId == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MileageRate_AccountPRIdInvalid), MessageEnum.MileageRate_AccountPRIdInvalid);
                    }

                    // A VAT account from another company is rejected with a server exception
                    // carrying a literal text.
                    if(accountReceiveableOrPayableVATId.CompanyId != po.Current.CompanyId)
					{
                        throw new WorkBookServerException("VAT code belongs to another company.");
					}
                }
            }



            // Every validation above throws before this point, so the patch is only executed once
            // all changed fields have passed.
            return await po.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(MileageRateDeleteRequest request)
        {
            // The usage check runs before the rate is loaded and before the access check, so any
            // referenced rate id is refused without looking at its company.
            bool hasMileageReg = await Db.ExistsAsync<MileageDTO>(x => x.MileageRateId == request.Id);
            if (hasMileageReg)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Confg_Mileage_RateUsed), MessageEnum.Confg_Mileage_RateUsed);
            }

            var mileageRate = await Db.SingleByIdAsync<MileageRate>(request.Id);
            // An id with no rate returns true without an error. The settings access check only
            // applies when a rate exists.
            if (mileageRate != null)
            {
                await CheckAccessToSettings(mileageRate.CompanyId);
                await Db.DeleteAsync<MileageRate>(x => x.Id == request.Id);
            }
            return true;
        }

        public async Task<List<JobCustomerVisualization>> Get(MileageJobRequests request)
        {
            // Without a ResourceId the session user is the resource, so the branch below for
            // another resource is taken only when ResourceId was given and differs from the
            // session user.
            int resource = request.ResourceId ?? UserSession.UserId;
            var req = new JobSqlExpressionRequest { AccessType = CompanyEmployeeAccess.CreateMileageEntry, ResourceId = resource };

            // A null JobMode is treated as 2, and in that mode the access expression is asked to
            // always join JobTeam.
            if((request.JobMode ?? 2) == 2)
            {
                req.AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel> { JobAccessAlwaysJoinTabel.JobTeam };
            }

            SqlExpression<Job> sql;

            if(resource != UserSession.UserId)
            {
                // A system administrator acting for an employee whose validation result is not
                // Active gets a plain job query joined to project and customer, bypassing the
                // CreateMileageEntry access expression for that resource.
                if(!(await _mileageEntryLogic.ValidateMileageEntryEmployee(resource)).Active && UserSession.UserAccountType == (int)UserAccountTypeEnum.SystemAdministrator)
                {
                    sql = Db.From<Job>();
                    // Add extra rules
                    sql.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                    sql.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id );

                    // Jobmode is 2 - add jobteam
                    if ((request.JobMode ?? 2) == (int)JobResourceAccessMode.Team)
                    {
                        sql.Join<Job, JobTeam>((j, jt) =>
                            j.Id == jt.JobId);

                        // ResourceId is not null here, because resource differs from the session
                        // user only when ResourceId was supplied.
                        sql.Where<JobTeam>(x => x.ResourceId == request.ResourceId);
                    }
                }
                else
                {
                    sql = await ResolveAsync<SqlExpression<Job>>(req);
                }

                // Whichever expression was built, jobs for another resource are further limited to
                // the distinct job ids selected by a CompleteJob access expression that names no
                // resource.
                var sql2 = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { AccessType = CompanyEmployeeAccess.CompleteJob });
                var jobids = new List<int>();
                jobids.AddRange(await Db.ColumnDistinctAsync<int>(sql2.Select(x => x.Id)));
                sql.WBIn(x => x.Id, jobids);
            }
            else
            {
                sql = await ResolveAsync<SqlExpression<Job>>(req);
            }

            // With no explicit status, every job whose status is below Afsluttet is included. With
            // a status, only jobs with exactly that status are included.
            if (request.Status != null)
            {
                sql.Where(x => x.StatusId == request.Status);
            }
            else
            {
                sql.Where(x => x.StatusId < (int)JobStatusEnum.Afsluttet);
            }

            // In Responsible mode the jobs are limited to those the resource is responsible for,
            // plus jobs whose plan has an active task where the resource has an assignment not yet
            // marked done. The two id lists are simply concatenated before the IN filter.
            if ((request.JobMode ?? 2) == (int)JobResourceAccessMode.Responsible)
            {
                var jobids = new List<int>();
                var sqlR = OrmLiteReadExpressionsApi.From<Job>(Db);
                sqlR.Where(x => x.ResponsibleId == resource);
                sqlR.Select(x => x.Id);

                jobids.AddRange(await Db.ColumnDistinctAsync<int>(sqlR));

                // Check om tildelt opgave, hvor resource skal godkende.
                var sqlT = OrmLiteReadExpressionsApi.From<JobPlan>(Db);
                sqlT.Join<JobPlan, TaskDTO>((x, y) => x.Id == y.PlanId);
                sqlT.Join<TaskDTO, TaskResDTO>((x, y) => x.Id == y.TaskId);
                sqlT.Where<TaskDTO>(x => x.TaskStatus == (int)TaskStatusEnum.Active);
                sqlT.Where<TaskResDTO>(x => x.Done == false && x.ResId == resource);
                sqlT.Select(x => x.JobId);
                
                jobids.AddRange(await Db.ColumnDistinctAsync<int>(sqlT));

                sql.WBIn(x => x.Id, jobids);
            }

            // The raw column list is aliased to the JobCustomerVisualization property names. It is
            // sent as written, so its table names must match those in the built expression.
            sql.UnsafeSelect("Job.JobID AS Id, Job.JobNavn AS JobName, Job.JobStatusID AS StatusId, Cust.CustName AS CustomerName, Job.SelID AS CompanyId");
            sql.OrderBy(x => x.Id);
            var jobs = await Db.WBSelectAsync<Job,JobCustomerVisualization>(sql);
            return jobs;
        }

        public async Task<List<MileageCarDTO>> Get(MileageCarsRequest request)
        {
            // Each car type enum entry becomes a car option: Value becomes Id and Description
            // becomes Name, in the order the enum request returns them.
            var cars = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.CarType });
            return cars.Select(x => new MileageCarDTO
            {
                Id = x.Value,
                Name = x.Description
            }).ToList();
        }

        /// <summary>
        /// An unknown employee id throws even for a system administrator, because the lookup runs
        /// before any role check.
        /// </summary>
        private async Task<bool> allowChange(int resourceId)
        {
            var resource = await Db.SingleByIdAsync<Employee>(resourceId);
            if (resource == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Conf_User_MissmatchError), MessageEnum.Conf_User_MissmatchError);
            // Looks for an EmployeeCompany row that links the session user to the target
            // employee's company with AllowEmployeeSetup set.
            bool hasEmployeeCompany = await Db.ExistsAsync(Db.From<EmployeeCompany>().Where(x => x.CompanyId == resource.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
            // Returns true when the resource is the session user, when an Administrator has that
            // company setup link, or when the session user is a SystemAdministrator. For example,
            // an Administrator without the link gets false for any other employee.
            return ((resourceId == base.UserSession.UserId) || (base.UserSession.UserAccountType == (int)UserAccountTypeEnum.Administrator && hasEmployeeCompany)) || base.UserSession.UserAccountType == (int)UserAccountTypeEnum.SystemAdministrator;
        }



    }
}
