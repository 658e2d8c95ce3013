using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Integration.CallaNo.Module.Models; (namespace held by no part)
// using WorkBook.Integration.Module.Models; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Notifications.Integration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;
// using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice.CallaNoCreditorInvoiceHardConsumed; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Integration.CallaNo.CallaNoCreditorInvoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Integration.CallaNo.CallaNoCreditorInvoice.CallaNoCreditorInvoiceHardConsumed; (namespace held by no part)
using static WorkBook.Shared.DataAccess.Extensions.WBIds;

namespace WorkBook.Integration.CallaNo.Module.Services;

public partial class CallaNoService : WorkBookService {

    #region "Private Methods"

    /// <summary>
    /// Maps the CallaNo ID of suppliers to their corresponding creditor IDs for a company 
    /// </summary>
    /// <param name="supplierIds">List of CallaNo suppliers (Resource IDs)</param>
    /// <param name="companyId">Company ID</param>
    /// <returns>Dictionary where key is Supplier ID and value is Creditor ID</returns>
    private async Task<Dictionary<int, int>> mapCallaNoSuppliersToCreditors(IEnumerable<int> supplierIds, int companyId) {

        // Throws before any creditor lookup if even one id is not an eligible supplier resource,
        // so the creditor query only ever sees ids that resolved.
        var suppliers = await mapCallaNoSuppliers(supplierIds);
        
        var existingCreditors = Db.From<FinancialPartner>()
            .WBIn(x => x.SupplierResourceID, suppliers.Select(x => x.Id))
            .Where(x => x.CompanyId == companyId)
            .Select(x => new {
                SupplierId = x.SupplierResourceID,
                CreditorId = x.Id,
                ApprovalStatus = x.RequestStatus,
                Name = x.Name,
                SalesTaxCodeId = x.SalesTaxCodeId,
            });

        // Tuple items follow the projection order: supplier id, creditor id, approval status,
        // name, sales-tax code id. Reordering the Select shifts every ItemN used below.
        var existingCreditorResults = await Db.WBSelectAsync<FinancialPartner, (int, int, int, string, int?)>(existingCreditors);
        
        // Each supplier may have at most one creditor in this company; a second row for the same
        // supplier makes ToDictionary throw.
        var creditorsBySupplierResourceId = 
            existingCreditorResults.ToDictionary(x => x.Item1, y => y.Item2);

        // Check if we are able to map all suppliers
        if (creditorsBySupplierResourceId.Count != supplierIds.Count()) {
            // The error lists every input id that got no creditor, for example inputs 4,7,9 with
            // creditors only for 4 and 9 report "7".
            var creditorSupplierHashSet = creditorsBySupplierResourceId.Keys.ToWBHashSet();
            var suppliersNotMapped = supplierIds.Where(x => !creditorSupplierHashSet.Contains(x));
            throw MessageException(MessageEnum.FAILED_INTEGRATION_CREDITOR_GENERATION_FROM_CALLANO_UNKNOWN_SUPPLIER, [suppliersNotMapped.Join(",")]);
        }
        
        // Checks run in a fixed order (unmapped, unapproved, missing tax code), so only the first
        // failing rule is reported, and names are listed only once every supplier has a creditor.
        if (existingCreditorResults.Any(x => x.Item3 != (int)ApprovalStatus.APPROVED)) {
            var creditorNamesNotApproved = existingCreditorResults.Where(x => x.Item3 != (int)ApprovalStatus.APPROVED).Select(x => x.Item4).Join(",");
            throw MessageException(MessageEnum.FAILED_INTEGRATION_CREDITOR_GENERATION_FROM_CALLANO_NOT_APPROVED, [creditorNamesNotApproved]);
        }

        // A creditor without a sales-tax code is rejected even when approved.
        if (existingCreditorResults.Any(c => c.Item5 == null)) {
            var creditorsWithoutSalesTaxCode = existingCreditorResults.Where(c => c.Item5 == null).Select(c => c.Item4).Join(",");
            throw MessageException(MessageEnum.FAILED_INTEGRATION_CREDITOR_GENERATION_FROM_CALLANO_MISSING_SALES_TAX_CODE, [creditorsWithoutSalesTaxCode]);
        }
        
        return creditorsBySupplierResourceId;
        
    }

    /// <summary>
    /// Maps CallaNo supplier IDs to their corresponding Accounting Company Resources.
    /// </summary>
    /// <param name="supplierIds">List of CallaNo supplier IDs.</param>
    /// <returns>A list of Accounting Company Resources.</returns>
    private async Task<List<Resource>> mapCallaNoSuppliers(IEnumerable<int> supplierIds) {

        // Null, empty and any zero id are all rejected up front, because zero can never match a
        // resource row.
        if (supplierIds == null || supplierIds.Count() == 0 || supplierIds.Any(x => x == 0)) {
            throw new WorkBookServerException("resourceIds is required");
        }

        int supplierEnum = (int)ResourceType.SUPPLIER;
        int clientEnum = (int)ResourceType.CLIENT;

        // Active is only required for plain suppliers; a client flagged as used as a supplier
        // matches whether or not it is active.
        var suppliersQuery = Db.From<Resource>().Where(x => (x.Active == true && x.TypeId == supplierEnum) || (x.TypeId == clientEnum && x.UsedAsSupplier == true));

        suppliersQuery.WBIn(x => x.Id, supplierIds);
        
        var resources = await Db.WBSelectAsync(suppliersQuery);

        // Any id that is missing, inactive or of another type falls out of the query and is named
        // in a single error, for example inputs 4,7,9 with 7 inactive report "7".
        if (resources.Count != supplierIds.Count()) {
            var resourceIdsSet = resources.Select(x => x.Id).ToWBHashSet();
            var suppliersNotMapped = supplierIds.Where(x => !resourceIdsSet.Contains(x));
            throw MessageException(MessageEnum.FAILED_INTEGRATION_CREDITOR_GENERATION_FROM_CALLANO_RESOURCE_NOT_FOUND, [suppliersNotMapped.Join(",")]);
        }

        return resources;
    }
    #endregion
}
