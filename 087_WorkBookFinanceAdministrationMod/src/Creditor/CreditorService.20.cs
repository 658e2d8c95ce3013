using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using System.Linq.Expressions;
using System.Web;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic.Creditor;
using WorkBook.FinanceAdministration.Logic.Interfaces.Creditor;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.DataAccess;
using WorkBook.Report.DataAccess.DataAccess.Interfaces;
using WorkBook.Report.Logic;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Interfaces;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Logic.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.StorageProvider.Logic.Interfaces;
using WorkBook.Utility;
using WorkBook.Utility.Net;
using WorkBook.Shared.Media.Models;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Transaction;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Configuration;
using WorkBook.AI.Interfaces;
using WorkBook.Utility.Common;
using WorkBook.Utility.PDF;
using WorkBook.Settings.Logic.Core.Dto;
using XmlColumn = WorkBook.Report.Logic.XmlColumn;
using WorkBook.Settings.Logic.Core;
using WorkBook.RestEngine.Classes;
using ChatDataClientAPI = WorkBook.AI.AzureDevOps.ChatData.ClientAPI;
using ChatDataLogic = WorkBook.AI.Logic.Creditor.ChatData;
using SearchDataClientAPI = WorkBook.AI.AzureDevOps.SearchData.ClientAPI;
using SearchDataLogic = WorkBook.AI.Logic.Creditor.SearchData;
using WorkBook.Shared.ServiceModel.Responses.Core.Employee;
using WorkBook.FinanceAdministration.Logic.Interfaces.Debtor;
using WorkBook.FinanceAdministration.DataAccess.Creditor.Interfaces;
using WorkBook.FinanceAdministration.DataAccess.Interfaces;
using ServiceStack;
using WorkBook.Settings.Logic.Core.GDPR.Service;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Removes the unapproved, unposted payment proposals of one payable line. Returns true
        /// even when there is nothing to delete.
        /// </summary>
        public async Task<bool> Delete(FinancialPartnerPayableLineNotSelectedDeleteRequest request)
        {
                // A proposal counts as posted when its header has a nonzero JournalNumber.
                var preqRequest = Db.From<FinancialPartnerPaymentProposal>()
                    .Join<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((proposal, header) => proposal.AccountReceivablePayablePayId == header.Id)
                    .Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x, y) => x.AccountReceivablePayablePayId == request.Id && y.JournalNumber != 0);

                // If any proposal is already posted, nothing is deleted at all. The check runs
                // before any delete, so a partly posted line is never partly removed.
                if (await Db.ExistsAsync(preqRequest))
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)62428), (MessageEnum)62428);
                }

                // Only unapproved proposals on unposted headers are picked. Approved ones are left
                // in place without an error.
                var preqRequestWithSel = Db.From<FinancialPartnerPaymentProposal>()
                    .Join<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((proposal, header) => proposal.AccountReceivablePayablePayId == header.Id)
                    .Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x, y) => x.AccountReceivablePayablePayId == request.Id && x.Approved == false && y.JournalNumber == 0);

                var paymentProposals = await Db.SelectAsync(preqRequestWithSel);

                if (paymentProposals.Count() > 0)
                {
                    // Check tilladelse til selskaberne - hvis ikke adgang smid exception, ellers slet den fortsat
                    var postData = new List<FinancialPartnerPaymentProposal>();
                    var postDataNoAccess = new List<FinancialPartnerPaymentProposal>();

                    {
                        // Companies where the current user has finance access. An empty list means
                        // no finance access anywhere and stops the whole request.
                        var companyIds = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

                        if (companyIds.Count > 0)
                        {
                            foreach (var item in paymentProposals)
                            {
                                // A proposal with no CompanyId is never treated as permitted. It
                                // goes to the no-access list, and the later filter drops it again.
                                if (item.CompanyId.HasValue && companyIds.Contains(item.CompanyId.Value))
                                {
                                    postData.Add(item);
                                }
                                else
                                {
                                    postDataNoAccess.Add(item);
                                }
                            }
                        }
                        else
                        {
                            throw new WorkBookMessageException(GetMessage((MessageEnum)66206), (MessageEnum)66206);
                        }
                    }

                    // Slet alle
                    if (postData.Count() > 0)
                    {
                        foreach (var line in postData)
                        {
                            // Each permitted proposal is deleted through the single-line delete,
                            // keyed by the line id, its account and its own payment id.
                            await Delete(new FinancialPartnerPayableLineDeleteRequest { Id = request.Id, FinancialPartnerAccountId = line.AccountReceivablePayableAccountId, FinancialPartnerPaymentId = line.Id });
                        }
                    }

                    // Runs after the permitted deletes, so those stay deleted even if this check
                    // then throws.
                    if (postDataNoAccess.Count() > 0)
                    {
                        // The second argument is passed as true here, unlike the false in the
                        // settlement delete. That makes the outcome of this check the only result
                        // for proposals outside the permitted companies.
                        await CheckAccessToFinance(postDataNoAccess.Where(x => x.CompanyId.HasValue).Select(x => x.CompanyId.Value), true);
                    }
                }

        return true;
        }

        public async Task<bool> Delete(FinancialPartnerPaymentProposalSettlementDeleteRequest request)
        {
            try
            {
                // Every later step depends on the latest settlement header found for this payment
                // and invoice. Without one the request stops before anything is deleted.
                FinancialPartnerPayableHeader? lastSettlementOnInvoice = await GetLastInvoiceSettlement(
                    request.Id,
                    request.PaymentId,
                    request.HeaderId
                );
                if (lastSettlementOnInvoice is null)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)66934));
                }

                FinancialPartner? financialPartner = await Db.SingleByIdAsync<FinancialPartner>(
                    lastSettlementOnInvoice.AccountId
                );

                // A settlement whose partner row is missing skips the access check and is allowed
                // through.
                bool doesUserHaveAccess =
                    financialPartner is null
                    || await CheckAccessToFinance(financialPartner.CompanyId, false);
                if (!doesUserHaveAccess)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)65350));
                }

                // Both counts use a fresh command with its connection cleared, so
                // GetNumberOfSettlementLines decides which connection to use.
                IDbCommand? commandCheck = Db.CreateCommand();
                commandCheck.Connection = null;
                int? numberOfLinesOnSettlement = await GetNumberOfSettlementLines(
                    request.Id,
                    request.HeaderId,
                    false,
                    commandCheck
                );

                if (numberOfLinesOnSettlement is null)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)64434));
                }

                // Two lines are subtracted because a settlement leaves one line for the invoice
                // side and one for the payment. Example: 3 lines minus 2 leaves 1, and that single
                // leftover line takes the request header with it.
                int numberOfLinesOnSettlementAfterDeleting = numberOfLinesOnSettlement.Value - 2;

                if (numberOfLinesOnSettlementAfterDeleting == 1)
                {
                    // The header row is deleted first, then its line for PaymentId. The line for
                    // Id is removed further down in every case.
                    await Db.DeleteByIdAsync<FinancialPartnerPayableHeader>(request.HeaderId);
                    await Db.ExecuteSqlAsync(
                        "DELETE FROM dbo.AccountReceivablePayable WHERE fiPaRePayHeId = @headerId AND fiPaRePayId = @fiPaRePayId",
                        new { headerId = request.HeaderId, fiPaRePayId = request.PaymentId }
                    );
                }
                else
                {
                    // With other lines still present, only the PaymentId line on the latest
                    // settlement header is removed, and the header stays.
                    await Db.ExecuteSqlAsync(
                        "DELETE FROM dbo.AccountReceivablePayable WHERE fiPaRePayHeId = @headerId AND fiPaRePayId = @fiPaRePayId",
                        new { headerId = lastSettlementOnInvoice.Id, fiPaRePayId = request.PaymentId }
                    );
                }

                // Always runs, whichever branch above was taken. It removes the line for this
                // payment from the latest settlement header.
                await Db.ExecuteSqlAsync(
                    "DELETE FROM dbo.AccountReceivablePayable WHERE fiPaRePayHeId = @headerId AND fiPaRePayId = @fiPaRePayId",
                    new { headerId = lastSettlementOnInvoice.Id, fiPaRePayId = request.Id }
                );

                IDbCommand? command = Db.CreateCommand();
                command.Connection = null;
                // Recounts the latest settlement after the deletes. When no lines remain, the
                // now-empty header is removed too.
                int? numberOfLinesOnLastSettlement = await GetNumberOfSettlementLines(
                    lastSettlementOnInvoice.Id,
                    null,
                    true,
                    command
                );

                if (numberOfLinesOnLastSettlement is null)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)63364));
                }

                if (numberOfLinesOnLastSettlement == 0)
                {
                    await Db.DeleteByIdAsync<FinancialPartnerPayableHeader>(
                        lastSettlementOnInvoice.Id
                    );
                }

                // The payment itself is deleted last, after all its settlement lines are gone.
                await Db.DeleteByIdAsync<FinancialPartnerPayment>(request.Id);

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
