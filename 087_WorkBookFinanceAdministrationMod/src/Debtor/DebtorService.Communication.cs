/*
 * Handles debtor communication log requests: reading a partner's communication history, creating,
 * updating and deleting activity log entries, and two elimination actions. The write paths follow
 * one order. They validate the request, load the stored log or its financial partner by id, and
 * check finance access against the partner's company. Then they run a logic command or delete
 * through Db, and publish a "CommunicationLogUpdated" message with the log id, partner id and
 * action. Elimination logs are generated only when no elimination was recorded in the last seven
 * days, and the overrule removes the current user's elimination rows.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService : WorkBookService
{
    public async Task<FinanceDebtorCommunications> Get(FinanceDebtorLogGetRequest request)
    {
        // Access is checked before the command runs, so a caller without finance access gets an
        // exception and no query is made.
        Throws(await CheckAccessToFinance());
        return await new GetFinanceDebtorCommunicationsCommand
        {
            Id = request.Id,
            Service = this
        }.ExecuteAsync();
    }
    
    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog> Post(
        CommunicationCreateRequest request)
    {
        // Create checks the mail category key before looking at the account id; update passes the
        // stored log's category instead.
        Throws(await CheckPrivateKeyOnMailCategory());
        
        if (request.AccountId == null)
            throw this.MessageException(Shared.Constants.MessageEnum.FinanceDebtorForeignIdMissingMessage);

        var partner =
            await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(request.AccountId);

        if (partner == null)
            throw this.MessageException(Shared.Constants.MessageEnum.AccountIdIsInvalid);

        // Access is checked against the company of the partner loaded from the database, and the
        // request's validation errors are thrown only after that check passes.
        Throws(await CheckAccessToFinance(partner.CompanyId, true));
        request.Errors?.ThrowWhenHasError();

        var newLog =
            await new CreateCommunicationLogCommand
            {
                Service = this,
                Log = request.ConvertTo<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog>()
            }.ExecuteAsync();

        // Listeners are notified only after the command returns, so an exception from the insert
        // means no message is sent.
        SendToChannel("CommunicationLogUpdated", (request.Id, partner.Id, "Create"));

        return newLog;
    }
    
    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog> Put(
        CommunicationUpdateRequest request)
    {
        if (request.Id == null)
            throw this.MessageException(Shared.Constants.MessageEnum.FinanceCommunicationIdNullOrEmptyMessage);
        
        // The stored log supplies the category and account id that the key and access checks below
        // use.
        var log = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog>(request.Id);
        
        if (log == null)
            throw this.MessageException(Shared.Constants.MessageEnum.FinanceCommunicationLogNotFoundMessage);

        Throws(await CheckPrivateKeyOnMailCategory(log.Category));

        var partner =
            await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(log.AccountId);

        if (partner == null)
            throw this.MessageException(Shared.Constants.MessageEnum.AccountIdIsInvalid);

        Throws(await CheckAccessToFinance(partner.CompanyId, true));
        request.Errors?.ThrowWhenHasError();

        var updatedCommunication =
            await new UpdateCommunicationLogCommand
            {
                Service = this,
                Id = (int)request.Id,
                Log = request.ConvertTo<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog>()
            }.ExecuteAsync();

        SendToChannel("CommunicationLogUpdated", (log.Id, partner.Id, "Update"));

        return updatedCommunication;
    }
    
    public async Task<bool> Delete(CommunicationDeleteRequest request)
     {
         var log = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog>(request.Id);
  
         // A missing log returns false instead of throwing, unlike update, so deleting the same id
         // twice is not an error.
         if (log == null)
             return false;

         var partner =
             await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(log.AccountId);

         if (partner == null)
             throw this.MessageException(Shared.Constants.MessageEnum.AccountIdIsInvalid);

         Throws(await CheckAccessToFinance(partner.CompanyId, true));
     
         await Db.DeleteAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ActivityLog>(x => x.Id == request.Id);
     
         // Unlike create and update, the payload here is an anonymous object with named Id,
         // PartnerId and Action properties.
         SendToChannel("CommunicationLogUpdated", new { Id = request.Id, PartnerId = partner.Id, Action = "Delete" });
         
         return true;
     }
     
    public async Task<bool> Post(FinanceDebtorCommunicationEliminationPostRequest request)
     {
         var now = DateTime.UtcNow;
  
         // Finds any elimination dated within the seven days up to now in UTC, with both bounds
         // included; at noon, rows from noon seven days earlier through now count.
         var exists =
             await Db.SqlListAsync<FinancialPartnerEmployeeElimination>(
                 "SELECT id from \"FinancialPartnerEmployeeElimination\" WHERE \"DateEliminated\" >= @from and \"DateEliminated\" <= @to",
                 new { from = now.AddDays(-7), to = now });

         // Logs are generated only when nothing was found, so repeated calls within the week do
         // nothing and still return true.
         if (exists == null || exists.Count == 0)
         {
             // Partners with FinancialPartnerTypeId equal to 1 are read, and the "elimination_log"
             // stored procedure runs once per partner found.
             var partners = Db.Select<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(x => x.FinancialPartnerTypeId == 1);
             foreach(var partner in partners)
             {
                 await new FinanceCreateLogFromStoreProcedure
                 {
                     SpName = "elimination_log",
                     Service = this
                 }.ExecuteAsync();
             }
         }

         return true;
     }
 
     public async Task<bool> Post(FinanceDebtorCommunicationEliminationPostOverruleRequest request)
     {
         var query = Db.From<FinancialPartnerEmployeeElimination>();
         // Only rows whose EmployeeId matches the session user are removed, so other employees'
         // eliminations stay in place.
         query.Where(x => x.EmployeeId == UserSession.UserId);
         await Db.ParameterizeDeleteAsync(query, false);
         return true;
     }
}
