/*
 * Handles two requests for the mileage entry service: patching a mileage rate group, and listing
 * the employee ids the current user may record mileage for. The patch restricts which fields may
 * change, validates each changed field, stamps update details when anything changed, and then
 * executes. The list joins employees to their resources and to the current user's company links,
 * then filters by the user's permissions.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries {
    public partial class MileageEntryService : WorkBookService {
        [RequiredRole("2")]
        public async Task<MileageRateGroupData> Patch(MileageRateGroupDataPatchRequest request) {
            // The patch object keeps both Original and Current; new values are read from Current,
            // while the owning MileageRateId is read from Original.
            IPatchDataObject<MileageRateGroupData> po = await this.PatchObject<MileageRateGroupData>(_userSessionProvider, request.Patch);

            // A patch touching any field outside these six is rejected here, before any value
            // checks run.
            po.CheckForAllowedChanges(x => new { x.EmployeeCarUnitCost, x.CompanyCarUnitCost, x.PassengerUnitCost, x.CustomerUnitSale, x.DoNotUse, x.DefaultSalesTax });

            // Only changed fields are checked, and zero is allowed: -0.5 throws, 0 passes.
            if (po.Changed(x => x.EmployeeCarUnitCost)) {
                var value = po.Current.EmployeeCarUnitCost;
                if (value < 0)
                    throw MessageException(MessageEnum.TheValueOfTheEmployeeCarUnitCostCanNotBeNegative);
            }
            if (po.Changed(x => x.CompanyCarUnitCost)) {
                var value = po.Current.CompanyCarUnitCost;
                if (value < 0)
                    throw MessageException(MessageEnum.TheValueOfTheCompanyCarUnitCostCanNotBeNegative);
            }
            if (po.Changed(x => x.PassengerUnitCost)) {
                var value = po.Current.PassengerUnitCost;
                if (value < 0)
                    throw MessageException(MessageEnum.TheValueOfThePassengerUnitCostCanNotBeNegative);
            }
            if (po.Changed(x => x.CustomerUnitSale)) {
                var value = po.Current.CustomerUnitSale;
                if (value < 0)
                    throw MessageException(MessageEnum.TheValueOfTheUnitSaleCanNotBeNegative);
            }
            if (po.Changed(x => x.DefaultSalesTax)) {
                var newDefaultSalesTax = po.Current.DefaultSalesTax;
                // Setting the default tax to null skips both the tax code lookup and the company
                // check.
                if (newDefaultSalesTax != null) {
                    var taxCode = await ResolveAsync(new SalesTaxCodeRequest { Id = po.Current.DefaultSalesTax.Value });
                    if (taxCode == null)
                        throw MessageException(MessageEnum.TheSelectedTaxCodeDoesNotExist);
                    // Reads the sales tax method of the company that owns this group's mileage
                    // rate.
                    int? tcSalesTaxMethodId = await Db.ScalarAsync<int?>(Db.From<MileageRate>()
                       .Join<MileageRate, Company>((m, c) => m.CompanyId == c.Id)
                       .Select<Company>(x => x.SalesTaxMethodID)
                       .Where<MileageRate>(x => x.Id == po.Original.MileageRateId));

                    // A tax code from a company using a different sales tax method is refused, so
                    // the default can only be a code matching the company's method.
                    if (taxCode.SalesTaxMethodId != tcSalesTaxMethodId)
                        throw new WorkBookServerException("The sales tax method of the tax code does not match the sales tax method of the company");
                }
            }

            // The update date, user and type are set only when at least one field changed, so an
            // empty patch leaves them untouched.
            if (po.GetChangedFields().Count > 0) {
                po.Current.UpdateDate = DateTime.UtcNow;
                po.Current.UpdateResourceId = UserSession.UserId;
                po.Current.UpdateType = 2;
            }
            return await po.Execute(true);
        }

        public async Task<List<int>> Get(MileageEntryAllowedEmployeesListRequest request) {
            // Joining EmployeeCompany on the current user's id limits results to employees of
            // companies the user is linked to.
            var q = Db.From<Employee>()
                .Join<Employee, Resource>((e, r) => e.Id == r.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == UserSession.UserId && e.CompanyId == ec.CompanyId);

            // With Active unset, both active and inactive employees are returned.
            if (request.Active.HasValue)
                q.Where(e => e.Active == request.Active);

            // Finance access to a company admits all of its employees. Mileage access admits only
            // the user, plus employees whose manager or traffic manager is the user. Resources
            // with a UserAccountType of 5 or more are excluded.
            q.Where<Employee, EmployeeCompany>((e, ec) => ec.AllowFinance == true || (ec.AllowMileage == true && (e.Id == UserSession.UserId || e.ManagerResourceId == UserSession.UserId || e.TrafficManagerResourceId == UserSession.UserId)))
                .Where<Resource>(r => r.UserAccountType < 5);

            q.Select(x => x.Id);
            var response = await Db.ColumnAsync<int>(q);
            return response;
        }
    }
}
