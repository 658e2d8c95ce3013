using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        public async Task<List<CreditorInvoiceApprovalCheckVisualization>> Post(
            VendorInvoiceApprovalCheckDuplicateRequest[] requests
        )
        {
            // The request ids go through the standard invoice query so that only invoices that
            // query returns can reach the visualization lookup; ids it filters out are dropped
            // with no error.
            var creditorInvoiceQuery = GetCreditorInvoiceSqlExpression(null, false);
            creditorInvoiceQuery.WBIn(x => x.Id, requests.Select(x => x.Id));
            creditorInvoiceQuery.Select(x => x.Id);

            var ids = await Db.WBSelectAsync<CreditorInvoice, int>(creditorInvoiceQuery);

            var visualizationQuery = OrmLiteReadExpressionsApi
                .From<CreditorInvoiceApprovalCheckVisualization>(Db);
            visualizationQuery.WBIn(x => x.Id, ids);

            return await Db.WBSelectAsync(visualizationQuery);
        }

        /// <summary>
        /// This method runs no access check, unlike the two methods below it.
        /// </summary>
        public async Task<List<AccrualDetail>> Post(VoucherAccrualDetailsRequest request) =>
            await Db.SelectAsync<AccrualDetail>(x =>
                x.ReferenceId == request.Id && x.ReferenceType == request.ReferenceType
            );

        public async Task<DateTime?> Post(AccrualVoucherFirstPeriodRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest
            {
                Id = request.Id
            });

            // Use the post date of this invoice if it previously has been posted
            var postDate = await Db.ScalarAsync<DateTime?>(
                Db.From<AccrualDetail>()
                    .Where(x =>
                        x.ReferenceType == 0
                            && x.ReferenceId == request.Id
                    )
                    .Select(x => x.PostDate)
            );
            if (postDate != null)
                return postDate;

            // With no earlier posting, this falls back to the date of the invoice whose voucher
            // number and company match the detail row with the requested id. It is null when no
            // such row exists.
            return await Db.ScalarAsync<DateTime?>(
                Db.From<CreditorInvoiceDetail>()
                    .Join<CreditorInvoiceDetail, CreditorInvoice>((dtl, vendInv)
                        => dtl.VoucherNumber == vendInv.VoucherNumber && dtl.CompanyId == vendInv.CompanyId)
                    .Where(x => x.Id == request.Id)
                    .Select<CreditorInvoiceDetail, CreditorInvoice>((vendInvDtl, q) => q.InvoiceDate)
            );
        }

        public async Task<bool> Post(VendorInvoiceAccrualDetailCheckValidityRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(
                new VendorInvoiceAccessCheckByIdRequest { Id = request.Id },
                Request.IsInProcessRequest()
            );

            // The procedure is run only for its effect on the database. MESSAGE is always passed
            // as 0 and nothing is read back, so the method returns true whenever the call does not
            // throw.
            using (
                var cmd = Db.SqlProc(
                    "AccrualCheck",
                    new
                    {
                        CREATEDBY = UserSession.UserId,
                        MESSAGE = 0,
                        ID = request.Id
                    }
                )
            )
            {
                await cmd.ExecuteNonQueryAsync();
            }
            return true;
        }
    }
}
