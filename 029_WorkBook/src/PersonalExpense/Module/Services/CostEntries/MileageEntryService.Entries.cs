/*
 * Handles the mileage entry requests: patch, approve one or many, create, duplicate and delete.
 * Patch works on a patch object that holds the original and current DTO. It checks status and
 * field rules, fills dependent fields from the job, the mileage rate and the distance lookup, and
 * then runs the approver reset and the write inside one transaction. Create and duplicate call
 * stored procedures that return the new id in an output parameter, and then re-read the entry
 * through Get. Patch, create and duplicate each publish a MileageEntryUpdated message.
 */
using System;
// using WorkBook.Conversation.Module.Model; (namespace held by no part)
using ServiceStack;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Shared.ServiceModel.Messages; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.MileageEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Discounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.RestEngine;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        /// <summary>
        /// Order matters here: job data can set the company and end location, the company and rate
        /// set the unit and tax, the unit and locations set the distance, and the distance sets the
        /// total. Each later step relies on changes made by the earlier ones.
        /// </summary>
        public async Task<MileageDTO> Patch(MileagePatchRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            IPatchDataObject<MileageDTO> po = await this.PatchObject(_userSessionProvider, request.Patch);
            var changes = po.GetChangedFields();
            // The check passes only when neither status is above InitialPlan and one of two things
            // holds: the original status is RegularEntry, or the status moves from InitialPlan to
            // RegularEntry. Every other combination is refused.
            if (po.Original.ApprovalStatus > (int)MileageApproveStatus.InitialPlan || po.Current.ApprovalStatus > (int)MileageApproveStatus.InitialPlan ||
                (po.Original.ApprovalStatus != (int)MileageApproveStatus.RegularEntry && (po.Original.ApprovalStatus != (int)MileageApproveStatus.InitialPlan || po.Current.ApprovalStatus != (int)MileageApproveStatus.RegularEntry)))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CANT_UPDATE_INITIAL_PLAN), MessageEnum.CANT_UPDATE_INITIAL_PLAN);
            }

            if (changes.Contains("DistanceUnitType"))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.EXCEPTION_NOT_CHANGE_UNITTYPE), MessageEnum.EXCEPTION_NOT_CHANGE_UNITTYPE);
            }

            if (changes.Contains("CompanyId"))
            {
                throw new WorkBookServerException("The company cannot be changed manually");
            }

            int[] approvalStatuses =
            {
                (int)MileageApproveStatus.RegularEntry, (int)MileageApproveStatus.AgreementReview, (int)MileageApproveStatus.Agreement
            };
            // This runs only when the patch touches ApprovalStatus, so a patch that leaves the
            // status alone is not held to this list.
            if (changes.Contains("ApprovalStatus") && !approvalStatuses.Contains(po.Current.ApprovalStatus))
            {
                throw new WorkBookServerException("Only status 10, 20 & 40 are allowed");
            }

            var mandatoryAddresses = this.GetSystemVariable<bool>(SystemVariableEnum.MileageAddressMandatory);
            
            // This check runs only while the MileageAddressMandatory variable is true. It refuses
            // a patch that clears the start or end location.
            if (mandatoryAddresses && 
                (changes.Contains("StartLocationId") && po.Current.StartLocationId == null ||
                changes.Contains("EndLocationId") && po.Current.EndLocationId == null))
            {
                throw MessageException(MessageEnum.EXCEPTION_MILEAGE_ADDRESS_MANDATORY);
            }

            // The value is checked against the EmployeePaymentSettlementType enum only when the
            // patch changes it.
            if (po.Changed(x => x.EmployeePaymentSettlementType) && !EnumValueCheck(WBEnumsEnum.EmployeePaymentSettlementType,po.Current.EmployeePaymentSettlementType) )
            {
                throw new WorkBookServerException($"Invalid input. {nameof(po.Current.EmployeePaymentSettlementType)} value is {po.Current.EmployeePaymentSettlementType}. Supported values are 1,2 and 3 (See enum 123)");
            }

            // A change of job or employee on an entry that has or had a job clears the task unless
            // the same patch sets it, then checks job access and takes the company, currency and
            // default end address from the job, or clears the company when the job is removed.
            if ((po.Current.JobId != null || po.Original.JobId != null) && (changes.Contains("JobId") || changes.Contains("EmployeeId")))
            {
                // Clearing TaskId keeps a task from staying attached to a job or employee it may
                // not belong to. A task sent in the same patch is kept.
                if (!changes.Contains("TaskId"))
                {
                    po.Current.TaskId = null;
                }

                if (po.Current.JobId != null)
                {
                    // verify connected employee
                    int ressId = (await _mileageEntryLogic.ValidateMileageEntryEmployee(po.Current.EmployeeId)).Active || UserSession.UserAccountType != 1 ?
                        po.Current.EmployeeId : UserSession.UserId;
                    await ResolveAsync(new JobAccessCheckRequest()
                        {Id = (int) po.Current.JobId, ResourceId = ressId, AccessType = CompanyEmployeeAccess.MileageNew});
                    // Booking for someone other than the current user needs the foreign-employee
                    // right as well.
                    if (po.Current.EmployeeId != UserSession.UserId)
                    {
                        await ResolveAsync(new JobAccessCheckRequest()
                            {Id = (int) po.Current.JobId, AccessType = CompanyEmployeeAccess.MileageForeignEmployee});
                    }

                    SqlExpression<Job> q = Db.From<Job>();
                    q.Where(x => x.Id == po.Current.JobId);
                    // OrmLite Join is an inner join, so a job that lacks a company, project or
                    // customer row returns nothing. In that case no company, currency or address
                    // is taken from the job.
                    q.Join<Company>((j, company) => j.CompanyId == company.Id);
                    q.Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                    q.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);
                    q.PrefixFieldWithTableName = true;
                    var selectResult = await Db.WBSelectAsync<Job, JobViewVisualization>(q);
                    var job = selectResult.FirstOrDefault();
                    if (job != null)
                    {
                        // Rate, unit, tax and creditor belong to a company, so a company switch
                        // clears them. The rate lookup further down then requires a rate that
                        // belongs to the new company.
                        if (po.Current.CompanyId != job.CompanyId)
                        {
                            po.Current.CompanyId = job.CompanyId;
                            po.Current.CurrencyId = job.CompanyCurrencyId;
                            po.Current.MileageRateId = null;
                            po.Current.DistanceUnitType = null;
                            po.Current.TaxId = null;
                            po.Current.CreditorId = null;
                        }

                        if (po.Current.EndLocationId == null)
                        {
                            var addr = await Db.SingleAsync<MileageDriveLocationDTO>(x =>
                                x.RefAddressRessID == job.CustomerId && x.LocActive == true);
                            if (addr != null)
                            {
                                po.Current.EndLocationId = addr.Id;
                                // Adding EndLocationId to the changes makes the distance step
                                // below recalculate with the filled-in address.
                                changes.Add("EndLocationId");
                            }
                        }
                    }
                }
                else
                {
                    po.Current.CompanyId = null;
                }
            }

            // Mileage rate selection / Distance unit type selection
            if (po.Original.MileageRateId != po.Current.MileageRateId && po.Current.MileageRateId != null &&
                po.Current.CompanyId != null || po.Original.CompanyId != po.Current.CompanyId && po.Current.MileageRateId != null &&
                po.Current.CompanyId != null)
            {
                MileageRate rateData = await Db.SingleAsync<MileageRate>(mr =>
                    mr.Id == po.Current.MileageRateId.Value && mr.CompanyId == po.Current.CompanyId &&
                    mr.Active == true);
                if (rateData == null)
                {
                    // The rate must be active and belong to the entry's current company.
                    throw MessageException(MessageEnum.EXCEPTION_MILEAGE_RATE_NOT_FOUND);
                }

                // check for country group data...
                MileageRateGroupData tr = await Db.SingleAsync<MileageRateGroupData>(mrgd =>
                    mrgd.MileageRateId == po.Current.MileageRateId.Value && mrgd.DoNotUse != true);
                // A default sales tax on the rate's group data wins. Without it, the rate's own
                // sales tax code is used.
                if (tr != null && tr.DefaultSalesTax != null)
                {
                    po.Current.TaxId = tr.DefaultSalesTax.Value;
                }
                else
                {
                    po.Current.TaxId = rateData.SalesTaxCodeId;
                }

                // The unit is always taken from the rate, so a rate change can change the unit.
                // The later distance step sees that as a unit change and recalculates.
                po.Current.DistanceUnitType = ((int) rateData.DistanceUnitType);
            }

            // Distance calc
            if (po.Original.DistanceUnitType != po.Current.DistanceUnitType || changes.Contains("StartLocationId") ||
                changes.Contains("EndLocationId"))
            {
                // The lookup needs a unit and both locations. If any is missing, the distance
                // stays editable and is not recalculated.
                if (po.Current.DistanceUnitType != null && po.Current.StartLocationId != null &&
                    po.Current.EndLocationId != null)
                {
                    MileageDistanceRequest mdr = new MileageDistanceRequest();
                    mdr.StartLocationId = po.Current.StartLocationId.Value;
                    mdr.EndLocationId = po.Current.EndLocationId.Value;
                    // The lookup asks for one leg. The total is derived below from DistanceOneWay
                    // and OneWay.
                    mdr.OneWay = true;
                    mdr.DistanceInMiles = po.Current.DistanceUnitType.Value == (int) DistanceUnit.Mile;
                    var res = await Get(mdr);
                    if (res == null)
                    {
                        // With no lookup result the user must be able to type the distance.
                        po.Current.AllowEditDistance = true;
                    }
                    else
                    {
                        po.Current.AllowEditDistance = res.AllowEditDistance;
                        // A distance sent in the same patch is kept. Otherwise the looked-up value
                        // replaces it, and a null result distance becomes 0.
                        if (!changes.Contains("DistanceOneWay"))
                        {
                            po.Current.DistanceOneWay = (decimal) (res.Distance ?? 0F);
                        }
                    }
                }
                else
                {
                    po.Current.AllowEditDistance = true;
                }
            }
            else
            {
                // When neither the unit nor a location changed, the distance is editable, so the
                // lock below can only trigger after a lookup.
                po.Current.AllowEditDistance = true;
            }

            // A locked distance may not be edited in the same patch, even if a lookup just ran.
            if (!po.Current.AllowEditDistance && changes.Contains("DistanceOneWay"))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_MILEAGE_DISTSANCE_LOCKED),
                    MessageEnum.EXCEPTION_MILEAGE_DISTSANCE_LOCKED);
            }

            // round up distance
            if (GetSystemVariable<bool>(SystemVariableEnum.MileageRoundDistance))
            {
                if (po.Current.DistanceOneWay != null && po.Original.DistanceOneWay != po.Current.DistanceOneWay)
                {
                    // Rounding always goes up to a whole unit, for example 12.3 becomes 13. It
                    // applies only when the distance changed in this request.
                    po.Current.DistanceOneWay = Math.Ceiling((decimal) po.Current.DistanceOneWay);
                }
            }

            if (po.Original.DistanceOneWay != po.Current.DistanceOneWay || changes.Contains("OneWay"))
            {
                // For example, a one-way distance of 15 with OneWay false gives a total of 30. A
                // null one-way distance makes the total null.
                po.Current.DistanceTotal = po.Current.DistanceOneWay * (po.Current.OneWay ? (decimal) 1 : (decimal) 2);
            }

            // Just access info for background calculation
            po.Current.UpdateResourceId = UserSession.UserId;
            po.Current.UpdateDate = DateTime.UtcNow;
            // Start transaction
            await CreateTransactionAsync(async () =>
            {
                // Moving the entry back to RegularEntry resets its approvals. Manual approvers are
                // read before anything is removed, so they can be added again afterwards.
                if (changes.Contains("ApprovalStatus") && po.Current.ApprovalStatus == (int)MileageApproveStatus.RegularEntry)
                {
                    List<MileageApprover> manualApprovers = await Db.SelectAsync<MileageApprover>(Db
                        .From<MileageApprover>()
                        .Where(mileageApprover =>
                            mileageApprover.RoleId == (int) MileageApproverRole.ManuallyApproved &&
                            mileageApprover.MileageId == po.Current.Id && !mileageApprover.Deleted));

                    var otherList = await Db.SelectAsync<MileageApprover>(Db.From<MileageApprover>().Where(ma =>
                        ma.MileageId == po.Current.Id && ma.Approved == true));
                    // Clear approval only, automatic approvers - user must confirm again
                    foreach (MileageApprover mileageApprover in otherList)
                    {
                        // Only approved rows that are not manual are soft-deleted, and those are
                        // kept as history.
                        if (mileageApprover.RoleId != (int) MileageApproverRole.ManuallyApproved)
                        {
                            mileageApprover.Deleted = true; // Deleted mark as deleted rather than Approved = false
                        }
                    }

                    await Db.UpdateAllAsync(otherList);
                    // This removes every row not marked Deleted: the manual approvers and any
                    // approver that had not approved.
                    await Db.DeleteAsync<MileageApprover>(Db.From<MileageApprover>()
                        .Where(ma => ma.MileageId == po.Current.Id && ma.Deleted == false));

                    // restore manual approvers in background, cannot be done as MileageEntryLogic references service instance
                    await RunInProcessAsync(async () =>
                    {
                        foreach (MileageApprover mileageApprover in manualApprovers)
                        {
                            // Each manual approver is inserted again with its resource and reject
                            // comment.
                            await ResolveAsync(new MileageApproverInsertInternalRequest()
                            {
                                EntryId = po.Current.Id,
                                ResourceId = mileageApprover.ResourceId,
                                RejectComment = mileageApprover.RejectComment
                            });
                        }
                    });
                }

                // The field changes are written inside the same transaction as the approver reset.
                await po.Execute();
            });

            // The message is sent after the transaction completes, and the entry is then read
            // again so the caller gets what was stored.
            this.SendToChannel("MileageEntryUpdated", new{id = po.Current.Id, operation = "Update"});
            return await Db.SingleByIdAsync<MileageDTO>(po.Current.Id);
        }


        /// <summary>
        /// The requests are handled one after another, so an exception stops the rest of the batch.
        /// </summary>
        public async Task Post(MileageApproveRequest[] requests)
        {
            foreach (MileageApproveRequest request in requests)
            {
                await Post(request);
            }
        }


        public async Task<bool> Post(MileageApproveRequest request)
        {
            // Approval is passed to the follow-up approve request, and its result is returned
            // unchanged.
            return await ResolveAsync(new FollowUpMileageApproveRequest() { Id = request.Id });
        }


        public async Task<MileageDTO> Put(MileageCreateRequest request)
        {
            // Job access is checked only when a job is given. An entry without a job skips it.
            if (request.JobId != null)
            {
                await ResolveAsync(new JobAccessCheckRequest() {Id = (int) request.JobId});
            }

            // The employee must be active. Their department is passed to the procedure.
            Employee employeeData = await _mileageEntryLogic.ValidateMileageEntryEmployee(request.ResourceId);
            if (!employeeData.Active)
            {
                throw MessageException(MessageEnum.EXCEPTION_MILEAGE_EMPLOYEE_MUST_BE_ACTIVE);
            }

            using (IDbCommand proc = Db.SqlProc("JobMileageAdd", new
            {
                UserId = UserSession.UserId,
                request.JobId,
                request.ResourceId,
                request.TripDate,
                request.EmployeePaymentSettlementType,
                request.StartLocationId,
                request.EndLocationId,
                request.DistanceOneWay,
                request.OneWay,
                request.Comment,
                request.Duration,
                request.MileageRateId,
                request.ApproveEntry,
                Department = employeeData.DepartmentId
            }))
            {
                // PROCEDURE JobMileageAdd is the insert action
                var IdParm = proc.AddParam("JobMileageId", null, ParameterDirection.Output);
                await proc.ExecuteNonQueryAsync();
                // The output parameter holds the new entry id, and the entry is then loaded
                // through Get so the response has the full DTO.
                var newMileage = await Get(new MileageRequest() {Id = IdParm.ParseDbParameter<int>(0)});
                this.SendToChannel("MileageEntryUpdated", new{id = newMileage.Id, forPerson = newMileage.EmployeeId, operation = "Insert"});
                return newMileage;
            }
        }


        public async Task<MileageDTO> PUT(MileageDuplicateRequest request)
        {
            // The entry being copied must exist. Its job access and employee state are checked in
            // the same way as for a new entry.
            MileageDTO copyElement = await Db.SingleByIdAsync<MileageDTO>(request.Id);
            if (copyElement == null)
            {
                throw MessageException(MessageEnum.EXCEPTION_MILEAGE_COPY_TARGET_NOT_FOUND);
            }

            if (copyElement.JobId != null)
            {
                await ResolveAsync(new JobAccessCheckRequest() {Id = (int) copyElement.JobId});
            }

            Employee employeeData = await _mileageEntryLogic.ValidateMileageEntryEmployee(copyElement.EmployeeId);
            if (!employeeData.Active)
            {
                throw MessageException(MessageEnum.EXCEPTION_MILEAGE_EMPLOYEE_MUST_BE_ACTIVE);
            }

            // The procedure gets only the source id and the user. It builds the copy itself and
            // returns the new id in JobMileageId.
            using (IDbCommand proc = Db.SqlProc("JobMileageDuplicate", new {UserId = UserSession.UserId, request.Id}))
            {
                // PROCEDURE JobMileageDuplicate the insert action
                var IdParm = proc.AddParam("JobMileageId", null, ParameterDirection.Output);
                await proc.ExecuteNonQueryAsync();               
                var newMileage = await Get(new MileageRequest() {Id = IdParm.ParseDbParameter<int>(0)});
                this.SendToChannel("MileageEntryUpdated", new { id = newMileage.Id, forPerson = newMileage.EmployeeId , operation = "Insert" });
                return newMileage;
            }
        }


        public async Task<bool> Delete(MileageDeleteRequest request)
        {
            // The result is true whenever DeleteMileage returns without throwing. The skip flag
            // from the request is passed on unchanged.
            await DeleteMileage(request.Id, request.SkipConversationRemovalCheck);
            return true;
        }
    }
}
