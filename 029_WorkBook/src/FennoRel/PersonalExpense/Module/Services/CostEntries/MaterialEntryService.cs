/*
 * Applies a partial update to a material expense entry and returns the saved result. The patch is
 * loaded into an object that holds both the original and the current values. The method then runs
 * status and permission checks, job checks and material checks, and derives fields such as cost,
 * sale, currency, department and price list. Approver rows are cleared when the status moves from
 * 20 back to 10. It saves only after all checks pass, then notifies the current job and sends a
 * socket message to the calling user.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Patching;
using FennoRel.RestEngine.Shared;
using FennoRel.RestEngine.Shared.Attributes;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Validation;
using FennoRel.Shared.ServiceModel;
using FennoRel.Shared.ServiceModel.DTO.Core.Dashboard.QueryOptimization;
using FennoRel.Shared.ServiceModel.DTO.Job;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Requests;
using FennoRel.Shared.ServiceModel.Requests.Core.Helpers;
using FennoRel.Shared.ServiceModel.Requests.Job;
using FennoRel.Shared.ServiceModel.Requests.Job.Virtualization;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
using FennoRel.PersonalExpense.Logic.MaterialEntry;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.Core.Helpers;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using FennoRel.Shared.ServiceModel.Requests.Core.MasterData;


namespace FennoRel.PersonalExpense.Module.Services.CostEntries
{
    public partial class MaterialEntryService : FennoRelService
    {
        public async Task<MaterialExpenseDTO> Patch(MaterialPatchRequest request)
        {
            var po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Resolves the employee behind the entry's current resource. This employee's manager
            // is used for the permission check and its department is copied at the end.
            var employee = await _materialEntryLogic.ValidateMaterialEntryEmployee(po.Current.ResourceId);
            // The original owner is looked up separately only when the resource changes. Otherwise
            // both variables point to the same employee, so the permission check compares the same
            // person twice.
            var originalEmployee = po.Changed(x => x.ResourceId)
                ? await _materialEntryLogic.ValidateMaterialEntryEmployee(po.Original.ResourceId)
                : employee;
            
            // Validate status.
            if(!po.Changed(x => x.ApprovalStatus) && po.Original.ApprovalStatus > 10)
                throw MessageException(MessageEnum.PersonalExpense2180);
            
            // A patch that sets the status to anything other than 10 may change nothing else. For
            // example, setting the status to 20 and changing Quantity in the same patch is
            // rejected with PersonalExpense2180.
            if (po.Changed(x => x.ApprovalStatus) && po.Current.ApprovalStatus != 10)
            {
                if (po.GetChangedFields().Where(x => x != nameof(po.Current.ApprovalStatus)).Any())
                {
                    throw MessageException(MessageEnum.PersonalExpense2180);
                }
            }

            // Patch of approval status specially handled. Only approval administrators and relevant middle managers are allowed
            // to update approval status.
            if ((po.Current.ResourceId != UserSession.UserId && employee.ManagerResourceId != UserSession.UserId) ||
                (po.Original.ResourceId != UserSession.UserId && originalEmployee.ManagerResourceId != UserSession.UserId))
            {
                // This branch runs when the caller is neither the owner nor the owner's manager,
                // for either the current or the original owner. Such a caller may only change the
                // status, and only if it already has an approved approver row for this entry.
                // Every other edit is refused.
                if (po.Changed(x => x.ApprovalStatus))
                {
                    var approvers = await Db.SelectAsync(Db.From<MaterialExpenseApprover>().Where(x =>
                        x.MaterialId == po.Current.Id && x.Approved));
                
                    if (approvers.Select(x => x.ResourceId).Contains(UserSession.UserId) == false)
                        throw MessageException(MessageEnum.PersonalExpense2450);
                }
                else
                {
                    throw MessageException(MessageEnum.PersonalExpense2450);
                }
            }

            // Set before Execute so the updater is saved as part of the same patch.
            po.Current.UpdateResId = UserSession.UserId;
            
            // All five dates are validated together, but only when at least one of them changed.
            if(po.AnyChanged(x => new { x.MaterialDate, x.PostDate, x.RegDate, x.RejectDate, x.UpdateDate }))
            {
                SqlParametersValidator.ValidateDateTime((po.Current.MaterialDate, nameof(po.Current.MaterialDate)), (po.Current.PostDate, nameof(po.Current.PostDate)),
                    (po.Current.RegDate, nameof(po.Current.RegDate)), (po.Current.RejectDate, nameof(po.Current.RejectDate)), (po.Current.UpdateDate, nameof(po.Current.UpdateDate)));
            }

            if (po.Current.JobId.HasValue)
            {
                // The job is loaded whenever a job is set, not only when it changes, because its
                // CompanyId and PricelistID are needed further down.
                var job = await Db.SingleByIdAsync<Job>(po.Current.JobId);

                if (po.Changed(x => x.JobId))
                {
                    SqlExpression<Job> jobQuery;

                    // Starts from the jobs visible under AdminAndAccounting access and narrows the
                    // query to the chosen job. The query is only executed by the existence check
                    // after the job-state checks below.
                    jobQuery = await ResolveAsync<SqlExpression<Job>>(
                        new JobSqlExpressionRequest {AccessType = CompanyEmployeeAccess.AdminAndAccounting});

                    jobQuery.Where(x => x.Id == po.Current.JobId.Value);

                    // An extra access check runs only when the caller is editing another person's
                    // entry.
                    if (po.Current.ResourceId != UserSession.UserId)
                    {
                        await ResolveAsync(new JobAccessCheckRequest
                            {Id = po.Current.JobId.Value, AccessType = CompanyEmployeeAccess.MaterialExpense});
                    }

                    // These job-state checks run in order, and the first rule that fails decides
                    // which message is thrown.
                    if (job.MaterialRegAllowed == false)
                        throw new FennoRelMessageException(GetMessage(MessageEnum.PersonalExpense1655),
                            MessageEnum.PersonalExpense1655);
                    if (job.TemplateJob)
                        throw new FennoRelMessageException(GetMessage(MessageEnum.PersonalExpense1115),
                            MessageEnum.PersonalExpense1115);
                    if (job.JournalNumber != 0)
                        throw new FennoRelMessageException(GetMessage(MessageEnum.PersonalExpense1127),
                            MessageEnum.PersonalExpense1127);
                    if (job.StatusId > 4)
                        throw new FennoRelMessageException(GetMessage(MessageEnum.PersonalExpense1671),
                            MessageEnum.PersonalExpense1671);

                    if (await Db.ExistsAsync(jobQuery) == false)
                    {
                        var role = GetMessage(MessageEnum.PersonalExpense1489);
                        // Loads the enum entry whose Value replaces the first placeholder in the
                        // message text.
                        var wbEnum = await ResolveAsync<wbEnum>(new WBEnumSingleRequest
                            {
                                Id = WBEnumsEnum.ResourceRoleField,
                                Value = 2
                            }
                        );

                        var company = await Db.SingleByIdAsync<Company>(job.CompanyId);

                        // We don't want to create another message only for this string.
                        // So we modify the original PersonalExpense1489 message text within this service call only.
                        role = role.Replace("¤T1¤", wbEnum.Value.ToString());
                        role = role.Replace("¤T2¤", company.Name);

                        throw new FennoRelMessageException(role, MessageEnum.PersonalExpense1489);
                    }
                    else
                    {
                        jobQuery = null;
                    }
                }

                if (po.Current.MaterialId != null)
                {
                    // This check runs only when the material changes. A job that already has an
                    // entry with this same material of type 2 makes the patch fail.
                    if (po.Changed(x => x.MaterialId))
                    {
                        // More strict validation when user first time inputs the material "a"
                        // Looks if the materials connected status (AdministrationFee) at the Job.
                        // Query is not user specific.
                        var materialStatusQuery = Db
                            .From<MaterialExpenseDTO>()
                            .Join<MaterialDTO>((x, y) => x.MaterialId == y.Id && y.MaterialType == 2)
                            .Where(x => x.JobId == po.Current.JobId.Value && x.MaterialId == po.Current.MaterialId);

                        var result = await Db.SelectAsync<MaterialDTO>(materialStatusQuery);

                        if (result.Count > 0)
                        {
                            throw new FennoRelMessageException("Administration fee is already added to this job.");
                        }
                    }
                    
                    // Cost and Sale are recomputed by database functions on every patch where a
                    // material is set, even if only another field changed. The calculation uses
                    // the current date and the currency of the job's company. Values are passed as
                    // bound parameters.
                    po.Current.Cost = await Db.ScalarAsync<decimal>(
                        "SELECT dbo.GetMaterialCost(@jobid, @matid, GETDATE(), dbo.GetCurrencyIDByCompany(@compid), NULL)",
                        new
                        {
                            jobid = po.Current.JobId.Value,
                            matid = po.Current.MaterialId.Value,
                            compid = job.CompanyId
                        });
                    po.Current.Sale = await Db.ScalarAsync<decimal>(
                        "SELECT dbo.GetMaterialSale(@jobid, @matid, GETDATE(), dbo.GetCurrencyIDByCompany(@compid), NULL)",
                        new
                        {
                            jobid = po.Current.JobId.Value,
                            matid = po.Current.MaterialId.Value,
                            compid = job.CompanyId
                        });
                }

                // The job's price list overwrites the entry's on every patch that has a job.
                po.Current.PricelistID = job.PricelistID;
            }

            // Moving from status 20 back to 10 withdraws earlier approvals. Each approved approver
            // row is flagged Deleted through the approver patch, one request per row. The bulk
            // delete then removes this entry's rows that are still not flagged.
            if(po.Changed(x => x.ApprovalStatus) && po.Original.ApprovalStatus == 20 && po.Current.ApprovalStatus == 10)
            {
                var approvers = await Db.SelectAsync(Db
                    .From<MaterialExpenseApprover>()
                    .Where(x => x.MaterialId == po.Current.Id && x.Approved));
                
                foreach (var approver in approvers)
                {
                    approver.Deleted = true;
                    await Patch(new MaterialApproverPatchRequest{Id = approver.Id, Patch = FennoRelService.CreatePatchDictionary(approver)});
                }
                
                await Db.DeleteAsync(Db.From<MaterialExpenseApprover>().Where(x => x.MaterialId == po.Current.Id && x.Deleted == false));
            }
            
            // On a material change, the activity, amounts and currencies are copied from the
            // material. The same currency is used for both cost and sale.
            if(po.Changed(x => x.MaterialId) && po.Current.MaterialId != null)
            {
                // Validate if material type = kilometer and update quantity accordingly.
                var material = await Db.SingleAsync<MaterialDTO>(x => x.Id == po.Current.MaterialId.Value);

                // An unknown material id stops the patch before any of its fields are copied.
                if (material == null)
                    throw new FennoRelMessageException("Material does not exist");

                po.Current.AID = material.ActivityId;
                po.Current.CostCurrencyAmount = material.Cost;
                po.Current.CostCurrencyId = material.CurrencyId;
                po.Current.SaleCurrencyAmount = material.Sale;
                po.Current.SaleCurrencyId = material.CurrencyId;
                // Existing supplementary text is kept. The material description is used only when
                // the text is null or empty.
                if (String.IsNullOrEmpty(po.Current.MaterialSupplementaryText))
                {
                    po.Current.MaterialSupplementaryText = material.Description;
                }

                if (material.MaterialType == 2) //Kilometer
                {
                    po.Current.Quantity = 1;
                }
            }

            if(po.Changed(x => x.ApprovalStatus) && po.Original.ApprovalStatus == 20 && po.Current.ApprovalStatus == 10)
            {
                var approvers = await Db.SelectAsync(Db
                    .From<MaterialExpenseApprover>()
                    .Where(x => x.MaterialId == po.Current.Id && x.Approved));
                
                foreach (var approver in approvers)
                {
                    approver.Deleted = true;
                    await Patch(new MaterialApproverPatchRequest{Id = approver.Id, Patch = FennoRelService.CreatePatchDictionary(approver)});
                }
                
                await Db.DeleteAsync(Db.From<MaterialExpenseApprover>().Where(x => x.MaterialId == po.Current.Id && x.Deleted == false));
            }
            
            // The department follows the new employee only when the resource changed to a non-null
            // value. Otherwise the original department is kept.
            po.Current.EmployeeDepartmentId = po.Changed(x => x.ResourceId) && po.Current.ResourceId.HasValue ? employee.DepartmentId : po.Original.EmployeeDepartmentId;
            // All changes above, including derived fields, are written here in one step. Nothing
            // is saved if an earlier check threw.
            var retval = await po.Execute(true);

            // A existing JobId could be changed to another one.
            // We only notify the current JobId.
            if (po.Current.JobId.HasValue)
            {
                await ResolveAsync(new JobKeyFiguresNotificationRequest
                {
                    JobId = po.Current.JobId.Value
                });
            }
            
            // Also send websocket to users
            SendToUser(UserSession.UserId, "MaterialEntryUpdated", new {id = po.Current.Id, type = "Update"});

            // Returns the DTO produced by Execute, after the notifications have been sent.
            return retval;
        }
    }
}
