/*
 * Creates currency records through three Put handlers on the partial CurrencyService: a currency
 * revaluation, a currency table and a company currency pair. Each handler validates the request
 * and checks for existing records through the OrmLite Db connection, then inserts a row and
 * returns the result. The revaluation and currency handlers first check that the company exists
 * and then check finance access for that company. The table and currency inserts run inside
 * CreateTransactionAsync and publish a channel notification.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Logic.Queries.Core;
using WorkBook.Core.Logic;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Warehouse;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Models;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Utility.Abstractions;
using static WorkBook.Core.DataAccess.CoreDataAccessExtensions;
using WorkBook.Core.Logic.Exchange.Currency;
using WorkBook.Core.Logic.Exchange.FCIS;
using WorkBook.RestEngine.Shared;

namespace WorkBook.Core.Module.Services
{
    public partial class CurrencyService : WorkBookService
    {
        /// <summary>
        /// Builds a revaluation from the request with StatusId fixed to 10, the creation time in
        /// UTC and the session user as creator, then validates it and inserts it.
        /// </summary>
        public async Task<CurrencyRevaluation> Put(CurrencyRevaluationPutRequest request)
        {
            var isCompanyExisting = (await Db.SingleByIdAsync<Company>(request.CompanyId));
            if (isCompanyExisting == null)
                throw new WorkBookServerException("Company does not exist");

            await CheckAccessToFinance(request.CompanyId);
            // Date and TypeId must be checked here because the initializer below reads their
            // .Value.
            if (request.Date == null) throw MessageException(MessageEnum.COR_CUREEX_ERR_10002);
            if (request.TypeId == null) throw MessageException(MessageEnum.COR_CUREEX_ERR_10005);

            var wrapper = new CurrencyRevaluation
            {
                CompanyId = request.CompanyId,
                StatusId = 10,
                CreatedDate = DateTime.UtcNow,
                CreatedEmployeeId = UserSession.UserId,
                Date = request.Date.Value,
                TypeId = request.TypeId.Value,
                ReportingGroupId = request.ReportingGroupId,
                AccountGroupId = request.AccountGroupId,
                CurrencyId = request.CurrencyId,
            };
            // The date is validated before any of the database lookups that follow.
            SqlParametersValidator.ValidateDateTime(wrapper.Date, nameof(wrapper.Date));

            await checkRevaluationAccountingGroup(wrapper.CompanyId, wrapper.AccountGroupId);
            await checkRevaluationReportingGroupId(wrapper.CompanyId, wrapper.ReportingGroupId);
            await checkRevaluationCurrencyId(wrapper.CurrencyId);
            checkRevaluationTypeId(wrapper.TypeId);

            // Runs after all field checks, so the row is inserted only if every check passes
            // without throwing.
            await checkOpenCurrencyRevaluations(wrapper);

            // With selectIdentity the insert returns the generated key as a long; it is narrowed
            // to int and written back so the caller receives the stored Id.
            var newId = (int)await Db.InsertAsync(wrapper, selectIdentity: true);
            wrapper.Id = newId;

            return wrapper;
        }

        /// <summary>
        /// Creates a currency table and returns its new id. The name must be non-empty and unused,
        /// the base currency must resolve, and that base currency must not already have a table.
        /// </summary>
        public async Task<int> Put(CurrencyTablePutRequest request)
        {

            if (request.Name.IsNullOrEmpty()) throw MessageException(MessageEnum.COR_CUREEX_ERR_10007);

            var exists = await Db.ExistsAsync<CurrencyTable>(x => x.Name == request.Name);
            if (exists) throw MessageException(MessageEnum.COR_CUREEX_ERR_10005);


            // A null result from Get is treated as an unknown base currency.
            var baseCurrency = await Get(new CurrencyRequest { Id = request.BaseCurrencyId });

            if (baseCurrency == null) throw MessageException(MessageEnum.COR_CRRNCY_FLD_10002);

            var exists2 = await Db.ExistsAsync<CurrencyTable>(x => x.BaseCurrencyId == request.BaseCurrencyId);
            if (exists2) throw MessageException(MessageEnum.COR_CUREEX_ERR_10006, baseCurrency.Name);


            // The notification below is sent only after the transactional insert returns, so a
            // failed insert publishes nothing.
            var id = await CreateTransactionAsync(async () =>
            {
                var newId = await Db.InsertAsync(new CurrencyTable
                {
                    Name = request.Name,
                    BaseCurrencyId = request.BaseCurrencyId
                }, selectIdentity: true);

                return (int)newId;
            });

            SendToChannel("CurrencyTableUpdated", new { id = id, action = "Insert" });

            return id;
        }


        /// <summary>
        /// Adds a currency pair for a company and returns it as read back through Get.
        /// </summary>
        public async Task<CurrencyDTO> Put(CurrenciesPutRequest request)
        {
            var company = await Db.SingleByIdAsync<Company>(request.CompanyId);
            if (company == null) throw MessageException(MessageEnum.COR_COM_ERR_00007, new { companyId = request.CompanyId });

            await CheckAccessToFinance(request.CompanyId);

            // A company can hold only one currency for a given second currency.
            var exists = await Db.ExistsAsync<Shared.ServiceModel.DTO.Core.Currency>(x=>x.CompanyId == request.CompanyId && x.SecondCurrencyId == request.SecondCurrencyId);
            if (exists) throw MessageException(MessageEnum.COR_CURREXC_ERR_10002);
            

            var baseCurrency = await Get(new CurrencyRequest { Id = request.BaseCurrencyId });
            if (baseCurrency == null) throw MessageException(MessageEnum.COR_CUREEX_ERR_10002);

            // The request's base currency must be the company's own currency.
            if(company.CurrencyId != baseCurrency.Id) throw new WorkBookServerException($"Base Currency name <{baseCurrency.Name}> can`t be to used with current User");
            // Every currency table for the base currency is passed to the insert statement
            // builder; an empty set stops the request.
            var allCurrencyTable = await Db.SelectAsync<CurrencyTable>(x => x.BaseCurrencyId == request.BaseCurrencyId);

            if (allCurrencyTable == null || allCurrencyTable.Count() == 0) throw new WorkBookServerException($"DataBase does not contain any Currency  Details for curency Code <{baseCurrency.Name}>");  //check BaseCurrency 
            
            var newId = await CreateTransactionAsync(async () =>
            {
                // The generated statement returns the new currency id as a scalar.
                var newCurrencyId = (int)await Db.ExecuteScalarAsync(CreateCurrencyInsertStatement(request, allCurrencyTable, company));
                // Unlike the table handler, this notification is sent from inside the transaction
                // callback.
                SendToChannel(SignalRevents.CurrencyUpdated, new { id = newCurrencyId, action = RequestActions.Insert });
                return newCurrencyId;
            });
            // Re-reads the currency so the returned DTO reflects the stored row.
            return await Get(new CurrencyRequest { Id = (int)newId });
            
        }
    }
}
