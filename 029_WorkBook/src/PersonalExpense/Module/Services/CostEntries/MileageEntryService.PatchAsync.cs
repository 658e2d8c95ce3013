/*
 * Applies partial updates to two mileage records: car registrations and mileage rate group data.
 * Each handler builds a patch object from the request's patch with PatchObject, limits which
 * fields may change, validates the result and saves it with Execute(true), returning what Execute
 * yields. Car registration patches need an existing employee and a passing allowChange check. Rate
 * group patches reject negative unit costs on changed fields, and a newly set default sales tax
 * code must use the same sales tax method as the owning company.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        #region Car Registration

        public async Task<MileageCarRegistration> PatchAsync(MileageCarRegistrationPatchRequest request)
        {
            if (request.Patch == null)
            {
                // A missing patch fails here, before any database lookup or permission check.
                throw new ArgumentNullException(nameof(request.Patch));
            }

            var patchObject = await this.PatchObject(this._userSessionProvider, request.Patch);

            // The employee is read from the Current state of the patch, and a missing employee
            // stops the update before the permission check.
            var employee = await this.Db.SingleByIdAsync<Employee>(patchObject.Current.EmployeeId);

            if (employee == null)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.EmployeeNotFound), MessageEnum.EmployeeNotFound);
            }

            // When allowChange returns false, the method falls through to the no-changes-allowed
            // exception below.
            if (await this.allowChange(patchObject.Current.EmployeeId))
            {
                // Only these four fields may differ, and this check runs only after the employee
                // and permission checks have passed.
                patchObject.CheckForAllowedChanges(x => new { x.FromDate, x.CarName, x.CarRegistrationNumber, x.Active });

                return await patchObject.Execute(true);
            }

            throw new WorkBookMessageException(this.GetMessage(MessageEnum.CarRegistrationNoChangesAllowed), MessageEnum.CarRegistrationNoChangesAllowed);
        }

        #endregion

        #region Mileage Rate group

        public async Task<MileageRateGroupData> PatchAsync(MileageRateGroupDataPatchRequest request)
        {
            var patchObject = await this.PatchObject(this._userSessionProvider, request.Patch);

            // Only these cost, sale, usage and sales tax fields may be patched on a rate group.
            patchObject.CheckForAllowedChanges(x => new
                            {
                                x.EmployeeCarUnitCost,
                                x.CompanyCarUnitCost,
                                x.PassengerUnitCost,
                                x.CustomerUnitSale,
                                x.DoNotUse,
                                x.DefaultSalesTax                                
                            });

            // Each cost check runs only when that field changed, so a stored negative value does
            // not block patches to other fields; a new value of 0 passes, but -0.5 throws.
            if (patchObject.Changed(x => x.EmployeeCarUnitCost))
            {
                if (patchObject.Current.EmployeeCarUnitCost < 0)
                {
                    throw this.MessageException(MessageEnum.EmployeeCarUnitCostLessThanZero);
                }
            }

            if (patchObject.Changed(x => x.CompanyCarUnitCost))
            {
                if (patchObject.Current.CompanyCarUnitCost < 0)
                {
                    throw this.MessageException(MessageEnum.CompanyCarUnitCostLessThanZero);
                }
            }

            if (patchObject.Changed(x => x.PassengerUnitCost))
            {
                if (patchObject.Current.PassengerUnitCost < 0)
                {
                    throw this.MessageException(MessageEnum.PassengerUnitCostLessThanZero);
                }
            }

            if (patchObject.Changed(x => x.CustomerUnitSale))
            {
                if (patchObject.Current.CustomerUnitSale < 0)
                {
                    throw this.MessageException(MessageEnum.CustomerUnitSalesCostLessThanZero);
                }
            }

            /* if we are updating the sales tax, check to see if the method
               of calculating the sales tax on the tax code is the same as the
               company
            */
            
            if (patchObject.Changed(x => x.DefaultSalesTax) && patchObject.Current.DefaultSalesTax != null)
            {
                // This block runs only when the default tax changed to a non-null code, so
                // clearing it skips the check; the code is fetched through an internal GET
                // request.
                var salesTaxCode = await this.ResolveAsync<SalesTaxCodeDTO>(new SalesTaxCodeRequest { Id = patchObject.Current.DefaultSalesTax.Value }, "GET");
                
                if(salesTaxCode == null)
                {
                    throw this.MessageException(MessageEnum.SalesTaxCodeNOTFound);
                }

                // The company's sales tax method is found by joining the original mileage rate to
                // its company.
                var q = OrmLiteReadExpressionsApi
                            .From<MileageRate>(this.Db)
                            .Join<MileageRate, Company>((m, c) => m.CompanyId == c.Id)
                            .Select<Company>(x=>x.SalesTaxMethodID)
                            .Where<MileageRate>(x=>x.Id == patchObject.Original.MileageRateId);

                var companySalesTaxId = await this.Db.ScalarAsync<int?>(q);

                // For example, a code with method 2 on a company using method 1 rejects the whole
                // patch.
                if(salesTaxCode.SalesTaxMethodId != companySalesTaxId)
                {
                    throw new WorkBookServerException("The sales tax method of the tax code does not match the sales tax method of the company");
                }
            }

            // Audit fields are stamped only when at least one field changed, so an empty patch
            // leaves them unchanged.
            if (patchObject.GetChangedFields().Count > 0)
            {
                patchObject.Current.UpdateDate = DateTime.UtcNow;
                patchObject.Current.UpdateResourceId = this.UserSession.UserId;
                patchObject.Current.UpdateType = (int)UpdatedTypeEnum.Update;
            }
            
            return await patchObject.Execute(true);
        }

        #endregion
    }
}
