/*
 * Serves authenticated requests for mileage data: the cars an employee registers, drive locations
 * and their combinations, creditor accounts used for mileage, employee addresses and approvers.
 * Writes and reads tied to one employee first pass that employee's id to allowChange, and throw a
 * PersonalAccessDenied message when it returns false. Patches go through PatchObject, which yields
 * the current record, and then through Execute. Location patches and inserts read the stored row
 * back, so the caller gets its saved values. Bulk deletes of car registrations accept only
 * in-process calls and remove all given ids in one IN query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries

{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        /// <summary>
        /// Fetches the whole car list through the MileageCarsRequest handler and picks the match;
        /// SingleOrDefault gives null when no car has the id and throws if two share it.
        /// </summary>
        public async Task<MileageCarDTO> Get(MileageCarRequest request)
            => (await Get(new MileageCarsRequest()))
                .SingleOrDefault(x => x.Id == request.Id);

        public async Task<MileageCarRegistration> Patch(MileageCarRegistrationPatchRequest request)
        {
            // Checked before PatchObject so that a missing patch fails as an argument error
            // instead of somewhere inside the patching.
            if (request.Patch == null)
                throw new ArgumentNullException("Patch");

            var po = await this.PatchObject<MileageCarRegistration>(_userSessionProvider, request.Patch);

            // The lookup only proves the patched record's employee exists; the loaded employee is
            // not used after the null check.
            var Employee = await Db.SingleByIdAsync<Employee>(po.Current.EmployeeId);
            
            if (Employee == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalEmployeeNotFound),
                    MessageEnum.PersonalEmployeeNotFound);
            
            if (await allowChange(po.Current.EmployeeId))
            {
                // Names the only four fields a patch may change, checked before Execute writes
                // anything.
                po.CheckForAllowedChanges(x => new
                {
                    x.FromDate,
                    x.CarName,
                    x.CarRegistrationNumber,
                    x.Active
                });

                return await po.Execute(true);
            }

            throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalAccessDenied),
                MessageEnum.PersonalAccessDenied);
        }


        public async Task<MileageCarRegistration> Put(MileageCarRegistration request)
        {
            if (await allowChange(request.EmployeeId))
            {

                // With selectIdentity set to true, InsertAsync returns the new identity as a long;
                // it is cast to int and written back, so the caller receives the stored key.
                request.RecordId = (int)await Db.InsertAsync(request, true);

                return request;

            }

            throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalAccessDenied),
                MessageEnum.PersonalAccessDenied);
        }

        public async Task<bool> Delete(MileageCarRegistrationDeleteRequest request)
        {
            var item = await Db.SingleByIdAsync<MileageCarRegistration>(request.Id);

            // An unknown id returns false before the access check, so it never raises access
            // denied.
            if (item == null)
                return false;
                
            if(await allowChange(item.EmployeeId))
            {
                await Db.DeleteByIdAsync<MileageCarRegistration>(request.Id);

                return true;
            }
            
            throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalAccessDenied),MessageEnum.PersonalAccessDenied);
        }

        [RequiredRole("1")]
        public async Task Delete(MileageCarRegistrationDeleteInternalRequest request)
            => await Delete(new MileageCarRegistrationDeleteInternalRequest[] { request });

        [RequiredRole("1")]
        public async Task<bool> Delete(MileageCarRegistrationDeleteInternalRequest[] requests)
        {
            // On top of the role attribute, the call must come from inside the process and from
            // account type 1; anything else throws.
            if (!Request.IsInProcessRequest() || UserSession.UserAccountType != 1)
                throw new WorkBookServerException("Not allowed");

            // An empty array returns false without touching the database.
            if (!requests.Map(x => x.Id).Any())
                return false;

            // One statement deletes every registration whose RecordId is among the ids; ids with
            // no row are ignored, and the result is still true.
            var q = Db.From<MileageCarRegistration>()
                .WBIn(x => x.RecordId, requests.Select(x=> x.Id)
                );

            await Db.ParameterizeDeleteAsync(q);

            return true;
        }

        public async Task<MileageRateSimple> Get(MileageTypeSimpleRequest request)
            => await Db.SingleAsync<MileageRateSimple>(x => x.Id == request.Id);

        public async Task<List<FinancialPartner>> Get(MileageCreditorsRequest request)
        {
            // With no company given, the caller's session company is used.
            if(!request.CompanyId.HasValue)
                request.CompanyId = UserSession.CompanyId;

            // The access check runs only for another employee's id; a missing id or the caller's
            // own id skips it.
            if (request.EmployeeId.HasValue && request.EmployeeId.Value != UserSession.UserId
                && !await allowChange(request.EmployeeId.Value))
                throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalAccessDenied),
                    MessageEnum.PersonalAccessDenied);
            
            var q = Db.From<FinancialPartner>();

            // The inner join keeps only partners linked to an employee creditor account.
            q.Join<EmployeeCreditorAccount>((x, y) => x.Id == y.ArpAccId);
            
            // The employee defaults to the session user and the account must have UseMileage set;
            // for example, with EmployeeId null and UserId 7, only partners on accounts of
            // employee 7 with UseMileage true come back.
            q.Where<EmployeeCreditorAccount>(x => x.EmployeeId == request.EmployeeId.GetValueOrDefault(UserSession.UserId) && x.UseMileage);
            q.Where<FinancialPartner>(x => x.CompanyId == request.CompanyId);

            return await Db.SelectAsync(q);
        }
        
        public async Task<List<MileageDriveLocationDTO>> Get(MileageDriveLocationsRequest request)
        {
            var q = Db.From<MileageDriveLocationDTO>();

            // When Active is false no filter applies, so active and inactive locations are both
            // returned.
            if(request.Active)
                q.Where(x => x.LocActive);
            
            q.OrderBy(x => x.Description);

            return await Db.SelectAsync(q);
        }

        public async Task<List<MileageDriveLocationDTO>> Get(MileageDriveLocationRequest[] requests)
        {
            // Reads all given ids in one IN query; ids with no row are left out of the result.
            var q = Db.From<MileageDriveLocationDTO>()
                .WBIn(x => x.Id, requests.Select(x => x.Id));

            return await Db.WBSelectAsync<MileageDriveLocationDTO>(q);
        }
        public async Task<MileageDriveLocationDTO> Get(MileageDriveLocationRequest request)
            => (await Get(new MileageDriveLocationRequest[] { request })).FirstOrDefault();

        public async Task<MileageDriveLocationDTO> Patch(MileageDriveLocationsPatchRequest request)
        {
            var po = await this.PatchObject<MileageDriveLocationDTO>(_userSessionProvider, request.Patch);

            await po.Execute(false);

            //Sends update to front-end with new fields.
            return await Get(new MileageDriveLocationRequest() { Id = po.Current.Id });
        }

        public async Task<MileageDriveLocationDTO> PUT(MileageDriveLocationInsertRequest request)
        {
            // Description works as a unique key here: when a location with that description
            // exists, it is returned unchanged and the request's address and active flag are
            // ignored.
            var location = await Db.SingleAsync<MileageDriveLocationDTO>(x => x.Description == request.Description);

            if (location != null)
                return location;

            var listLoc = new MileageDriveLocationDTO
            {
                Description = request.Description,
                Address = request.Address,
                CreateDate = DateTime.UtcNow,
                CreateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId,
                UpdateType = 1,
                LocActive = request.Active
            };

            var id = await Db.InsertAsync(listLoc, selectIdentity: true);
            // The new id is pushed to the session user as an Insert message before the row is read
            // back by that id.
            SendToUser(UserSession.UserId, "MileageLocationUpdated",
                new { Id = (int)id, Operation = "Insert" });

            return await Db.SingleByIdAsync<MileageDriveLocationDTO>((int)id);
        }

        public async Task<List<DriveLocationCombinationsVisualization>> Get(
            MileageDriveLocationsCombinationsRequest request)
        {
            // No filter is added, so every combination row is returned.
            var q = Db.From<DriveLocationCombinationsVisualization>();

            return await Db.SelectAsync(q);
        }

        public async Task<DriveLocationCombinationsVisualization> Get(MileageDriveLocationsCombinationRequest request)
        {
            return await Db.SingleAsync<DriveLocationCombinationsVisualization>(x => x.Id == request.Id);
        }

        public async Task<MileageEmployeeAdressesDTO> Get(MileageEmployeeAdressesRequest request)
        {
            var item = await Db.SingleAsync<MileageEmployeeAdressesDTO>(x => x.EmployeeId == request.EmpId);

            // With no address row for the employee, null is returned before the access check runs.
            if (item == null)
                return item;

            if (await allowChange(item.EmployeeId))
                return item;

            throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalAccessDenied),
                MessageEnum.PersonalAccessDenied);
        }

        public async Task<MileageApprover> Get(MileageApproverRequest request)
        {
            // Returns null when no approver has the id.
            return await Db.SingleByIdAsync<MileageApprover>(request.Id);
        }
    }
}
