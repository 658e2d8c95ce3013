using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Module.Services.AR.Accounting;
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Extensions.Approve;
using WorkBook.RestEngine.Extensions.FinanceImport;
using WorkBook.RestEngine.Extensions.WBAccessControl;
using WorkBook.RestEngine.Extensions.WBODataExt;
using WorkBook.RestEngine.Extensions.WBSmartSearch;
using WorkBook.Settings.Logic.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.DataImport;
using WorkBook.Shared.ServiceModel.DTO.BankAccount;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.EntityRelation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.ImportExport;
using WorkBook.Shared.ServiceModel.Requests.ODataModel;
using WorkBook.Shared.ServiceModel.Requests.ODataModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Report.Creation;
using WorkBook.Shared.ServiceModel.Requests.SmartSearch;
using WorkBook.Shared.ServiceModel.SmartSearch;
using WorkBook.StorageProvider;
using WorkBook.Utility.Abstractions;
using static WorkBook.FinanceAdministration.Module.AccountModuleEnums;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        #region Payment Proposal Settlement Calculation


        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<PaymentFile>> Post(GeneratePaymentFileRequest request)
        {
            // Check if user has access
            await CheckAccessToFinance(request.CompanyId, true);

            // Generate the payment Files
            IDbCommand sp = Db.SqlProc("FinJournalPayFileGenerate", new { ResourceId = this.UserSession.UserId, request.CompanyId, JournalNumber = request.JournalNumber, PaymodeId = request.PaymodeId });
            await sp.ExecuteNonQueryAsync();

            List<PaymentFile> files = new List<PaymentFile>();

            // Fetch the payment files
            var queryFile = Db.From<FinanceJournalPaymentFile>();
            queryFile.Where(x => x.JournalNumber == request.JournalNumber && x.PayModeId == request.PaymodeId);
            var filesindb = await Db.SelectAsync(queryFile);
            var encoding = (await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == request.PaymodeId && x.CompanyId == request.CompanyId)).FileEncoding.GetValueOrDefault((int)FileEncodingEnum.ISO8859_1);
            string encodingReturnValue = (await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.ADCFTEncoding_906, Value = encoding })).Name;
            Encoding fileEncoding = Encoding.GetEncoding(encodingReturnValue);
            int index = 1;
            foreach (var file in filesindb)
            {
                // Fetch the lines for each file

                SqlExpression<FinanceJournalPaymentFileLine> query = Db.From<FinanceJournalPaymentFileLine>();
                query.Where(x => x.PaymentFileId == file.Id);
                query.OrderBy(x => x.Number);
                var lines = await Db.SelectAsync(query);

                StringBuilder stringBuilder = new StringBuilder();
                foreach (var line in lines)
                {
                    stringBuilder.Append(line.LineString);
                }

                byte[] binaryData = fileEncoding.GetBytes(stringBuilder.ToString());

                //Calculate file md5
                using (var md5 = MD5.Create())
                {
                    var fileString = stringBuilder.ToString();
                    string md5Hash = BitConverter.ToString(md5.ComputeHash(fileEncoding.GetBytes(fileString))).Replace("-", "");
                    file.MD5 = md5Hash;

                    var dic = new Dictionary<string, string>();
                    dic.Add("Id", file.Id.ToString());
                    dic.Add("MD5", file.MD5);
                    await Patch(new FinanceJournalPaymentFilePatchRequest { Patch = dic });
                }


                PaymentFile pfile = new PaymentFile
                {
                    Id = file.Id,
                    Number = index,
                    Name = file.Name,
                    Data = binaryData
                };
                index++;
                files.Add(pfile);
            }


            return files;
        }


        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<HttpResult> Get(PaymentFileDownloadRequest request)
        {
            // Check if user has access
            await CheckAccessToFinance(request.CompanyId, true);

            var file = await Db.SingleByIdAsync<FinanceJournalPaymentFile>(request.FileId);
            var encoding = (await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == request.PaymodeId && x.CompanyId == request.CompanyId)).FileEncoding.GetValueOrDefault((int)FileEncodingEnum.ISO8859_1);
            string encodingReturnValue = (await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.ADCFTEncoding_906, Value = encoding })).Name;
            Encoding fileEncoding = Encoding.GetEncoding(encodingReturnValue);

            // Fetch the lines for the file
            SqlExpression<FinanceJournalPaymentFileLine> query = Db.From<FinanceJournalPaymentFileLine>();
            query.Where(x => x.PaymentFileId == request.FileId);
            query.OrderBy(x => x.Number);
            var lines = await Db.SelectAsync(query);

            StringBuilder stringBuilder = new StringBuilder();
            foreach (var line in lines)
            {
                stringBuilder.Append(line.LineString);
            }

            byte[] binaryData = fileEncoding.GetBytes(stringBuilder.ToString());

            // Return the file as a download
            return new HttpResult(new MemoryStream(binaryData), WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(Uri.EscapeDataString(file.Name))))
            {
                Headers =
                {
                    { HttpHeaders.ContentLength, binaryData.Length.ToString()},
                    // first attempt to improve compatibility with older browsers
                    { HttpHeaders.ContentDisposition, $"attachment; filename=\"{HttpUtility.UrlPathEncode(file.Name)}\";" + $" filename*=UTF-8''{Uri.EscapeDataString(file.Name)}" }
                }
            };
        }

        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<FinancialPartnerPaymentProposalSettlementVizulization>> Get(FinancialPartnerPaymentProposalSettlementsRequest request)
        {
            SqlExpression<FinancialPartnerPaymentProposalSettlementVizulization> query = Db.From<FinancialPartnerPaymentProposalSettlementVizulization>();
            query.Where(x => x.FinancialPartnerProposalId == request.FinancialPartnerProposalId && x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId);
            query.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId
                                 && y.EmployeeId == UserSession.UserId
                                 && y.AllowFinance == true);

            return await Db.SelectAsync(query);
        }

        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<FinancialPartnerPaymentProposalSettlementVizulization> Get(FinancialPartnerPaymentProposalSettlementRequest request)
        {
            var data = (await Db.SingleAsync<FinancialPartnerPaymentProposalSettlementVizulization>(x => x.Id == request.Id));
            if (data != null)
            {
                if (data.CompanyId != null)
                    await CheckAccessToFinance(data.CompanyId.Value, true);
                return data;
            }
            return null;
        }

        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<FinancialPartnerPaymentProposalSettlementVizulization>> Get(FinancialPartnerPaymentProposalVizulizationSettlementsRequest request)
        {
            var settlementQuery = Db.From<FinancialPartnerPaymentProposalSettlementVizulization>();
            settlementQuery.Where(x => x.FinancialPartnerProposalId == request.FinancialPartnerProposalId && x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId);
            settlementQuery.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId
                                 && y.EmployeeId == UserSession.UserId
                                 && y.AllowFinance == true);

            return await Db.SelectAsync(settlementQuery);
        }

        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<FinancialPartnerPaymentProposalSettlementVizulization> Get(FinancialPartnerPaymentProposalVizulizationSettlementRequest request)
        {
            var settlement = await Db.SingleAsync<FinancialPartnerPaymentProposalSettlementVizulization>(x => x.Id == request.Id);
            if (settlement == null)
            {
                return null;
            }
            if (settlement.CompanyId != null)
                await CheckAccessToFinance(settlement.CompanyId.Value, true);
            return settlement;
        }

        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<FinancialPartnerPaymentProposalVisualizationSettlement>> Get(FinancialPartnerPaymentProposalVisualizationSettlementsRequest request)
        {
            var query = FinancialPartnerPaymentProposalSettlementExpression();
            query.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId
                                 && y.EmployeeId == UserSession.UserId
                                 && y.AllowFinance == true);
            query.Where(x => x.FinancialPartnerProposalId == request.FinancialPartnerProposalId && x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId);
            return await Db.SelectAsync<FinancialPartnerPaymentProposalVisualizationSettlement>(query);
        }


        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<FinancialPartnerPaymentCreditorSummationVisualization>> Get(FinancialPartnerPaymentCreditorSummationVisualizationRequest request)
        {
            return (await Db.SelectAsync<FinancialPartnerPaymentCreditorSummationVisualization>(x => x.Id == request.FinancialPartnerPaymentPayId));
        }


        #endregion
        #region Approvers
        [RequiredRole("Employee")]
        public async Task<List<FinancialPartnerPayableApprover>> Get(CreditorPaymentProposalApproversRequest request)
        {
            var paymentproposal = await Db.SingleAsync(await paymentproposalSqlExpression(x => x.Id == request.Id));
            if (paymentproposal == null)
            {
                throw MessageException(MessageEnum._67027_PaymentProposalNotFound);
            }
            SqlExpression<FinancialPartnerPayableApprover> query = Db.From<FinancialPartnerPayableApprover>();
            query.Where(x => x.ArpPayId == paymentproposal.Id);

            if (!request.IncludeDeleted.GetValueOrDefault())
            {
                query.Where(x => x.Deleted == false);
            }

            return await Db.SelectAsync(query);
        }
        #endregion



        [RequiredRole("Employee")]
        public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(CreditorPaymentProposalsForApprovalRequest request)
        {
            var query = Db.From<FinancialPartnerPayableApprover>()
                          .Where(x => !x.Approved && !x.Deleted);

            if (request.ResourceId.HasValue)
            {
                query.Where(x => x.ResourceId == request.ResourceId.Value);
            }
            ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.NoLowerPriortyApprover(query);
            query.Select(x => x.ArpPayId)
                .GroupBy(x => x.ArpPayId);

            List<int> ids = await Db.ColumnAsync<int>(query);

            var queryInvoice = await paymentproposalSqlExpression(x => x.ApprovalStatus == (int)ApprovalStatusEnum.WaitingApproval);
            queryInvoice.WBIn(x => x.Id, ids);

            return await Db.WBSelectAsync(queryInvoice);

        }


        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorPaymentProposalApproveRequest request)
        {
            var paymentproposal = await Get(new FinancialPartnerPaymentHeader { Id = request.Id });

            return await Post(new CreditorPaymentProposalsApproveRequest()
            {
                Ids = new List<int> { paymentproposal.Id }
            });
        }


        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorPaymentProposalApproveRequest[] requests)
        {
            return await Post(new CreditorPaymentProposalsApproveRequest()
            {
                Ids = requests.Select(x => x.Id).ToList()
            });
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorPaymentProposalsApproveRequest request)
        {
            if ((request.Ids?.Count ?? 0) == 0)
            {
                return false;
            }
            return await ApproveInternal(request.Ids, request.AdministrativeApproval, null, true);
        }
    }
}
