/*
 * Applies a partial update to a mileage entry. The patch gives an original and a current copy of
 * the entry, and the changed field names drive the checks and recalculations that follow. First
 * come status, field and access checks. Then a job change can reset the company and default the
 * end location. A changed rate sets the tax and distance unit, and these in turn feed the distance
 * lookup and the total. The update and its history record are written in one transaction callback,
 * a channel message is sent, and the stored row is read back.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApi;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService
    {
        public async Task<MileageDTO> Patch(MileageEntryUpdateRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            // po holds the entry before the patch (Original) and after it (Current); every later
            // rule compares the two or edits Current before saving.
            var po = await this.PatchObject<MileageDTO>(_userSessionProvider, request.Patch);
            // The set is added to further down, so a default filled in by this method later counts
            // as a change.
            var changes = po.GetChangedFields();
            // Editing is allowed only while the original status is 10, or when a status-20 entry
            // moves back to 10. For example, 20 to 10 passes, while 20 to 20 and anything going
            // above 20 are rejected.
            if (po.Original.ApprovalStatus > 20 || po.Current.ApprovalStatus > 20 || (po.Original.ApprovalStatus != 10 && !(po.Original.ApprovalStatus == 20 && po.Current.ApprovalStatus == 10))){
                throw new WorkBookMessageException(GetMessage(MessageEnum._66268), MessageEnum._66268);
            }
            // The distance unit cannot be set by the client. It is only copied from the mileage
            // rate further down.
            if (changes.Contains("DistanceUnitType"))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum._65413), MessageEnum._65413);
            }
            if (changes.Contains("CompanyId"))
            {
                throw new WorkBookServerException("The company cannot be changed manually");
            }

            var approvalStatuses = new[]
            {
                10,
                20,
                40
            };
            if (changes.Contains("ApprovalStatus") && !approvalStatuses.Contains(po.Current.ApprovalStatus))
            {
                throw new WorkBookServerException("Only status 10, 20 & 40 are allowed");
            }

            // When this system variable is off, clearing the start or end location through the
            // patch is rejected. Locations the patch leaves unchanged are not checked.
            if (!GetSystemVariable<bool>(SystemVariableEnum._799) &&
                (changes.Contains(nameof(MileageDTO.StartLocationId)) && !po.Current.StartLocationId.HasValue || changes.Contains(nameof(MileageDTO.EndLocationId)) && !po.Current.EndLocationId.HasValue))
            {
                throw MessageException(MessageEnum._66324);
            }

            // The settlement type is validated only when it actually changed, so an older stored
            // value does not block unrelated edits.
            if (po.Changed(x => x.EmployeePaymentSettlementType) &&
                !EnumValueCheck(WBEnumsEnum._123, po.Current.EmployeePaymentSettlementType))
            {
                throw new WorkBookServerException($"Invalid input. {nameof(MileageDTO.EmployeePaymentSettlementType)} value is {po.Current.EmployeePaymentSettlementType}. Supported values are 1,2 and 3 (See enum 123)");
            }

            // Runs only when the entry has or had a job and either the job or the employee
            // changed; the task is cleared unless it was changed in the same request, since the
            // old task may not belong to the new job.
            if ((po.Current.JobId != null || po.Original.JobId != null) && (changes.Contains(nameof(MileageDTO.JobId)) || changes.Contains(nameof(MileageDTO.EmployeeId))))
            {
                if (!changes.Contains(nameof(po.Current.TaskId)))
                {
                    po.Current.TaskId = null;
                }

                if (po.Current.JobId.HasValue)
                {
                    // For an inactive employee, a session with account type 1 has the job access
                    // check done against its own user id instead of the entry's employee.
                    var employee = await _mileageEntryLogic.ValidateMileageEntryEmployee(po.Current.EmployeeId);
                    var userId = !employee.Active && UserSession.UserAccountType == 1 ? UserSession.UserId : po.Current.EmployeeId;
                    await ResolveAsync(new JobAccessCheckRequest
                    {
                        Id = po.Current.JobId.Value,
                        ResourceId = userId,
                        AccessType = CompanyEmployeeAccess.edit
                    });
                    // When editing someone else's entry, the session user must also be able to
                    // view the job, on top of the employee's edit access.
                    if(po.Current.EmployeeId != UserSession.UserId)
                    {
                        await ResolveAsync(new JobAccessCheckRequest
                        {
                            Id = po.Current.JobId.Value,
                            AccessType = CompanyEmployeeAccess.viewOwnedJobs
                        });
                    }

                    // The job is loaded with its company, project and customer joined, which gives
                    // the company currency and customer id used below. If no row is found, nothing
                    // is defaulted.
                    var jobQuery = Db.From<Job>();
                    jobQuery.Where(x => x.Id == po.Current.JobId);
                    jobQuery.Join<Company>((j, company) => j.CompanyId == company.Id);
                    jobQuery.Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                    jobQuery.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);
                    jobQuery.PrefixFieldWithTableName = true;

                    var job = (await Db.WBSelectAsync<Job, JobViewVisualization>(jobQuery)).FirstOrDefault();

                    if (job != null)
                    {
                        // A different company makes the rate, unit, tax and creditor invalid, so
                        // they are cleared. The rate check below then sees the company change.
                        if (po.Current.CompanyId == null || po.Current.CompanyId != job.CompanyId)
                        {
                            po.Current.CompanyId = job.CompanyId;
                            po.Current.CurrencyId = job.CompanyCurrencyId;
                            po.Current.MileageRateId = null;
                            po.Current.DistanceUnitType = null;
                            po.Current.TaxId = null;
                            po.Current.CreditorId = null;
                        }

                        // A missing end location defaults to the job customer's active drive
                        // location. It is added to changes so the distance recalculation below
                        // runs.
                        if (po.Current.EndLocationId == null)
                        {
                            var endLocation = await Db.SingleAsync<MileageDriveLocationDTO>(x =>
                                x.RefAddressRessID == job.CustomerId && x.LocActive == true);
                            if (endLocation != null)
                            {
                                po.Current.EndLocationId = endLocation.Id;
                                changes.Add(nameof(MileageDTO.EndLocationId));
                            }
                        }


                    }
                }
                else
                {
                    // The job was removed, so the company taken from it is cleared.
                    po.Current.CompanyId = null;
                }

            }

            // Runs when the rate or the company differs from the original, which includes the
            // company set from a new job above.
            if (po.Original.MileageRateId != po.Current.MileageRateId || po.Original.CompanyId != po.Current.CompanyId)
            {
                if (po.Current.MileageRateId != null && po.Current.CompanyId != null)
                {
                    // The rate must exist, be active and belong to the entry's current company.
                    // Otherwise the update fails.
                    var mileageRate = await Db.SingleAsync<MileageRate>(mr =>
                        mr.Id == po.Current.MileageRateId.Value && mr.CompanyId == po.Current.CompanyId &&
                        mr.Active);
                    if (mileageRate == null)
                    {
                        throw MessageException(MessageEnum._66325);
                    }

                    var groupData = await Db.SingleAsync<MileageRateGroupData>(mrgd =>
                        mrgd.MileageRateId == po.Current.MileageRateId.Value && mrgd.DoNotUse != true);
                    // An active group default sales tax takes priority over the rate's own sales
                    // tax code.
                    if (groupData != null && groupData.DefaultSalesTax != null)
                    {
                        po.Current.TaxId = groupData.DefaultSalesTax.Value;
                    }
                    else
                    {
                        po.Current.TaxId = mileageRate.SalesTaxCodeId;
                    }

                    po.Current.DistanceUnitType = mileageRate.DistanceUnitType;
                }
            }

            // The distance is recalculated only when the unit or a location changed and the unit
            // and both locations are all known. Otherwise manual editing stays allowed.
            if ((po.Original.DistanceUnitType != po.Current.DistanceUnitType || changes.Contains(nameof(MileageDTO.StartLocationId)) || changes.Contains(nameof(MileageDTO.EndLocationId))) &&
                po.Current.DistanceUnitType != null && po.Current.StartLocationId != null && po.Current.EndLocationId != null)
            {
                // Asks for the one-way distance, in miles when the unit type is 1.
                var result = await Get(new MileageDistanceRequest
                {
                    StartLocationId = po.Current.StartLocationId.Value,
                    EndLocationId = po.Current.EndLocationId.Value,
                    OneWay = true,
                    DistanceInMiles = po.Current.DistanceUnitType.Value == 1
                });
                if (result == null)
                {
                    po.Current.AllowEditDistance = true;
                }
                else
                {
                    po.Current.AllowEditDistance = result.AllowEditDistance;
                    // A one-way distance sent in the same patch is kept. Otherwise the looked-up
                    // distance replaces it, with a missing distance becoming 0.
                    if (!changes.Contains(nameof(MileageDTO.DistanceOneWay)))
                    {
                        po.Current.DistanceOneWay = (decimal)(result.Distance ?? 0);
                    }
                }
            }
            else
            {
                po.Current.AllowEditDistance = true;
            }


            // Rejects a manual one-way distance only when the lookup above ran and did not allow
            // editing.
            if (!po.Current.AllowEditDistance && changes.Contains("DistanceOneWay"))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum._64499), MessageEnum._64499);
            }

            // With this system variable on, a changed one-way distance is rounded up, so 12.3
            // becomes 13.
            if (GetSystemVariable<bool>(SystemVariableEnum.Mileage0930) && po.Current.DistanceOneWay != null &&
                po.Original.DistanceOneWay != po.Current.DistanceOneWay)
            {
                po.Current.DistanceOneWay = Math.Ceiling(po.Current.DistanceOneWay.Value);
            }

            // The total is the one-way distance for a one-way trip and double it otherwise. For
            // example, 13 gives 26 when OneWay is false. A null one-way distance gives a null
            // total.
            if (po.Original.DistanceOneWay != po.Current.DistanceOneWay || changes.Contains(nameof(MileageDTO.OneWay)))
            {
                po.Current.DistanceTotal = po.Current.DistanceOneWay * (po.Current.OneWay ? 1 : 2);
            }


            po.Current.UpdateResourceId = UserSession.UserId;
            po.Current.UpdateDate = DateTime.UtcNow;

            // The row update and the history entry are written inside the same transaction
            // callback.
            await CreateTransactionAsync(async () =>
            {
                await UpdateAsync(po, x => x.Current);
                await Db.UpdateAddHistoryAsync(po, UserSession.UserId);
            });
            // Listeners are told about the update only after the transaction call returns.
            SendToChannel("MileageEntryUpdated", new { id = po.Current.Id, type = "Update" });

            // The entry is read back from the database, so the caller gets the stored state rather
            // than the in-memory copy.
            return await Db.SingleByIdAsync<MileageDTO>(po.Current.Id);
        }
        
    }
}
