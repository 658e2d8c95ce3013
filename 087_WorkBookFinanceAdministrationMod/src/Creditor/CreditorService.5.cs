/*
 * Removes creditor payment lines, settlement errors and settlement links from payable proposals,
 * and reverts booked proposals, mostly through stored procedures. Each operation loads the payable
 * header and checks finance access for its company before it changes anything. The bulk delete of
 * unselected lines filters proposals by the companies the user may access and calls the
 * single-line delete once for each of them. The settlement-detach delete and both revert posts run
 * inside a transaction. Most operations then send a creditor notification to the channel.
 */
using FinanceAdministration.DataAccess.Providers.Account;
using ServiceStack;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Managers.Account;
using WorkBook.FinanceAdministration.Logic.Providers.Account;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Utility.Modules;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Integration.Pagero;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Visualization.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.Settings;
using WorkBook.Shared.ServiceModel.ValidationRule.FinanceAdministration.Account;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Formatters.Models;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<bool> Delete(FinancialPartnerPayableLineDeleteRequest request)
        {
            // Returns true even when nothing is deleted: the procedure runs only if the header
            // exists, an account id was given, and that account is found.
            var header = await Db.SingleAsync(Db.From<FinancialPartnerPayableHeader>().Where(x => x.Id == request.Id));

            if (header != null)
            {
                if (request.FinancialPartnerAccountId.HasValue)
                {
                    // Access is checked for the header's company and then for the account's
                    // company, so the user needs finance access to both before the procedure runs.
                    await base.CheckAccessToFinance(header.CompanyId);
                    var account = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.FinancialPartnerAccountId));
                    if (account != null)
                    {
                        await base.CheckAccessToFinance(account.CompanyId);

                        using (var sp = Db.SqlProc(
                            "ArpCrPayDeletePaymentLine",
                            new
                            {
                                EmpId = base.UserSession.UserId,
                                Id = request.Id,
                                ArpId = request.FinancialPartnerAccountId,
                                ArPayId = request.FinancialPartnerPaymentId
                            }))
                        {
                            await sp.ExecuteNonQueryAsync();
                        }

                        // The notification is sent only after the procedure has completed, and
                        // only on the path where it actually ran.
                        var notification = new CreditorPaymentNotification
                        {
                            Id = request.Id,
                            CompanyId = header.CompanyId,
                            ResourceId = base.UserSession.UserId
                        };

                        base.SendToChannel(notification);
                    }
                }
            }

            return true;
        }
        [RequiredRole("2")]
        public async Task<bool> Delete(FinancialPartnerPayableLineNotSelectedDeleteRequest request)
        {
            // This guard checks whether any proposal on this header is linked to a header with a
            // nonzero journal number; if so, the whole request is refused before anything is
            // deleted.
            var queryExists = Db.From<FinancialPartnerPaymentProposal>();
            queryExists.Join<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((proposal, header) =>
                proposal.AccountReceivablePayablePayId == header.Id);
            queryExists.Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x, y) => x.AccountReceivablePayablePayId == request.Id && y.JournalNumber != 0);

            if (await Db.ExistsAsync(queryExists))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeleteParametersLinkedToRecords), MessageEnum.CannotDeleteParametersLinkedToRecords);
            }

            var query = Db.From<FinancialPartnerPaymentProposal>();
            query.Join<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((proposal, header) =>
                proposal.AccountReceivablePayablePayId == header.Id);
            // Only unapproved proposals on a header whose journal number is zero are candidates,
            // so approved lines are left untouched.
            query.Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x, y) => x.AccountReceivablePayablePayId == request.Id && x.Approved == false && y.JournalNumber == 0);

            var proposals = await Db.SelectAsync(query);

            // With no candidate proposals the method does nothing and still returns true.
            if (proposals.Count() > 0)
            {
                // These are the distinct company ids where the current user has finance allowed;
                // they decide which proposals can be deleted.
                var access = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == this.UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

                var cmd = new List<FinancialPartnerPaymentProposal>();
                var proposalsWitchoutAccess = new List<FinancialPartnerPaymentProposal>();

                if (access.Count > 0)
                {
                    // Proposals with no CompanyId go to the without-access list. For example, with
                    // access {1, 2}, proposals with companies 1, 3 and none split into cmd=[1] and
                    // without-access=[3, none].
                    foreach (var x in proposals)
                    {
                        if (x.CompanyId.HasValue && access.Contains(x.CompanyId.Value))
                        {
                            cmd.Add(x);
                        }
                        else
                        {
                            proposalsWitchoutAccess.Add(x);
                        }
                    }
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.UsersNotHaveCompanyForDelete), MessageEnum.UsersNotHaveCompanyForDelete);
                }

                if (cmd.Count() > 0)
                {
                    foreach (var x in cmd)
                    {
                        // Each line goes through the single-line delete, which loads the header
                        // again, checks access for it, runs the procedure and sends its own
                        // notification for each line. These calls are not wrapped in a transaction
                        // here.
                        await this.Delete(new FinancialPartnerPayableLineDeleteRequest
                        {
                            Id = request.Id,
                            FinancialPartnerAccountId = x.AccountReceivablePayableAccountId,
                            FinancialPartnerPaymentId = x.Id
                        });
                    }
                }

                if (proposalsWitchoutAccess.Count() > 0)
                {
                    // This runs after the accessible lines have already been deleted, so anything
                    // it raises does not undo them. Proposals without a CompanyId are filtered out
                    // and so are neither deleted nor checked.
                    await CheckAccessToFinance(proposalsWitchoutAccess.Where(x => x.CompanyId.HasValue).Select(x => x.CompanyId.Value));
                }
            }

            return true;
        }
        [RequiredRole("2")]
        public async Task<bool> Delete(FinancialPartnerPaymentProposalSettlementDeleteRequest request)
        {
            var header = await Db.SingleAsync(Db.From<FinancialPartnerPayableHeader>().Where(x => x.Id == request.FinancialPartnerPayId));

            // Unlike the single-line delete, the account check here does not depend on the header,
            // and it is skipped when the account id is null or the account is not found.
            if (request.FinancialPartnerAccountId.HasValue)
            {
                var account = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.FinancialPartnerAccountId));
                if (account != null)
                {
                    await base.CheckAccessToFinance(account.CompanyId);
                }
            }

            // When the header is missing the procedure is skipped and the method still returns
            // true.
            if (header != null)
            {
                await base.CheckAccessToFinance(header.CompanyId);

                using (var sp = Db.SqlProc(
                    "ArpCrPayDeleteSettleErr",
                    new
                    {
                        EmpId = base.UserSession.UserId,
                        Id = request.FinancialPartnerPayId,
                        ArpId = request.FinancialPartnerAccountId
                    }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
            }

            return true;
        }
        [RequiredRole("2")]
        public async Task<bool> Delete(FinancialPartnerPaymentProposalLinesDetailDeleteRequest request)
        {
            await CreateTransactionAsync(async () =>
            {
                var header = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.FinancialPartnerProposalId);

                if (header == null)
                {
                    // Returning here ends only the transaction body; the delete notification below
                    // is still sent.
                    return;
                }

                // A header with a journal number is treated as locked, so its settlements cannot
                // be detached.
                if (header?.JournalNumber != 0)
                {
                    throw MessageException(MessageEnum.CantEditHeaderProposalWithJournal);
                }

                await CheckAccessToFinance(header.CompanyId);

                // The patch is keyed on the settlement id, so po.Current holds that settlement
                // row.
                var executers = new Dictionary<string, string> { { nameof(FinancialPartnerPaymentProposalSettlement.Id), request.FinancialPartnerSettleId.ToString() } };

                var po = await this.PatchObject<FinancialPartnerPaymentProposalSettlement>(_userSessionProvider, executers);

                // The line update is called while po.Current still has its original proposal id,
                // before that id is cleared below.
                await FinancialPartnerPaymentLineUpdate(header, po.Current);

                // Instead of deleting the settlement row, this marks it with a change warning and
                // clears its proposal link, then persists the patch.
                po.Current.WarningId = (int)MessageEnum.ChangePaymentProposal;
                po.Current.WarningMessage = GetMessage(MessageEnum.ChangePaymentProposal);
                po.Current.FinancialPartnerPaymentProposalId = null;

                await po.Execute(false);
            });

            // This notification is built outside the transaction and uses the proposal id from the
            // request.
            var notification = new CreditorPaymentLineNotification
            {
                Id = request.FinancialPartnerProposalId,
                Resource = base.UserSession.UserId,
                Type = NotificationType.Delete
            };

            base.SendToChannel(notification);

            return true;
        }
        [RequiredRole("2")]
        public async Task<FinancialPartnerPaymentApproveVisualization> Post(FinancialPartnerPayableVisualizationBookLineRequest request)
        {
            // The revert request is built from the request id, false and an empty string. Its
            // response is returned unchanged, inside a transaction.
            return await CreateTransactionAsync(async () =>
                {
                    var newRequest = new CreditorPaymentProposalRevertToUnderPreparationStatusRequest(request.Id, false, string.Empty);

                    var paymentResponse = await Post(newRequest);

                    return paymentResponse;
                });
        }
        [RequiredRole("2")]
        public async Task<bool> Post(FinancialPartnerPayableLineBookRevertRequest request)
        {
            // Access is checked for the company in the request and also for the header's own
            // company when the header exists.
            await CheckAccessToFinance(request.CompanyId);

            var payableHeader = await Db.SingleAsync(Db.From<FinancialPartnerPayableHeader>().Where(x => x.Id == request.Id));

            if (payableHeader != null)
            {
                await CheckAccessToFinance(payableHeader.CompanyId);
            }

            return await CreateTransactionAsync(async () =>
            {
                // The proposal is reverted to under-preparation first, so the journal number read
                // below is the value after that revert.
                await Post(new CreditorPaymentProposalRevertToUnderPreparationStatusRequest
                {
                    Id = request.Id,
                    Comment = request.Comment
                });

                var editedData = await Get(new FinancialPartnerPaymentHeader
                {
                    Id = request.Id
                });

                // A nonzero journal number means the proposal was booked, so the booking revert
                // procedure also runs, with the company id taken from the request and not from the
                // header.
                if (editedData.JournalNumber != 0)
                {
                    using (var sp = Db.SqlProc(
                        "ArpCrPayBookRevert",
                        new
                        {
                            UpdBy = base.UserSession.UserId,
                            CompanyId = request.CompanyId,
                            Id = request.Id
                        }))
                    {
                        await sp.ExecuteNonQueryAsync();

                        // The notification is sent from inside the transaction, before the commit.
                        var notification = new CreditorPaymentNotification
                        {
                            Id = request.Id,
                            CompanyId = request.CompanyId,
                            ResourceId = base.UserSession.UserId
                        };

                        base.SendToChannel(notification);

                        return true;
                    }
                }
                else
                {
                    // On the path without a journal number, the same notification is sent but the
                    // method returns false.
                    var notification = new CreditorPaymentNotification
                    {
                        Id = request.Id,
                        CompanyId = request.CompanyId,
                        ResourceId = base.UserSession.UserId
                    };

                    base.SendToChannel(notification);

                    return false;
                }
            });
        }
    }
}
