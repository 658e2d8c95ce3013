using System.Data;
using System.Security.Cryptography;
using System.Text;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Creditor; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Balance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdmininstration.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Utility.Enums;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        public async Task<List<PaymentFile>> Post(GeneratePaymentFileRequest request)
        {
            // tjek om forespørgsel må finde sted
            await this.CheckAccessToFinance(request.CompanyId);

            // The procedure builds the payment files and their lines for this journal and pay
            // mode. It must finish before the select below, which reads what it wrote.
            using (var cmd = Db.SqlProc("FinJournalPayFileGenerate", new { UserId = this.UserSession.UserId, request.CompanyId, request.JournalNumber, request.PaymodeId }))
            {
                await cmd.ExecuteNonQueryAsync();

                var files = new List<PaymentFile>();
                var dbFiles = await Db.SelectAsync(Db.From<FinanceJournalPaymentFile>().Where(x => x.JournalNumber == request.JournalNumber && x.PayModeId == request.PaymodeId));

                var fileencode = await Db.SingleAsync(Db.From<PaymentModeCreditorCompany>().Where(x => x.PaymentModeId == request.PaymodeId && x.CompanyId == request.CompanyId));
                // When the payment mode has no file encoding set, enum value 5 is used. The
                // resolved entry's Name must be a name Encoding.GetEncoding accepts, or the call
                // below throws.
                var pagezone = await this.ResolveAsync(new WBEnumSingleRequest() { Id = WBEnumsEnum.FileEncoding, Value = (fileencode?.FileEncoding != null) ? (int)fileencode.FileEncoding : 5 });
                var encoding = Encoding.GetEncoding(pagezone.Name);
                // Number is the 1-based position of the file in the returned list, not its stored
                // id.
                int count = 1;

                foreach (var file in dbFiles)
                {
                    // Lines are concatenated in Number order with no separator, so any line breaks
                    // must already be part of LineString.
                    var fileLines = await Db.SelectAsync(Db.From<FinanceJournalPaymentFileLine>().Where(x => x.PaymentFileId == file.Id).OrderBy(x => x.Number));
                    StringBuilder stringData = new StringBuilder();

                    foreach (var line in fileLines)
                    {
                        stringData.Append(line.LineString);
                    }
                    var data = encoding.GetBytes(stringData.ToString());

                    using var md5Hash = MD5.Create();

                    var id = stringData.ToString();
                    // The checksum is taken over the same encoded bytes returned as Data, so it
                    // matches the file content sent to the bank rather than the .NET string. Hex
                    // pairs are joined without dashes, so "0A-1B" becomes "0A1B".
                    var md5 = BitConverter.ToString(md5Hash.ComputeHash(encoding.GetBytes(id))).Replace("-", "");
                    file.MD5 = md5;

                    //Update MD5 field
                    var patchDict = new Dictionary<string, string>();
                    // The patch carries only Id and MD5, so the other columns of the file row are
                    // not touched.
                    patchDict.Add("Id", file.Id.ToString());
                    patchDict.Add("MD5", file.MD5);
                    await this.Patch(new FinanceJournalPaymentFilePatchRequest()
                    {
                        Patch = patchDict
                    });

                    var currentFile = new PaymentFile()
                    { Id = file.Id, Number = count, Name = file.Name, Data = data };
                    count++;

                    files.Add(currentFile);
                }

                return files;
            }
        }

        // Moved from the left-out CreditorService.18.cs; its query, declared nowhere, is written below on 008's request.
        public async Task<List<CreditorPayableChequeVisualization>> Get(CreditorPayableChequeVisualizationRequest request)
        {
            return await Db.SelectAsync<CreditorPayableChequeVisualization>(CreditorPayableChequeVisualizationQuery(request));
        }

        /// <summary>
        /// The cheque archive of a company (ArpPayCheque; the visualization's members are that table's columns, AccountName
        /// its ArpAccName), narrowed to one creditor (the account of the payment each cheque pays, ArpPayPayment.ArpAccId)
        /// and to one company payment mode record (the PayModeCrComp row of the cheque's payment mode in its company), as
        /// 008's request describes its Id and PaymentModeRecordId. Written from the caller and the request (no file declares it).
        /// </summary>
        private SqlExpression<AccountReceivablePayableCheque> CreditorPayableChequeVisualizationQuery(CreditorPayableChequeVisualizationRequest request)
        {
            var query = Db.From<AccountReceivablePayableCheque>();
            // The joined payment and payment mode tables carry columns of the same names (CompId).
            query.PrefixFieldWithTableName = true;
            query.Where(x => x.CompanyId == request.CompanyId);

            if (request.Id.HasValue)
                query.Join<AccountReceivablePayableCheque, FinancialPartnerPaymentProposal>((c, p) => c.AccountReceivablePayablePaymentId == p.Id)
                    .Where<FinancialPartnerPaymentProposal>(p => p.AccountReceivablePayableAccountId == request.Id.Value);

            if (request.PaymentModeRecordId.HasValue)
                query.Join<AccountReceivablePayableCheque, PaymentModeCreditorCompany>((c, m) => c.PayModeId == m.PaymentModeId && c.CompanyId == m.CompanyId)
                    .Where<PaymentModeCreditorCompany>(m => m.Id == request.PaymentModeRecordId.Value);

            return query.Select(c => new
            {
                c.Id,
                c.ChequeNumber,
                AccountName = c.AccountReceivablePayableName,
                c.Canceled,
                c.ChequeDate,
                c.Comment,
                c.CompanyId,
                c.VoucherNumber,
                c.Amount,
                c.CashedDate,
                c.PrintedDate,
                c.PrintedResourceId,
                c.VoidDate,
                c.VoidResourceId,
            });
        }

        // Moved from the left-out CreditorService.11.cs (010's agent "Automatically block inactive creditors (Company
        // variable 48)" posts it).
        [RequiredRole("Agent")]
        public async Task Post(BlockCreditorsWithoutRecentTransactionsRequest request)
        {
            await BlockCreditorsWithoutRecentTransactions();
        }

        /// <summary>
        /// Declared in no piece; written from its caller, its name and the agent that posts the request: in each active
        /// company whose company variable 48 holds a number of months above 0, the creditors not yet blocked that have no
        /// transaction (ArpTrans) dated within that many months before today are blocked.
        /// </summary>
        private async Task BlockCreditorsWithoutRecentTransactions()
        {
            var companyIds = await Db.ColumnAsync<int>(Db.From<Company>().Where(x => x.Active).Select(x => x.Id));

            foreach (var companyId in companyIds)
            {
                var months = GetCompanyVariable<int?>(companyId, CompanyVariableEnum.BlockCreditorsWithoutRecentTransactionsMonths);
                if (!(months > 0))
                    continue;

                var since = _dateTimeProvider.Now.Date.AddMonths(-months.Value);
                var recent = Db.From<AccountReceivableTransactions>()
                    .Where(t => t.CompanyId == companyId && t.TransactionDate >= since)
                    .Select(t => t.AccountId);

                await Db.UpdateOnlyAsync(() => new FinancialPartner { Blocked = true },
                    x => x.CompanyId == companyId && x.AccountType == (int)FinancialPartnerAccountTypeEnum.Creditor && x.Blocked == false && !Sql.In(x.Id, recent));
            }
        }

        public async Task<bool> Post(CreditorPayableChequeCancelRequest request)
        {
            // tjek om forespørgsel må finde sted
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            await this.CheckAccessToFinance(request.CompanyId);

            // True is returned whenever the procedure completes. A failure surfaces as an
            // exception, not as false.
            using var cmd = Db.SqlProc("ArpPayCancelCheque", new { UserId = this.UserSession.UserId, request.CompanyId, request.ChequeId, request.VoidDate });
            await cmd.ExecuteNonQueryAsync();
            return true;
        }

        /// <summary>
        /// Creates a new creditor payment header for the financial partner
        /// and notifies about the created payment.
        /// </summary>
        /// <param name="request">The creation request, which includes parameters such as company ID, payment mode ID, currency ID, payment until date, and other relevant fields.</param>
        /// <returns>Returns the ID of the newly created creditor payment.</returns>  
        public async Task<int> Put(FinancialPartnerPayableHeaderCreateRequest request)
        {
            await this.CheckAccessToFinance(request.CompanyId);
            // tjek for forespørgslens rigtighed

            await this.validatePaymentDefinitionId(request.CompanyId, request.PaymentModeId);


            using (var cmd = Db.SqlProc("ArpCrPayCreate", new
            {
                UserId = this.UserSession.UserId,
                CompanyId = request.CompanyId,
                PaymentModeId = request.PaymentModeId,
                CurrencyId = request.CurrencyId,
                PaymentUntilDate = request.PaymentUntilDate,
                FirstPaymentDate = request.FirstPaymentDate,
                PaymentGroupId = request.PaymentGroupId,
                FinancialPartnerAccountId = request.FinancialPartnerAccountId,
                FixPaymentDate = request.FixPaymentDate
            }))
            {
                // The procedure fills this output parameter with the new payment id. Its value can
                // only be read after the execute below.
                var arpKeyId = cmd.AddParam("ArpPayId", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await cmd.ExecuteNonQueryAsync();

                int id = arpKeyId.Value.ConvertTo<int>();


                // The notification is sent only after the create has succeeded, so connected users
                // are never told about a payment that was not stored.
                this.SendToChannel(new CreditorPaymentNotification()
                {
                    Id = id,
                    CompanyId= request.CompanyId,
                    ResourceId=UserSession.UserId,
                    Type=NotificationType.Notified,
                });

                return id;
            }
        }

        [RequiredRole("2")]
        public async Task<FinanceJournalPaymentFile> Patch(FinanceJournalPaymentFilePatchRequest request)
        {
            return await (await this.PatchObject<FinanceJournalPaymentFile>(_userSessionProvider, request.Patch)).Execute(true);
        }

        private async Task validatePaymentDefinitionId(int companyId, int paymentModeId)
        {
            // The lookup is by payment mode id alone, so the company is compared only afterwards. The
            // checks run in order: not found, then wrong company, then inactive.
            var paymentMode = await Db.SingleAsync<PaymentModeCreditorCompany>(x =>
                x.PaymentModeId == paymentModeId);

            if (paymentMode == null)
            {
                throw MessageException(MessageEnum.PaymentModeNotFound);
            }

            if (companyId != paymentMode.CompanyId)
            {
                throw new WorkBookServerException(
                    "Company Id for the payment mode does not match the company Id of the creditor.");
            }

            if (!paymentMode.Active)
            {
                throw MessageException(MessageEnum.PaymentModeIsLocked);
            }
        }
    }
}
