/*
 * Deletes one receivable/payable equalization row, found either by its own id or by the pair of
 * transactions it links. The pair lookup fills request.Id. The id path then loads the row, takes
 * the company from its creditor transaction, checks finance access and deletes it. Any lookup that
 * finds nothing ends in false rather than an error.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.PaymentProcessing;
using WorkBook.FinanceAdministration.Logic.Pagero;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Pagero.Logic.Dto;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService : WorkBookService
    {
        public async Task<bool> Delete(AccountReceivableAccountPayableEqualizationDeleteRequest request)
        {
            if (
                request.ParentTransactionId != null
                && request.ChildTransactionId != null
                )
            {
                // The pair matches in either order: with parent 10 and child 20, a row with
                // creditor 10 and debtor 20 matches, and so does one with creditor 20 and debtor
                // 10.
                var row = await Db.SingleAsync<AccountReceivableAccountPayableEqualization>(x =>
                    x.CreditorTransactionId == request.ParentTransactionId
                    && x.DebtorTransactionId == request.ChildTransactionId
                    || x.DebtorTransactionId == request.ParentTransactionId
                    && x.CreditorTransactionId == request.ChildTransactionId
                );
                if (row != null)
                {
                    request.Id = row.Id;
                }

            }

            if (request.Id != null)
            {
                var equalisation = await Db.SingleByIdAsync<AccountReceivableAccountPayableEqualization>(request.Id);

                if (equalisation != null)
                {
                    // Access is judged only by the company of the creditor transaction; if that
                    // transaction no longer exists, nothing is deleted.
                    var transaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(equalisation.CreditorTransactionId);
                    
                    if (transaction != null)
                    {
                        Throws(await CheckAccessToFinance(transaction.CompanyId, true));
                        await Db.DeleteByIdAsync<AccountReceivableAccountPayableEqualization>(request.Id);
                        
                        return true;
                    }
                }
            }
            
            return false;
        }
    }
