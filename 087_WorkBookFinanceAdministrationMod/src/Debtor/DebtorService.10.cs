using System;
using System.Data;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Creates a debtor account
        /// </summary>
        public async Task Post(DebtorCreateRequest request)
        {
            int? intId;

            using (var cmd = Db.SqlProc("ArpDebtorCreate"
                , new
                {
                    UserId = UserSession.UserId,
                    CompanyId = request.CompanyId,
                    AccountNumber = request.AccountNumber,
                    AccountName = request.AccountName,
                    AccountGroupId = request.AccountGroupId,
                    Contact = request.Contact,
                    PayTermId = request.PayTermId,
                    VatId = request.VatId,
                    CurrencyId = request.CurrencyId,
                    LanguageId = request.LanguageId,
                    PayModeId = request.PayModeId,
                    PaymentDueDate = 0,
                    SalesTaxId = request.SalesTaxId,
                    Address = request.Address,
                    Address2 = request.Address2,
                    Address3 = request.Address3,
                    Zipcode = request.Zipcode,
                    City = request.City,
                    CountryId = request.CountryId,
                    StateId = request.StateId,
                    CountyId = request.CountyId,
                    PublicNumber = request.PublicNumber,
                    PublicRegNoCheck = request.PublicRegNoCheck
                }))
            {
                var accid = cmd.AddParam("ArpAccId", null, ParameterDirection.Output, DbType.Int32);
                await cmd.ExecuteNonQueryAsync();
                
                intId = Convert.ToInt32(accid.Value);
            }

            await Db.ParameterizeUpdateAsync<FinancialPartner>(new
            {
                BankAccountNumber = request.BankAccountNumber,
                BankRegistrationNumber = request.BankRegistrationNumber,
                PaymentCardIdentificationNumberSetup = request.PaymentCardIdentificationNumberSetup,
                SWIFTNumber = request.SWIFTNumber,
                IBANNumber = request.IBANNumber,
            }, Db.From<FinancialPartner>().Where(x => x.Id == intId), false);
        }

        /// <summary>
        /// Makes it so all elimination temp data can be desisted
        /// </summary>
        public async Task Post(EliminationsFinaliseRequest request)
        { 
            var finPartner = await Db.SingleAsync<FinancialPartner>(x=>x.Id == request.AccountId);
            if(finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_AccountNotFound));                
            }

            await CheckAccessToFinance(finPartner.CompanyId);

            using (var cmd = Db.SqlProc("ArpEqTmpFinalizeAll"
                , new
                {
                    UserId = UserSession.UserId,
                    AccountId = request.AccountId,
                    CompanyId = finPartner.CompanyId
                }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            if (finPartner.AccountType == 1)
            {
                await RunInProcessAsync(async () =>
                {
                    ReuseConnection();
                    var response = await ResolveAsync<bool>(new ProcessJobsForPayWhenPaidFromCreditorTransactionRequest()
                    {
                        CompanyId = finPartner.CompanyId,
                        CreditorId = finPartner.Id
                    });
                });
            }
        }

        /// <summary>
        /// Delete a debtor reminder text
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(DebtorReminderText request)
        {
            var dbDebtorReminderText = await Db.SingleByIdAsync<DebtorReminderText>(request.Id);
            
            if (dbDebtorReminderText != null)
            {
                await CheckAccessToFinance(dbDebtorReminderText.CompanyId);
                await Db.DeleteByIdAsync<DebtorReminderText>(request.Id);
            }
            else
            {
                throw new WorkBookServerException("DebtorReminderText does not exist");
            }

            return true;
        }

        /// <summary>
        /// Delete a debtor reminder interest group
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Delete(DebtorInterestDeleteRequest request)
        {
            await Db.DeleteAsync<DebtorInterestGroup>(x => x.Id == request.Id);
            return true;
        }
    }
}
