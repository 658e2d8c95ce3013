/*
 * Exposes three bank-related endpoints. The first confirms that a bank exists and belongs to the
 * requesting company. The second lists the bank statement import records for one bank of a
 * company. The third lists electronic invoice visualizations taken from stored procedure names.
 * The first two call CheckAccessToFinance before they touch the database.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using System.Linq;
using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.Text;
using WorkBook.AI.Interfaces;
// using WorkBook.Integration.Pagero.Logic.API; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.API; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Media;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Text.Encodings.Web;
using System.Net.Http.Headers;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Utility.Abstractions;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Settings.DataAccess;
using WorkBook.Report.Logic;
using WorkBook.Report.DataAccess;
// using WorkBook.RestEngine.Shared.API.Media; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class BankService : WorkBookService
    {
        public async Task<bool> AccessToBank(BankAccessRequest request)
        {
            // The finance access check runs first, so the bank lookup and its error messages are
            // reached only for callers who pass it.
            await CheckAccessToFinance(request.CompanyId, true);
            var bank = await Db.SingleAsync<Bank>(x => x.Id == request.BankId);
            // A missing bank and a bank of another company raise different message codes. Both
            // messages are formatted with the company id, not the bank id. The method returns true
            // only when neither throws.
            if (bank == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.BankDoesNotExistCheckFile).Fmt(request.CompanyId), MessageEnum.BankDoesNotExistCheckFile);
            if (bank != null && bank.CompanyId != request.CompanyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.BankAccountDoesNotBelongToCompany).Fmt(request.CompanyId), MessageEnum.BankAccountDoesNotBelongToCompany);

            return true;
        }

        public async Task<List<ABRBankStatementImport>> Get(ABRBankStatementImportsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            // Filtering on company id as well as bank id means a bank id from another company
            // yields an empty list rather than that company's imports.
            var query = Db.From<ABRBankStatementImport>()
                .Where(x => x.BankId == request.BankId && x.CompanyId == request.CompanyId);

            return await Db.SelectAsync(query);
        }


        public async Task<List<ElectronicInvoiceCustomVisualization>> Any(ElectronicInvoiceRequest request)
        {
            // Reads SQL Server's sys.procedures catalog. Each procedure whose name starts with the
            // 18-character prefix "ElectronicInvoice_" gives one row. Its Id and Name are both the
            // name with that prefix cut off, so ElectronicInvoice_Standard gives Standard.
            var dbAgreements = await this.Db.SqlListAsync<ElectronicInvoiceCustomVisualization>("SELECT right(name, len(name)-18) as Id, right(name, len(name)-18) as Name from sys.procedures where left(name, 18) = 'ElectronicInvoice_'");

            return dbAgreements;
        }
    }
}
