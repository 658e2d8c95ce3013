using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Utility;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Gets the creditor payment mode codes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;List&lt;PaymentModeCreditorCode&gt;&gt;.</returns>
        public async Task<List<PaymentModeCreditorCode>> Get(CreditorPaymentModeCodesRequest request)
        {
            SqlExpression<PaymentModeCreditorCode> sqlExpression = Db.From<PaymentModeCreditorCode>();

            // With no PaymentModeTypeId the filter is skipped and every creditor payment mode code
            // is returned.
            if (request.PaymentModeTypeId != null)
                sqlExpression.Where(x => x.PaymentModeTypeId == request.PaymentModeTypeId);


            return await Db.SelectAsync(sqlExpression);


  

        }

        /// <summary>
        /// Gets the creditor payment mode code by id.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;PaymentModeCreditorCode&gt;.</returns>
        public async Task<PaymentModeCreditorCode> Get(CreditorPaymentModeCodeRequest request)
        {
            SqlExpression<PaymentModeCreditorCode> sqlExpression = Db.From<PaymentModeCreditorCode>();

            sqlExpression.Where(x => x.Id == request.Id);


            // SingleAsync yields null when no row has this id, so callers must handle a missing
            // entry.
            return await Db.SingleAsync(sqlExpression);

        }


        /// <summary>
        /// Gets the creditor payment mode purposes.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;List&lt;PaymentModeCreditorPurpose&gt;&gt;.</returns>
        public async Task<List<PaymentModeCreditorPurpose>> Get(CreditorPaymentModePurposesRequest request)
        {
            SqlExpression<PaymentModeCreditorPurpose> sqlExpression = Db.From<PaymentModeCreditorPurpose>()
               ;

            // With no PaymentModeTypeId every creditor payment mode purpose is returned, matching
            // the codes endpoint.
            if (request.PaymentModeTypeId != null)
                sqlExpression.Where(x => x.PaymentModeTypeId == request.PaymentModeTypeId);


            return await Db.SelectAsync(sqlExpression);




        }

        /// <summary>
        /// Gets the creditor payment mode purpose by id.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;PaymentModeCreditorPurpose&gt;.</returns>
        public async Task<PaymentModeCreditorPurpose> Get(CreditorPaymentModePurposeRequest request)
        {
            SqlExpression<PaymentModeCreditorPurpose> sqlExpression = Db.From<PaymentModeCreditorPurpose>();

            sqlExpression.Where(x => x.Id == request.Id);


            // Null comes back when the id matches no purpose.
            return await Db.SingleAsync(sqlExpression);

        }


        /// <summary>
        /// Gets the creditor payment methods visualization.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;List&lt;PaymentMethodVisualization&gt;&gt;.</returns>
        public async Task<List<PaymentMethodVisualization>> Get(CreditorPaymentMethodsVisualizationRequest request)
        {
            // Only rows of payments of companies the user has finance access to.
            SqlExpression<PaymentMethodVisualization> sqlExpression = Db.From<PaymentMethodVisualization>()
                .Join<FinancialPartnerPaymentProposal>((x, p) => x.FinancialPartnerPaymentProposalId == p.Id)
                .WBIn<PaymentMethodVisualization, FinancialPartnerPaymentProposal>(p => p.CompanyId, await CheckAccessToFinance(false, true));

            // Without FinancialPartnerPaymentId all such payment method visualizations are
            // returned, across those payment proposals. The request value is compared to
            // FinancialPartnerPaymentProposalId.
            if (request.FinancialPartnerPaymentId != null)
                sqlExpression.Where(x => x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentId);

            return await Db.SelectAsync(sqlExpression);


        }

        /// <summary>
        /// Gets the creditor payment mode visualization by id.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;PaymentMethodVisualization&gt;.</returns>
        public async Task<PaymentMethodVisualization> Get(CreditorPaymentMethodVisualizationRequest request)
        {
            // Only a row of a payment of a company the user has finance access to.
            SqlExpression<PaymentMethodVisualization> sqlExpression = Db.From<PaymentMethodVisualization>()
                .Join<FinancialPartnerPaymentProposal>((x, p) => x.FinancialPartnerPaymentProposalId == p.Id)
                .WBIn<PaymentMethodVisualization, FinancialPartnerPaymentProposal>(p => p.CompanyId, await CheckAccessToFinance(false, true));

            sqlExpression.Where(x => x.Id == request.Id);


            // Null comes back when the id matches no such visualization.
            return await Db.SingleAsync(sqlExpression);

        }

        /// <summary>
        /// Gets the creditor payment setup entry visualization company.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;List&lt;CreditorPaymentSetupOverviewEntryVisualization&gt;&gt;.</returns>
        /// <exception cref="System.ArgumentNullException">request</exception>
        public async Task<List<CreditorPaymentSetupOverviewEntryVisualization>> Get(CreditorPaymentSetupEntryVisualizationCompanyRequest request)
        {
            // A null request is rejected here because CompanyId is read from it for both the
            // access check and the filter.
            if (request == null) throw new ArgumentNullException("request");
            // Finance access for the requested company is checked before any query runs, so a
            // caller without access gets no rows at all.
            await CheckAccessToFinance(request.CompanyId, true);
            SqlExpression<PaymentModeCreditorCompany> sqlExpression;

            // The join matches on both payment mode id and company, so a payment mode
            // visualization row belonging to another company never pairs with this company's setup
            // rows.
            sqlExpression = Db.From<PaymentModeCreditorCompany>().Join<PayModeCreditorVisualization>((x, y) => x.PaymentModeId == y.Id && x.CompanyId == y.CompanyId)
                .Where(x => x.CompanyId == request.CompanyId);

            // Sorting by Name happens in memory after the rows are read, so the database order is
            // not relied on; OrderBy keeps ties in query order. The select maps joined columns
            // onto the overview type by matching names.
            return (await Db.SelectAsync<CreditorPaymentSetupOverviewEntryVisualization>(sqlExpression)).OrderBy(x => x.Name).ToList();
        }
    }
}
