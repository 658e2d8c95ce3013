/*
 * Two creditor invoice request handlers. The first takes a batch of dimension changes for one
 * voucher. It turns them into a map of column index to new value and runs that map through a
 * separate dimension access check request. After that call completes, it sends the same values as
 * a string patch keyed by dimension column names. The second handler runs a creditor invoice
 * access check for the company and voucher before reading that single invoice row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Search;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.Module.Helper;
using WorkBook.Report.BusinessModel;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Employees;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Comments;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.LegalReference;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Media;
using WorkBook.Shared.ServiceModel.DTO.Material;
using WorkBook.Shared.ServiceModel.DTO.Settings.Accounts;
using WorkBook.Shared.ServiceModel.DTO.Vendor;
using WorkBook.Shared.ServiceModel.DTO.Workflow;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.MessageBroker.Requests.Emails;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Employees;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Journals;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reports;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Material;
using WorkBook.Shared.ServiceModel.Requests.Settings.Accounts;
using WorkBook.Shared.ServiceModel.Requests.Settings.General;
using WorkBook.Shared.ServiceModel.Requests.Settings.Media;
using WorkBook.Shared.ServiceModel.Requests.Settings.PaymentCondition;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.VAT;
using WorkBook.Shared.ServiceModel.Requests.Settings.VendorGroups;
using WorkBook.Shared.ServiceModel.Requests.Vendor;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Dimension;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Responses.Media;
using WorkBook.Shared.ServiceModel.Responses.Settings.Media;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService:
        WorkBookService
    {
        public async Task<bool> Get(DimensionAccessCheckCreditorInvoiceRequest[] requests)
        {


            // Stays 0 for an empty batch; otherwise it holds the budget group of the company named
            // by the first request.
            var budgetGroup = 0;

            if (requests.Length != 0)
                budgetGroup = await Db.ScalarAsync<int>(Db.From<Company>().Where(x => x.Id == requests[0].CompanyId).Select(x => x.BudgetGroup));

            // The company and voucher number come from the first request only, so every request in
            // the batch is applied to that one voucher.
            var patch = new Dictionary<string, string>
            {
                {"CompanyId", requests[0].CompanyId.ToString()},
                {"VoucherNumber", requests[0].VoucherNumber}
            };

            var changes = new Dictionary<int, DimensionValueChange>();

            // Each request adds one entry to both dictionaries, so two requests with the same
            // Column make Dictionary.Add throw before anything is checked or patched.
            foreach (var request in requests)
            {
                var v = request.NewValue;
                // A null NewValue is put in the patch as null, and a value such as 42 is put in as
                // the string "42".
                var val = v.HasValue ? v.ToString() : null;
                changes.Add(request.Column, new DimensionValueChange {NewValue = request.NewValue});
                // The numeric column index is translated to the column name that the patch
                // dictionary is keyed by.
                patch.Add(GetCreditorInvoiceDimensionColumnsDictionary()[request.Column], val);
            }

            // The check receives only the changes keyed by column index, without company or
            // voucher. Its boolean result is not inspected here. The patch below runs only after
            // this call returns.
            await ResolveAsync<bool>(
                new DimensionAccessCheckRequest { Changes = changes }, "POST");

            // The same values go through this service's own voucher patch handler, with the
            // company and voucher entries identifying the row.
            await Patch(new CreditorVoucherPatchRequest { Patch = patch });

            // Reaching this line means both the check and the patch completed, so the handler
            // returns true.
            return true;
        }

        [RequiredRole("Employee")]
        public async Task<CreditorInvoice> Get(CreditorVoucherRequest request)
        {
            // Runs before the read, against the current HTTP request, so the invoice is read only
            // if this check returns.
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
            {
                CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber
            }, Request);
            // Both voucher number and company must match, so the same voucher number in another
            // company is not returned.
            return await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);
        }
    }
}
