/*
 * Serves a company's creditor payment-mode lookups through OrmLite queries. The handlers list
 * payment modes, pick a default mode, read a proposal-setup visualization joined from two tables,
 * and pass code searches to CreditorLogic. The first three handlers call CheckAccessToFinance with
 * the request's CompanyId before any query runs. Each of them also filters rows by that same
 * CompanyId.
 */
#region using

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.Creditor;
using WorkBook.FinanceAdministration.Logic.Utility;
using WorkBook.FinanceAdministration.Module.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.RestEngine.Errors;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PostingProfile;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;
using WorkBook.Utility;
using WorkBook.Utility.Logger;

#endregion

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        #region Public Methods

        /// <summary>
        /// Creditor Payment Modes
        /// </summary>
        public async Task<List<PaymentModeCreditorCompany>> Any(CompanyCreditorPaymentMethodsRequest request)
        {
            //SQL expression
            var expression = Db.From<PaymentModeCreditorCompany>();
            // The filter is only built here. No database call happens until SelectAsync, so
            // building it before the permission check runs no query early.
            expression = expression.Where(x => x.CompanyId == request.CompanyId);

            //Check permission
            await CheckAccessToFinance(request.CompanyId, true);

            //Check if active payment modes flag is true
            if (request.Active)
                expression = expression.Where(x => x.Active == request.Active);

            // When Active is false the active filter is skipped, so both active and inactive rows
            // are returned. The flag can narrow the list to active modes but never to inactive
            // ones only.
            return
                await
                Db.SelectAsync(expression);
        }

        /// <summary>
        /// Gets default payment method for Creditor
        /// </summary>
        public async Task<PaymentModeCreditorCompany> Any(CompanyDefaultPaymentMethodRequest request)
        {
            // The null check must come before CheckAccessToFinance, because that call reads
            // request.CompanyId.
            if (request == null)
            {
                throw new ArgumentException("Request is null", "request");
            }

            //Check permission
            await CheckAccessToFinance(request.CompanyId, true);

            //Get the default payment method if there is an existing row
            var paymentModeCreditorCompany = await Db.SingleAsync<PaymentModeCreditorCompany>(
                    x => x.CompanyId == request.CompanyId && x.DefaultPaymentMethodId == 1);

            //Found
            if (paymentModeCreditorCompany != null)
            {
                // A row whose DefaultPaymentMethodId equals 1 is treated as the company's default
                // and returned at once.
                return paymentModeCreditorCompany;
            }

            //Otherwise get a payment method of the company
            paymentModeCreditorCompany = await Db.SingleAsync<PaymentModeCreditorCompany>(
                x => x.CompanyId == request.CompanyId
                );
            // This is the fallback for a company with no flagged default. It returns some payment
            // mode of the company, with no ordering, so the database decides which row comes back
            // when there are several. The result is null when the company has none.
            return paymentModeCreditorCompany;
        }

        /// <summary>
        /// Gets Creditor Payment Proposal Setup Visualization
        /// </summary>
        public async Task<CreditorPaymentProposalSetupVisualization> Any(CreditorPaymentProposalSetupVisualizationRequest request)
        {
            // Null check
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            //Check permission
            await CheckAccessToFinance(request.CompanyId, true);

            //SQL expression
            var expression =Db.From<PaymentModeCreditorCompany>();

            // OrmLite's Join changes the expression in place, so its result need not be
            // reassigned. It is an inner join, which drops any payment mode with no visualization
            // row for the same company.
            expression.Join<PayModeCreditorVisualization>(
                    (x, y) => x.PaymentModeId == y.Id && y.CompanyId == request.CompanyId);
            // Id selects the payment-mode row. Repeating CompanyId stops an Id from another
            // company from matching.
            expression = expression.Where(
                x => x.Id == request.Id && x.CompanyId == request.CompanyId);

            //Execute Query
            return await Db.SingleAsync<CreditorPaymentProposalSetupVisualization>(expression);
        }

        /// <summary>
        /// Creditor Payment Modes Codes
        /// </summary>
        public async Task<List<PaymentModeCreditorCode>> Any(CreditorPaymentModeCodesRequest request)
        {
            // The whole lookup is handed to CreditorLogic. All four request values are passed
            // through unchanged.
            return await CreditorLogic.GetCreditorPaymentModeCodes(request.CompanyId, request.CreditorNumber, request.SearchText, request.CreditorAccountType);
        }
        #endregion
    }
}
